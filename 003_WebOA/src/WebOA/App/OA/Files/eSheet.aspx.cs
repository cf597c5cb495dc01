/*
 * Code-behind for a page whose partial class declares subject, kind, save and hidden-id controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace WebOA.App.OA.Files
{
    public partial class eSheet : System.Web.UI.Page
    {
        
        /// <summary>
        /// Runs on each request and postback but does nothing.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
