/*
 * Holds Win32 constants as unsigned values: the path length limit, boolean values and character
 * sizes in bytes.
 */
namespace WindowsContacts.Interop.Common
{
    internal static class Win32Value
    {
        public const uint MAX_PATH = 260;
        public const uint TRUE = 1;
        public const uint FALSE = 0;
        public const uint sizeof_WCHAR = 2;
        public const uint sizeof_CHAR = 1;
    }
}
