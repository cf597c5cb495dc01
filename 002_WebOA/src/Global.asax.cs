/*
 * Sets up application-wide state at startup and screens request input for SQL-like keywords.
 * Application_Start stores license fields in Application state and may start a repeating timer for
 * message sending. Session_Start touches the membership record of a signed-in user.
 * Application_BeginRequest registers TextBoxAdapter and passes every query string value, and the
 * form values of two pages, through SqlFilter, which ends the response on a match.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Web.Security;
using Web;

namespace WebOA
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Held in a field so the timer stays referenced for the application's lifetime; a Timer
        /// with no remaining reference can be garbage collected and stop firing.
        /// </summary>
        private Timer tmrSms;//短信发送时间控件

        protected void Application_Start(object sender, EventArgs e)
        {
            // The returned array is read at indexes 0 to 5, so it must have at least six entries.
            string[] lics = Lib.GetLicenses(ConfigurationManager.AppSettings["ProductCode"]);
            Application["RegName"] = lics[0];
            Application["AppName"] = lics[1];
            Application["AppTitle"] = lics[0] + lics[1] + " [" + lics[2] + " " + lics[3] + "用户] " + (string.IsNullOrEmpty(lics[4]) ? "" : "[" + lics[4] + "到期]");
            Application["AppLicense"] = lics[3];
            Application["Upgrade"] = lics[5];

            object objSms = ConfigurationManager.AppSettings["Sms"];
            if (objSms != null && objSms.ToString() != "0")
            {
                // First run is after 5000 ms, then it repeats every "Sms" milliseconds; a
                // non-numeric setting makes Convert.ToInt32 throw at startup.
                tmrSms = new Timer(Lib_wx.messageSendTask, null, 5000, Convert.ToInt32(objSms));//5秒后执行任务
            }
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            if (User.Identity.IsAuthenticated)
            {
                // Single quotes in the user name are doubled so the name stays inside the SQL
                // string literal.
                if (Lib.GetArray("system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code", "TrueName, Kind, system_UserKind.Name AS deptName, FileSize, MsgAmount", "UserName='" + User.Identity.Name.Replace("'", "''") + "'") == null)
                {
                    string[] arrValue = { User.Identity.Name.ToUpper(), "", "", "", "1" };
                }

                string[] strUserRoles = Roles.GetRolesForUser(User.Identity.Name);
                string curUser = string.Join(",", strUserRoles);
                // With no argument, GetUser returns the current signed-in user, and UpdateUser
                // writes that record back.
                System.Web.Security.MembershipUser newUser = Membership.GetUser();
                Membership.UpdateUser(newUser);
            }
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // every TextBox renders through TextBoxAdapter (Mono keys a browser's control adapters by control type)
            Request.Browser.Adapters[typeof(System.Web.UI.WebControls.TextBox)] = typeof(TextBoxAdapter);
            foreach (string key in Request.QueryString)
            {
                SqlFilter(Request.QueryString[key]);
            }
            // Paths are lowercased first, so "/Login.aspx" also has its form values checked.
            if (Request.Path.ToLower().Contains("/login.aspx") || Request.Path.ToLower().Contains("/forum/list.aspx"))
            {
                foreach (string key in Request.Form)
                {
                    SqlFilter(Request.Form[key]);
                }
            }
        }

        public void SqlFilter(string qryStr)
        {
            string strSql = "and|exec|insert|select|delete|update|chr|mid|master|or|truncate|char|declare|join|union|cmd";
            if (qryStr != null && qryStr != string.Empty)
            {
                qryStr = qryStr.ToLower();
                string[] sqlStrArr = strSql.Split('|');
                foreach (string tmpStr in sqlStrArr)
                {
                    if (qryStr.IndexOf(" " + tmpStr) > -1 || qryStr.IndexOf(tmpStr + " ") > -1 || qryStr.IndexOf(tmpStr + "%20") > -1 || qryStr.IndexOf(tmpStr + "%u0020") > -1 || qryStr.IndexOf(tmpStr + "/**/") > -1 || qryStr.IndexOf(tmpStr + "(") > -1 || qryStr.IndexOf(tmpStr + "\r") > -1 || qryStr.IndexOf(tmpStr + "\n") > -1 || qryStr.IndexOf(tmpStr + "\t") > -1)
                    {
                        Lib.MyLog("系统日志", 2, "WebOA.Global：您输入的数据存在有误参数!", "", Request.Path, "System");
                        Response.ContentEncoding = System.Text.Encoding.GetEncoding("GB2312");
                        Response.Write("<script>window.alert('您输入的数据存在有误参数!');window.history.go(-1);</script>");
                        // Ends the response here, so the rest of the pipeline and the page do not
                        // run for this request.
                        Response.End();
                    }
                }
            }
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
    /// <summary>
    /// Renders a TextBox with the writer's indent at 0: Mono writes a multi-line box's text after a new line and the
    /// writer's indent tabs, and the browser drops only the new line, so each save stored the tabs once more.
    /// </summary>
    public class TextBoxAdapter : System.Web.UI.Adapters.ControlAdapter
    {
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // The old indent is restored after rendering so controls written after the TextBox
            // keep their indentation.
            int indent = writer.Indent;
            writer.Indent = 0;
            base.Render(writer);
            writer.Indent = indent;
        }
    }
}
