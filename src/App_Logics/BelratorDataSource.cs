using System.Collections.Generic;
using System.Data;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Mock object data source
    /// </summary>
    public class BelratorDataSource
    {
        /// <summary>
        /// These only hold the list last read from the session; the session entry is the store, so
        /// each new instance reads it again.
        /// </summary>
        private List<User> _Users;
        private List<Contact> _Contacts;

        /// <summary>
        /// Reassigned from the current session on every DataSet read; one per thread, so that
        /// requests of other visitors running at the same time do not overwrite it.
        /// </summary>
        [System.ThreadStatic]
        private static DataSet _dataSet;

        /// <summary>
        /// Returns all users
        /// </summary>
        /// <returns></returns>
        public List<User> GetAllUsers()
        {
            // The list kept under this key is the visitor's copy; changes never reach the XML
            // files.
            _Users = HttpContext.Current.Session["_BELRATOR_User"] as List<User>;

            // if the user object is var's not null return it
            if (_Users != null)
            {
                return _Users;
            }  //Else return the original object from the XML
            else
            {
                // On first access in a session the list is built from the User table and stored,
                // so later calls return and change that same instance.
                _Users = User.GenerateUserCollectionFromReader(DataSet.Tables["User"].CreateDataReader());
                HttpContext.Current.Session["_BELRATOR_User"] = _Users;
                return _Users;
            }
            
        }

        public void DeleteUser(User toDel)
        {
            _Users = HttpContext.Current.Session["_BELRATOR_User"] as List<User>;

            // if the user list is in the session remove the item from it
            if (_Users != null)
            {
                // User does not override Equals, so Remove only matches the same instance; null or
                // an unknown user leaves the list unchanged.
                _Users.Remove(toDel);
                HttpContext.Current.Session["_BELRATOR_User"] = _Users;
            }  //Else load the original list from the XML
            else
            {
                // Create a new user object from the dataset
                _Users = User.GenerateUserCollectionFromReader(DataSet.Tables["User"].CreateDataReader());
                // This list is freshly built, so no instance passed in can be in it.
                _Users.Remove(toDel);
                HttpContext.Current.Session["_BELRATOR_User"] = _Users;
            }
        }


        /// <summary>
        /// Returns all contacts
        /// </summary>
        /// <returns></returns>
        public List<Contact> GetAllContacts()
        {
            _Contacts = HttpContext.Current.Session["_BELRATOR_Contact"] as List<Contact>;

            // if the contact object is var's not null return it
            if (_Contacts != null)
            {
                return _Contacts;
            }  //Else return the original object from the XML
            else
            {
                // On first access in a session the list is built from the Contact table and
                // stored, so later calls return and change that same instance.
                _Contacts = Contact.GenerateContactCollectionFromReader(DataSet.Tables["Contact"].CreateDataReader());
                HttpContext.Current.Session["_BELRATOR_Contact"] = _Contacts;
                return _Contacts;
            }
            
        }

        public void DeleteContact(Contact toDel)
        {
            _Contacts = HttpContext.Current.Session["_BELRATOR_Contact"] as List<Contact>;

            // if the contact list is in the session remove the item from it
            if (_Contacts != null)
            {
                // Contact does not override Equals, so Remove only matches the same instance; null
                // or an unknown contact leaves the list unchanged.
                _Contacts.Remove(toDel);
                HttpContext.Current.Session["_BELRATOR_Contact"] = _Contacts;
            }  //Else load the original list from the XML
            else
            {
                // Create a new contact object from the dataset
                _Contacts = Contact.GenerateContactCollectionFromReader(DataSet.Tables["Contact"].CreateDataReader());
                _Contacts.Remove(toDel);
                HttpContext.Current.Session["_BELRATOR_Contact"] = _Contacts;
            }
        }

        /// <summary>
        /// Returns the xml in the form of a DataSet
        /// </summary>
        private static DataSet DataSet
        {
            get
            {
                // Get the dataset from the server or create a a new one
                _dataSet = HttpContext.Current.Session["DataSet"] as DataSet;
                

                // Built once per session and kept under the "DataSet" key.
                if (_dataSet == null)
                {
                    _dataSet = new DataSet();

                    // Read the schema for both tables
                    _dataSet.ReadXmlSchema(HttpContext.Current.Server.MapPath("~/App_Logics/XML-XSD/data.xsd"));
                    System.IO.DirectoryInfo xmlFolder = new System.IO.DirectoryInfo(HttpContext.Current.Server.MapPath(SiteSettings._SAMPLE_XML_LOCATION));
                    // Every file in the folder is read as XML whatever its extension; a file that
                    // is not valid XML makes ReadXml throw.
                    System.IO.FileInfo[] Files = xmlFolder.GetFiles(); //Getting  files
                    foreach (System.IO.FileInfo file in Files)
                    {
                        // Rows from all files are added to the same User and Contact tables.
                        _dataSet.ReadXml(file.FullName); //Reading  XML file data 
                    }
                    HttpContext.Current.Session["DataSet"] = _dataSet;
                }
                return _dataSet;
            }
        }

    }
}
