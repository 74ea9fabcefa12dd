using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Belrator
{
    /// <summary>
    /// Global application management
    /// </summary>
    public class Global : System.Web.HttpApplication
    {

        /// <summary>
        /// No start-up work; data loads on first use in each session.
        /// </summary>
        private void Application_Start(object sender, EventArgs e)
        {

        }

        private void Application_End(object sender, EventArgs e)
        {
            // Code that runs on application shutdown

        }

        private void Application_Error(object sender, EventArgs e)
        {
        }

        private void Session_Start(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Nothing to release here; the session's DataSet and lists end with the session.
        /// </summary>
        private void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }
    }
}
