/*
 * Property names used when reading or writing single-valued contact properties through the string,
 * date and binary calls.
 */
namespace WindowsContacts.Interop
{
    /// <summary>The local atom names for schema properties</summary>
    internal static class SingleValuePropertyNames
    {
        public const string Gender = @"Gender";
        public const string Notes = @"Notes";
        public const string Mailer = @"Mailer";
        public const string ProgID = @"ProgID";
        public const string CreationDate = @"CreationDate";
        /// <summary>
        /// Unlike the other names, this one carries a "wab:" prefix.
        /// </summary>
        public const string Birthday = @"wab:Birthday";
    }
}
