/*
 * Reads the Args field of the system_Applications row with Code 'SysApplication' and redirects
 * there, or to the login page when that value is null or empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    public class Default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            string page = Lib.GetField("system_Applications", "Args", "Code = 'SysApplication'");
            if (string.IsNullOrEmpty(page))
            {
                Response.Redirect("~/login.aspx");
                return;
            }
            Response.Redirect(page);
        }
    }
}
