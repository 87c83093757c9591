using System.Runtime.InteropServices;

namespace WindowsContacts.Interop
{
    /// <summary>
    /// Member order must match the native vtable exactly; failures throw, since no member is
    /// PreserveSig.
    /// </summary>
    [ComImport]
    [Guid("AD553D98-DEB1-474A-8E17-FC0C2075B738")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IContactManager
    {
        void Initialize(string pszAppName, string pszAppVersion);

        IContact Load(string pszContactID);

        void MergeContactIDs(string pszNewContactID, string pszOldContactID);

        IContact GetMeContact();

        void SetMeContact(IContact pMeContact);

        IContactCollection GetContactCollection();
    }
}
