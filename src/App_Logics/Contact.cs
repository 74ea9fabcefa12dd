/*
 * Holds one address row linked to a user by UserId, and turns the rows of an IDataReader into a
 * list of such contacts. BelratorDataSource passes a reader over the Contact table of the session
 * DataSet and keeps the resulting list in session, where ContactDAO searches and edits it. DBNull
 * columns become null strings or a zero id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Summary description for Contact
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// Stored as ContactId when the column is DBNull, so contacts without an id all share 0,
        /// and a lookup by id returns only the first of them.
        /// </summary>
        public const int ContactIdMinValue = 0;

        private int _ContactId;
        public int ContactId
        {
            get { return _ContactId; }
            set { _ContactId = value; }
        }

        private string _Address1;
        public string Address1
        {
            get { return _Address1; }
            set { _Address1 = value; }
        }

        private string _Address2;
        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _State;
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        private string _Zip;
        public string Zip
        {
            get { return _Zip; }
            set { _Zip = value; }
        }

        private string _Country;
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }





        /// <summary>
        /// Generates a collection of contacts Using an IDataReader
        /// The IDataReader is obtained from the XML data set.
        /// </summary>
        /// <param name="returnData"></param>
        /// <returns></returns>
        public static List<Contact> GenerateContactCollectionFromReader(IDataReader returnData)
        {
            List<Contact> retVal = new List<Contact>();

            // Produces one Contact per row, in reader order; an empty table gives an empty list
            // rather than null.
            while (returnData.Read())
            {
                Contact tempContact = new Contact();
                // The (int) cast unboxes, so the column must hold an Int32; any other numeric type
                // stored there throws InvalidCastException.
                tempContact.ContactId = returnData["ContactId"] == DBNull.Value ? ContactIdMinValue : (int)returnData["ContactId"];
                tempContact.Address1 = returnData["Address1"] == DBNull.Value ? null : (string)returnData["Address1"];
                tempContact.Address2 = returnData["Address2"] == DBNull.Value ? null : (string)returnData["Address2"];
                tempContact.City = returnData["City"] == DBNull.Value ? null : (string)returnData["City"];
                tempContact.State = returnData["State"] == DBNull.Value ? null : (string)returnData["State"];
                tempContact.Zip = returnData["Zip"] == DBNull.Value ? null : (string)returnData["Zip"];
                tempContact.Country = returnData["Country"] == DBNull.Value ? null : (string)returnData["Country"];
                // A missing UserId becomes User.UserIdMinValue, so User.Contacts attaches such
                // contacts to a user whose id is 0.
                tempContact.UserId = returnData["UserId"] == DBNull.Value ? User.UserIdMinValue : (int)returnData["UserId"];

                retVal.Add(tempContact);
            }

            return retVal;
        }


    }
}
