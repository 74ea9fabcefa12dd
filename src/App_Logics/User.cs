/*
 * Holds one user row and builds users from IDataReader rows, with DBNull columns becoming null
 * strings or a zero id. BelratorDataSource passes a reader over the session DataSet's User table
 * and keeps the list in session, so edits made through UserDAO show in later reads during that
 * session. Unless Contacts has been assigned, it is found by matching UserId through ContactDAO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Summary description for User
    /// </summary>
    public class User
    {
        /// <summary>
        /// Stored as UserId when the column is DBNull; Contact uses the same value for a missing
        /// UserId, so such contacts attach to a user with id 0.
        /// </summary>
        public const int UserIdMinValue = 0;

        /// <summary>
        /// Set only through the Contacts setter; while it is null, the getter searches anew on
        /// every access.
        /// </summary>
        private List<Contact> _Contacts;

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        private string _MiddleName;
        public string MiddleName
        {
            get { return _MiddleName; }
            set { _MiddleName = value; }
        }

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public List<Contact> Contacts
        {
            get
            {
                if (_Contacts != null)
                {
                    return _Contacts;
                }
                else
                {
                    // FindAll builds a new list each time, and that list is not kept in _Contacts,
                    // so adding to or removing from it leaves the session data unchanged, while
                    // edits to the contacts inside it do reach the session objects.
                    return new ContactDAO().GetByUserId(this.UserId);
                }
            }
            set
            {
                _Contacts = value;
            }
        }











        /// <summary>
        /// Generates a collection of users Using an IDataReader
        /// The IDataReader is obtained from the XML data set.
        /// </summary>
        /// <param name="returnData"></param>
        /// <returns></returns>
        public static List<User> GenerateUserCollectionFromReader(IDataReader returnData)
        {
            List<User> retVal = new List<User>();

            while (returnData.Read())
            {
                User tempUser = new User();
                // The (int) cast unboxes, so the schema must type UserId as Int32, or this throws
                // InvalidCastException.
                tempUser.UserId = returnData["UserId"] == DBNull.Value ? UserIdMinValue : (int)returnData["UserId"];
                tempUser.UserName = returnData["UserName"] == DBNull.Value ? null : (string)returnData["UserName"];
                tempUser.FirstName = returnData["FirstName"] == DBNull.Value ? null : (string)returnData["FirstName"];
                tempUser.LastName = returnData["LastName"] == DBNull.Value ? null : (string)returnData["LastName"];
                tempUser.MiddleName = returnData["MiddleName"] == DBNull.Value ? null : (string)returnData["MiddleName"];
                tempUser.Email = returnData["Email"] == DBNull.Value ? null : (string)returnData["Email"];
                tempUser.Password = returnData["Password"] == DBNull.Value ? null : (string)returnData["Password"];

                retVal.Add(tempUser);
            }

            return retVal;
        }


    }
}
