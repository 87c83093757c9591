/*
 * String forms of gender values, spelled exactly like the member names of the public Gender enum.
 */
namespace WindowsContacts.Interop.SchemaElementDefinitions
{
    /// <summary>Enumerations from the WAB schema</summary>
    internal static class SingleValuePropertyValues
    {
        public const string GenderUnspecified = @"Unspecified";
        public const string GenderMale = @"Male";
        public const string GenderFemale = @"Female";
    }
}
