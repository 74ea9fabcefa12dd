using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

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
    }
}
