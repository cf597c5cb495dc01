/*
 * Handles the login button: credentials are checked through Membership and the user's detail row
 * is read. Five values are then packed as JSON into the Forms ticket's UserData and also put in
 * Session, the login is logged and the browser is redirected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace WebOA
{
    /// <summary>
    /// ~/login.aspx: validates through Membership and issues the Forms ticket whose UserData JSON
    /// the pages read (user, name, size, kind, mass); the same values go to Session["userData"].
    /// </summary>
    public class Login : System.Web.UI.Page
    {
        protected TextBox tbxUserName;
        protected TextBox tbxPassword;
        protected Label lblMsg;

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            string user = tbxUserName.Text.Trim();
            if (!Membership.ValidateUser(user, tbxPassword.Text))
            {
                lblMsg.Text = "用户名或密码错误！";
                return;
            }
            // With no detail row the user still logs in, with the account name as display name,
            // sizes of 0 and an empty department.
            DataRow row = Lib.GetFields("system_UserDetail", "TrueName, Kind, FileSize, MsgAmount", "UserName = '" + user.Replace("'", "''") + "'");
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["user"] = user;
            data["name"] = row == null ? user : row["TrueName"].ToString();
            data["size"] = row == null ? "0" : row["FileSize"].ToString();
            data["kind"] = row == null ? "" : row["Kind"].ToString();
            data["mass"] = row == null ? "0" : row["MsgAmount"].ToString();
            // The ticket is taken from the cookie Forms would issue and decrypted to copy its
            // version, name, dates and persistence. It is then re-encrypted with the JSON as
            // UserData, so the cookie name, path and lifetime still follow the Forms settings.
            HttpCookie cookie = FormsAuthentication.GetAuthCookie(user, false);
            FormsAuthenticationTicket t = FormsAuthentication.Decrypt(cookie.Value);
            cookie.Value = FormsAuthentication.Encrypt(new FormsAuthenticationTicket(t.Version, t.Name, t.IssueDate, t.Expiration, t.IsPersistent, new JavaScriptSerializer().Serialize(data)));
            Response.Cookies.Add(cookie);
            Session["userData"] = data;
            Lib.MyLog("应用日志", 0, "用户“" + user + "”登录成功", "", Request.UserHostAddress, user);
            Response.Redirect(FormsAuthentication.GetRedirectUrl(user, false));
        }
    }
}
