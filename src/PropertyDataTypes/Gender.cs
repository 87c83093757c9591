/*
 * Public gender values; Female implicitly takes 2, following Male at 1.
 */
namespace WindowsContacts.PropertyDataTypes
{
    public enum Gender
    {
        Unspecified = 0,
        Male = 1,
        Female
    }
}
