/*
 * Redirects the visitor to the URL stored in the Args column of the SysApplication entry in
 * system_Applications. When that value is empty, it redirects to ~/login.aspx instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Web;

namespace WebOA
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string SysApp = Lib.GetField("system_Applications", "Args", "Code = 'SysApplication'");

            if (string.IsNullOrEmpty(SysApp))
            {
                Response.Redirect("~/login.aspx");
                return;
            }

            Response.Redirect(SysApp);
        }
    }
}
