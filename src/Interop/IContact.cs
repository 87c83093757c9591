/*
 * Declares the COM interface for one contact. Its methods must stay in native vtable order. The
 * two getters keep their HRESULT, so callers can see ERROR_INSUFFICIENT_BUFFER and retry.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace WindowsContacts.Interop
{
    [ComImport]
    [Guid("F941B671-BDA7-4F77-884A-F46462F226A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IContact
    {
        [PreserveSig]
        HRESULT GetContactID(StringBuilder pszContactID, uint cchContactID, out uint pdwcchContactIDRequired);

        [PreserveSig]
        HRESULT GetPath(StringBuilder pszPath, uint cchPath, out uint pdwcchPathRequired);

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call surfaces as an exception.
        /// </summary>
        void CommitChanges(uint dwCommitFlags);
    }
}
