namespace WindowsContacts.Interop
{
    /// <summary>The property types handled by the WAB</summary>
    internal static class ContactValue
    {
        /// <summary>
        /// CGD_DEFAULT and CGD_UNKNOWN_PROPERTY share zero, so a zero type can't tell unknown from
        /// default.
        /// </summary>
        public const uint CGD_DEFAULT = 0;           // No special handling.
        public const uint CGD_UNKNOWN_PROPERTY = 0;  // Not a recognized property.
        public const uint CGD_STRING_PROPERTY = 1;   // EG, LPCWSTR
        public const uint CGD_DATE_PROPERTY = 2;     // FILETIME
        /// <summary>
        /// The nonzero values are distinct bits, so they can be tested with a bitwise AND.
        /// </summary>
        public const uint CGD_BINARY_PROPERTY = 4;   // IStream
        public const uint CGD_ARRAY_NODE = 8;        // Just a grouping node
    }
}
