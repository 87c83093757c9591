/*
 * Declares the COM class that loads contacts by ID, merges IDs, gets or sets the "me" contact and
 * returns a contact collection. Constructing it activates the native object by its class Guid, and
 * each extern method forwards to IContactManager.
 */
using System.Runtime.InteropServices;

namespace WindowsContacts.Interop
{
    [ComImport]
    [Guid("7165c8ab-af88-42bd-86fd-5310b4285a02")]
    internal class ContactManager : IContactManager
    {
        extern public virtual void Initialize(string pszAppName, string pszAppVersion);

        extern public virtual IContact Load(string pszContactID);

        extern public virtual void MergeContactIDs(string pszNewContactID, string pszOldContactID);

        extern public virtual IContact GetMeContact();

        extern public virtual void SetMeContact(IContact pMeContact);

        extern public virtual IContactCollection GetContactCollection();
    }
}
