/*
 * After a successful password change, resets the user's stored AllowMAC value and writes a log
 * entry.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Kit
{
    public class Account : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected ChangePassword ChangePassword1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ChangePassword1_ChangedPassword(object sender, EventArgs e)
        {
            // The new value is the user agent's hash code in hex, wrapped in commas. Quotes in the
            // user name are doubled for the SQL literal.
            Lib.SetField("system_UserDetail", "AllowMAC = '," + Request.UserAgent.GetHashCode().ToString("X") + ",'", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");

            Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”密码修改成功！", "", Request.UserHostAddress, User.Identity.Name);
        }
    }
}
