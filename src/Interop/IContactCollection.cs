using System.Runtime.InteropServices;

namespace WindowsContacts.Interop
{
    /// <summary>
    /// Lists the contacts of the store. Member order must match the native vtable exactly.
    /// </summary>
    [ComImport]
    [Guid("B6AFA338-D779-11D9-8BDE-F66BAD1E3F3A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IContactCollection
    {
        void Reset();
        /// <summary>
        /// S_FALSE past the last contact marks where enumeration stops.
        /// </summary>
        [PreserveSig]
        HRESULT Next();
        IContact GetCurrent();
    }
}
