using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Belrator.App_Logics;

namespace Belrator
{
    public partial class _Default : System.Web.UI.Page 
    {
        /// <summary>
        /// Nothing runs on load; GridView1 gets its rows from ObjectDataSource1.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Delete event in GridView
        /// This event is using GridView, but the function 
        /// that is being called is the defined in the 
        /// ObjectDataSource
        /// This event passes the parameters from the 
        /// GridView to the ObjectDataSource
        /// The items get deleted from the Session object 
        /// and the PK is stored in viewstate, upon subsequent
        /// row deletes, the old PK is destroyed, making it 
        /// a safe way to delete the right items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // DataKeys holds the key field set on GridView1 for each row, so the id comes from the
            // row that raised the event.
            int deletedPK = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value);
            // Parameter default values are strings; setting DbType to Int32 makes the data source
            // convert the value back to an int before the call.
            ObjectDataSource1.DeleteParameters["_UserId"].DefaultValue = deletedPK.ToString();
            ObjectDataSource1.DeleteParameters["_UserId"].DbType = System.Data.DbType.Int32;
            // Runs the data source's delete at once, using the parameter just set.
            ObjectDataSource1.Delete();
        }

        /// <summary>
        /// DEPRECATED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lnbDelete_Command(object sender, CommandEventArgs e)
        {
            // CommandArgument must hold a numeric user id, or Convert.ToInt32 throws.
            int userID = Convert.ToInt32(e.CommandArgument);
            UserDAO userDAO = new UserDAO();
            userDAO.DeleteByUserId(userID);
            // Rebinding makes the grid show the session list after the removal.
            GridView1.DataBind();
        }
    }
}
