using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Summary description for ContactDAO
    /// Facilitates interaction with the 
    /// XML data source.  
    /// </summary>

    [DataObject(true)]
    public class ContactDAO
    {
        /// <summary>
        /// ObjectDataSource needs a public parameterless constructor to create this class.
        /// </summary>
        public ContactDAO()
        {
        }

        public void DeleteByContactId(int _ContactId)
        {
            // An unknown id gives null, and removing null changes nothing.
            Contact delContact = GetAllContacts().FirstOrDefault(obj => obj.ContactId == _ContactId);
            
            BelratorDataSource belrator = new BelratorDataSource();
            // The contact found above is the session instance, so the reference match in Remove
            // finds it.
            belrator.DeleteContact(delContact);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void DeleteContact(Contact delContact)
        {
            BelratorDataSource belrator = new BelratorDataSource();
            // ObjectDataSource builds a new Contact from the bound values, and Remove only matches the
            // session instance, so that instance is looked up by id.
            belrator.DeleteContact(GetByContactId(delContact.ContactId));
        }

        // ContactId

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public Contact GetByContactId(int _ContactId)
        {
            // Returns the first contact with this id, or null.
            return GetAllContacts().FirstOrDefault(obj => obj.ContactId == _ContactId);
        }

        // Address1

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByAddress1(string _Address1)
        {
            // String == is ordinal and case-sensitive; a null argument matches contacts whose
            // field is null; no match gives an empty list.
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.Address1 == _Address1; });
        }

        // Address2

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByAddress2(string _Address2)
        {
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.Address2 == _Address2; });
        }

        // City

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByCity(string _City)
        {
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.City == _City; });
        }

        // State

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByState(string _State)
        {
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.State == _State; });
        }

        // Zip

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByZip(string _Zip)
        {
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.Zip == _Zip; });
        }

        // Country

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByCountry(string _Country)
        {
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.Country == _Country; });
        }

        // UserId

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetByUserId(int _UserId)
        {
            // Used by User.Contacts. Contacts read with a null UserId carry 0 and match an
            // argument of 0.
            return GetAllContacts().FindAll(delegate(Contact obj) { return obj.UserId == _UserId; });
        }








        /// <summary>
        /// This function inserts data into the DataSource
        /// and returns the primary key of the inserted item
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int CreateNewContact(Contact newContact)
        {
            // Adds to the session list itself, so the new contact lasts for the session. No id is
            // generated; the caller supplies ContactId.
            new BelratorDataSource().GetAllContacts().Add(newContact);

            // Finds the first contact with this id, which can be an older contact with the same
            // id; the id returned is the one passed in either way.
            Contact createdContact = this.GetAllContacts().FirstOrDefault(obj => obj.ContactId == newContact.ContactId);
            return createdContact.ContactId;
        }



        /// <summary>
        /// Data Source retrieval for the data list displaying all items
        /// </summary>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Contact> GetAllContacts()
        {
            return new BelratorDataSource().GetAllContacts();
        }

        /// <summary>
        /// Data Source function for updating an entry in the database 
        /// Replaces all current fields of the PK with the new incoming
        /// data
        /// </summary>
        /// <param name="updatedContact"></param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdateContact(Contact updatedContact)
        {
            // Edits the session instance in place, so nothing has to be stored again. Only the
            // first contact with this id changes; an unknown id does nothing.
            Contact existingContact = this.GetAllContacts().FirstOrDefault(obj => obj.ContactId == updatedContact.ContactId);

            if (existingContact != null)
            {
                existingContact.ContactId = updatedContact.ContactId;
                existingContact.Address1 = updatedContact.Address1;
                existingContact.Address2 = updatedContact.Address2;
                existingContact.City = updatedContact.City;
                existingContact.State = updatedContact.State;
                existingContact.Zip = updatedContact.Zip;
                existingContact.Country = updatedContact.Country;
                // Changing UserId moves the contact to another user in GetByUserId results.
                existingContact.UserId = updatedContact.UserId;
            }
        }

    }
}
