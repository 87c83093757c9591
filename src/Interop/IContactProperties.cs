/*
 * Declares a contact's native property interface for reading, writing and deleting string, date,
 * binary and label values and for enumerating properties. Because it is IUnknown-based, member
 * order is the vtable order, so moving or inserting a method breaks every call after it. Each
 * method carries PreserveSig, so a failure comes back as an HRESULT instead of an exception, and
 * callers must check it.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace WindowsContacts.Interop
{
    // The following functions are used to read properties from the contact itself,
    // which is represented by the current concatenation of all of the underlying
    // connection contacts.
    [ComImport]
    [Guid("70DD27DD-5CBD-46E8-BEF0-23B6B346288F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IContactProperties
    {
        [PreserveSig]
        HRESULT GetString(string pszPropertyName, uint dwFlags, StringBuilder pszValue, uint cchValue,
                          out uint pdwcchPropertyValueRequired);

        [PreserveSig]
        HRESULT GetDate(string pszPropertyName, uint dwFlags, out FILETIME ftDateTime);

        [PreserveSig]
        HRESULT GetBinary(string pszPropertyName, uint dwFlags, StringBuilder pszContentType, uint cchContentType,
                          out uint pdwcchContentTypeRequired, out IStream ppStream);

        [PreserveSig]
        HRESULT GetLabels(string pszArrayElementName, uint dwFlags, StringBuilder pszLabels, uint cchLabels,
                          out uint pdwcchLabelsRequired);

        [PreserveSig]
        HRESULT SetString(string pszPropertyName, uint dwFlags, string pszValue);

        [PreserveSig]
        HRESULT SetDate(string pszPropertyName, uint dwFlags, FILETIME ftDateTime);

        [PreserveSig]
        HRESULT SetBinary(string pszPropertyName, uint dwFlags, string pszContentType, IStream pStream);

        /// <summary>
        /// SizeParamIndex = 2 ties the array to dwLabelCount, the third parameter counting from
        /// zero, so keep the count equal to the array's length.
        /// </summary>
        [PreserveSig]
        HRESULT SetLabels(string pszArrayElementName, uint dwFlags, uint dwLabelCount,
            [In][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 2)] string[] ppszLabels);

        /// <summary>
        /// The managed bool fAppend is marshalled as a 4-byte Win32 BOOL by default, which is what
        /// the native signature expects.
        /// </summary>
        [PreserveSig]
        HRESULT CreateArrayNode(string pszArrayName, uint dwFlags, bool fAppend, StringBuilder pszNewArrayElementName,
                                uint cchNewArrayElementName, out uint pdwcchNewArrayElementNameRequired);

        [PreserveSig]
        HRESULT DeleteProperty(string pszPropertyName, uint dwFlags);

        [PreserveSig]
        HRESULT DeleteArrayNode(string pszArrayElementName, uint dwFlags);

        [PreserveSig]
        HRESULT DeleteLabels(string pszArrayElementName, uint dwFlags);

        /// <summary>
        /// Here SizeParamIndex = 3 points at dwLabelCount, and the collection is returned as a COM
        /// interface pointer.
        /// </summary>
        [PreserveSig]
        HRESULT GetPropertyCollection([MarshalAs(UnmanagedType.Interface)] out IContactPropertyCollection ppPropertyCollection, uint dwFlags,
            [In][MarshalAs(UnmanagedType.LPWStr)] string pszMultiValueName, uint dwLabelCount,
            [In][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 3)] string[] ppszLabels,
            bool fAnyLabelMatches);
    }
}
