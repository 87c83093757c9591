/*
 * Declares the native enumerator over a contact's properties, which is obtained from
 * IContactProperties.GetPropertyCollection. Reset and the type, version and date getters lack
 * PreserveSig, so a failing HRESULT is raised as an exception. Next and the two name getters
 * instead return their HRESULT for the caller to inspect.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace WindowsContacts.Interop
{
    [ComImport]
    [Guid("FFD3ADF8-FA64-4328-B1B6-2E0DB509CB3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IContactPropertyCollection
    {
        void Reset();
        [PreserveSig]
        HRESULT Next();
        [PreserveSig]
        HRESULT GetPropertyName(StringBuilder pszPropertyName, uint cchPropertyName, out uint pdwcchPropertyNameRequired);
        void GetPropertyType(out uint pdwType);
        void GetPropertyVersion(out uint pdwVersion);
        void GetPropertyModificationDate(out FILETIME pftModificationDate);
        [PreserveSig]
        HRESULT GetPropertyArrayElementID(StringBuilder pszArrayElementID, uint cchArrayElementID,
                                          out uint pdwcchArrayElementIDRequired);
    }
}
