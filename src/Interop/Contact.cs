/*
 * Declares the COM class for a single contact so managed code can create one and call it through
 * its native interfaces. The Guid is the class ID the runtime activates when the class is
 * constructed. Each extern method has no managed body; the runtime routes it to the COM object's
 * implementation of IContact or IContactProperties.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace WindowsContacts.Interop
{
    [ComImport]
    [Guid("61B68808-8EEE-4FD1-ACB8-3D804C8DB056")]
    internal class Contact : IContact, IContactProperties
    {
        /// <summary>
        /// The caller supplies a StringBuilder and its capacity in characters, and the out value
        /// reports how many characters the full value needs; the getters that follow use the same
        /// buffer pattern.
        /// </summary>
        extern public virtual HRESULT GetContactID(StringBuilder pszContactID, uint cchContactID,
                              out uint pdwcchContactIDRequired);

        extern public virtual HRESULT GetPath(StringBuilder pszPath, uint cchPath, out uint pdwcchPathRequired);

        extern public virtual void CommitChanges(uint dwCommitFlags);

        extern public virtual HRESULT GetString(string pszPropertyName, uint dwFlags, StringBuilder pszValue,
                                                uint cchValue, out uint pdwcchPropertyValueRequired);

        extern public virtual HRESULT GetDate(string pszPropertyName, uint dwFlags, out FILETIME ftDateTime);

        /// <summary>
        /// The binary value comes back as an IStream, while its content type is written into the
        /// character buffer.
        /// </summary>
        extern public virtual HRESULT GetBinary(string pszPropertyName, uint dwFlags, StringBuilder pszContentType,
                                                uint cchContentType, out uint pdwcchContentTypeRequired,
                                                out IStream ppStream);

        extern public virtual HRESULT GetLabels(string pszArrayElementName, uint dwFlags, StringBuilder pszLabels,
                                                uint cchLabels, out uint pdwcchLabelsRequired);

        extern public virtual HRESULT SetString(string pszPropertyName, uint dwFlags, string pszValue);

        extern public virtual HRESULT SetDate(string pszPropertyName, uint dwFlags, FILETIME ftDateTime);

        extern public virtual HRESULT SetBinary(string pszPropertyName, uint dwFlags, string pszContentType,
                                                IStream pStream);

        extern public virtual HRESULT SetLabels(string pszArrayElementName, uint dwFlags, uint dwLabelCount,
                                                string[] ppszLabels);

        /// <summary>
        /// The name of the newly created element is written into the supplied buffer, sized the
        /// same way as the getters' buffers.
        /// </summary>
        extern public virtual HRESULT CreateArrayNode(string pszArrayName, uint dwFlags, bool fAppend,
                                                      StringBuilder pszNewArrayElementName,
                                                      uint cchNewArrayElementName,
                                                      out uint pdwcchNewArrayElementNameRequired);

        extern public virtual HRESULT DeleteProperty(string pszPropertyName, uint dwFlags);

        extern public virtual HRESULT DeleteArrayNode(string pszArrayElementName, uint dwFlags);

        extern public virtual HRESULT DeleteLabels(string pszArrayElementName, uint dwFlags);

        /// <summary>
        /// The label array and dwLabelCount describe the same labels; their marshalling is declared
        /// on IContactProperties, which this class implements.
        /// </summary>
        extern public virtual HRESULT GetPropertyCollection(
            out IContactPropertyCollection ppPropertyCollection, uint dwFlags,
            string pszMultiValueName, uint dwLabelCount,
            string[] ppszLabels,
            bool fAnyLabelMatches);
    }
}
