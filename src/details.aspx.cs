using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Belrator.App_Logics;

namespace Belrator
{
    public partial class details : System.Web.UI.Page
    {
        /// <summary>
        /// Nothing runs on load; FormView1 gets its data from ObjectDataSource1.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mono hands a null single result to FormView1 as one null row; cancelling the select
        /// for an unknown UserId makes FormView1 show its empty-data text instead.
        /// </summary>
        protected void ObjectDataSource1_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
        {
            e.Cancel = new UserDAO().GetByUserId(Convert.ToInt32(e.InputParameters["_UserId"])) == null;
        }
    }
}
