using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Summary description for UserDAO
    /// Facilitates interaction with the 
    /// XML data source.  
    /// </summary>

    [DataObject(true)]
    public class UserDAO
    {
        /// <summary>
        /// ObjectDataSource needs a public parameterless constructor to create this class.
        /// </summary>
        public UserDAO()
        {
        }

        public void DeleteByUserId(int _UserId)
        {
            // An unknown id gives null, and removing null changes nothing.
            User delUser = GetAllUsers().FirstOrDefault(obj => obj.UserId == _UserId);
            
            BelratorDataSource belrator = new BelratorDataSource();
            // The user found above is the session instance, so the reference match in Remove finds
            // it.
            belrator.DeleteUser(delUser);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public void DeleteUser(User delUser)
        {
            BelratorDataSource belrator = new BelratorDataSource();
            // ObjectDataSource builds a new User from the bound values, and Remove only matches the
            // session instance, so that instance is looked up by id.
            belrator.DeleteUser(GetByUserId(delUser.UserId));
        }

        // UserId

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public User GetByUserId(int _UserId)
        {
            // Returns the first user with this id, or null.
            return GetAllUsers().FirstOrDefault(obj => obj.UserId == _UserId);
        }

        // UserName

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByUserName(string _UserName)
        {
            // String == is ordinal and case-sensitive; a null argument matches users whose name is
            // null; no match gives an empty list.
            return GetAllUsers().FindAll(delegate(User obj) { return obj.UserName == _UserName; });
        }

        // FirstName

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByFirstName(string _FirstName)
        {
            return GetAllUsers().FindAll(delegate(User obj) { return obj.FirstName == _FirstName; });
        }

        // LastName

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByLastName(string _LastName)
        {
            return GetAllUsers().FindAll(delegate(User obj) { return obj.LastName == _LastName; });
        }

        // MiddleName

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByMiddleName(string _MiddleName)
        {
            return GetAllUsers().FindAll(delegate(User obj) { return obj.MiddleName == _MiddleName; });
        }

        // Email

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByEmail(string _Email)
        {
            return GetAllUsers().FindAll(delegate(User obj) { return obj.Email == _Email; });
        }

        // Password

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetByPassword(string _Password)
        {
            return GetAllUsers().FindAll(delegate(User obj) { return obj.Password == _Password; });
        }








        /// <summary>
        /// This function inserts data into the DataSource
        /// and returns the primary key of the inserted item
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public int CreateNewUser(User newUser)
        {
            // Adds to the session list itself, so the new user lasts for the session. No id is
            // generated; the caller supplies UserId.
            new BelratorDataSource().GetAllUsers().Add(newUser);

            // Finds the first user with this id, which can be an older user with the same id; the
            // id returned is the one passed in either way.
            User createdUser = this.GetAllUsers().FirstOrDefault(obj => obj.UserId == newUser.UserId);
            return createdUser.UserId;
        }



        /// <summary>
        /// Data Source retrieval for the data list displaying all items
        /// </summary>
        /// <returns></returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<User> GetAllUsers()
        {
            return new BelratorDataSource().GetAllUsers();
        }

        /// <summary>
        /// Data Source function for updating an entry in the database 
        /// Replaces all current fields of the PK with the new incoming
        /// data
        /// </summary>
        /// <param name="updatedUser"></param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public void UpdateUser(User updatedUser)
        {
            // Edits the session instance in place, so nothing has to be stored again. Only the
            // first user with this id changes; an unknown id does nothing.
            User existingUser = this.GetAllUsers().FirstOrDefault(obj => obj.UserId == updatedUser.UserId);

            if (existingUser != null)
            {
                existingUser.UserId = updatedUser.UserId;
                existingUser.UserName = updatedUser.UserName;
                existingUser.FirstName = updatedUser.FirstName;
                existingUser.LastName = updatedUser.LastName;
                existingUser.MiddleName = updatedUser.MiddleName;
                existingUser.Email = updatedUser.Email;
                existingUser.Password = updatedUser.Password;
            }
        }

    }
}
