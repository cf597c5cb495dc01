/*
 * Code-behind base class for the task page, whose control-building partial class derives from it;
 * Page_Load does nothing here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Web.SQL.EntLib60;
using Web.App.Authority;

namespace Web.App.Kit
{
    public partial class Task : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
