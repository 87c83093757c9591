namespace WindowsContacts.Interop
{
    /// <summary>
    /// The results that callers of the PreserveSig members check; crosses as the 4-byte native
    /// HRESULT.
    /// </summary>
    internal enum HRESULT : uint
    {
        S_OK = 0x00000000,
        /// <summary>Returned by Next past the last element of a collection.</summary>
        S_FALSE = 0x00000001,
        /// <summary>HRESULT_FROM_WIN32(ERROR_INSUFFICIENT_BUFFER): retry with the required length.</summary>
        ERROR_INSUFFICIENT_BUFFER = 0x8007007A
    }
}
