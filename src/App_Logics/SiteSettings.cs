using System.Configuration;
using System.Linq;
using System.Web;

namespace Belrator.App_Logics
{
    /// <summary>
    /// Summary description for SiteSettings
    /// Holds the web.config settings as easy to 
    /// use functions
    /// </summary>
    public class SiteSettings
    {
        /// <summary>
        /// Function to get the XML lcoation from the web.config
        /// Previously "_SAMPLE_XML" location, used to facilitate more
        /// than 1 xml file in the directory simultaneously
        /// </summary>
        public static string _SAMPLE_XML_LOCATION
        {
            get
            {
                // Null when the key is missing. The value is an application-relative folder path
                // that is passed to MapPath, and every file in that folder is read.
                return ConfigurationManager.AppSettings["_SAMPLE_XML_LOCATION"];
            }
        }
    }
}
