/*
 * Backs the main application page. On load, it signs out authenticated users in two cases: the
 * application license value is 0, or the browser's user-agent hash is missing from their allowed
 * list. Users in the System role pass the license check, and they skip the device check on this
 * path. The page also exposes web methods that client script calls for notification counts,
 * logout, role-filtered menus, the ticket's user data and phone index entries. Most of these
 * methods build a SQL condition string, pass it to Lib, and wrap the result as
 * {"data":...,"error":""}.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Caching;
using Web;

namespace WebOA.App
{
    public class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (User.Identity.IsAuthenticated)
            {
                // Convert.ToInt32 turns a missing application value (null) into 0. An unset
                // license therefore blocks every non-System user, exactly as an explicit 0 does.
                if (Convert.ToInt32(Application["AppLicense"]) == 0 && !User.IsInRole("System"))
                {
                    FormsAuthentication.SignOut();
                    Response.Write("<script>alert('系统已超过使用期限，请与登录窗口下方的微信联系。');location.href='../';</script>");
                    Response.End();
                }

                // The hex string hash of the user agent serves as the device key. The LIKE pattern
                // needs AllowMAC to contain a comma followed by that key, and to end with a comma.
                string sMac = Request.UserAgent.GetHashCode().ToString("X");
                if (!User.IsInRole("System") && string.IsNullOrEmpty(Lib.GetField("system_UserDetail", "UserName", "UserName = '" + User.Identity.Name.Replace("'", "''") + "' AND AllowMAC LIKE '%," + sMac + "%,'")))
                {
                    FormsAuthentication.SignOut();
                    Response.Redirect(FormsAuthentication.LoginUrl);
                    Response.End();
                }
            }
        }

        [WebMethod]
        public static string getNotify()
        {
            // Membership.GetUser() with no arguments refreshes the current user's last-activity
            // time, and UpdateUser saves it. Polling this method therefore keeps the user counted
            // as online.
            Membership.UpdateUser(Membership.GetUser());
            int iI = Lib.GetMsgAmount(HttpContext.Current.User.Identity.Name, "NULL");
            // Counts tasks the user may write (per Lib.MyRule) or whose Station is the user,
            // ending in the current year and fewer than 3 days from now, past end dates included.
            // It then drops rows with the first OrderId status value, or with Cycle '0' and the
            // second status value, because AND binds tighter than OR inside NOT.
            int iR = Lib.CountCode("system_UserTask", "(" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " OR Station = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") +
                "') AND DATEDIFF(yy,getdate(),EndDate) = 0 AND DATEDIFF(day,getdate(),EndDate) < 3  AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')");

            return "{messenger:" + iI + ",remind:" + iR + "}";
        }

        [WebMethod]
        public static string Exit()
        {
            MembershipUser theUser = Membership.GetUser();
            // Moving LastActivityDate back one minute past the online window makes Membership
            // treat the user as offline at once. Without this, the user would stay online until
            // the window expired.
            theUser.LastActivityDate = theUser.LastActivityDate.Subtract(new TimeSpan(0, Membership.UserIsOnlineTimeWindow + 1, 0));
            Membership.UpdateUser(theUser);

            FormsAuthentication.SignOut();
            // The login URL is returned so that client script performs the redirect.
            return FormsAuthentication.LoginUrl;
        }

        [WebMethod]
        public static string getMenu(string code,bool pwa)
        {
            string[] roles = System.Web.Security.Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
            string wh = "Enable = 1";
            // An empty code, or the client's literal "undefined", asks for top-level entries. In
            // phone mode (pwa), the top level drops the entry with Code 'Ext', and lower levels
            // keep only entries that have a PhoneUrl.
            if (code == "" || code == "undefined")
            {
                wh += " AND ParentCode IS NULL" + (pwa ? " AND Code <> 'Ext'" : "");
            }
            else
            {
                // ParentCode is matched by prefix, so code '01' also returns entries whose parent
                // is '0101'.
                wh += " AND ParentCode LIKE '" + (code ?? "").Replace("'", "''") + "%'" + (pwa ? " AND LEN(PhoneUrl) > 0" : "");
            }
            string r = "Roles IS NULL";
            foreach (string role in roles)
            {
                // Wrapping Roles in commas matches whole role names. For example, 'Admin,Sales'
                // becomes ',Admin,Sales,', which matches '%,Sales,%' but not a role named 'Sale'.
                // Entries with NULL Roles are shown to everyone.
                r += " OR ',' + Roles + ',' LIKE '%," + role + ",%'";
            }
            // The ORDER BY clause rides at the end of the condition string passed to Lib.SEL.
            wh += " AND (" + r + ") ORDER BY Number";
            string json = Lib.ToJson(Lib.SEL("system_Applications", "ParentCode, Code, Name, Url, PhoneUrl, Target, Expand, IconType", wh));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getMenus(string code,bool pwa)
        {
            string wh = "a.Enable = 1" + (pwa ? " AND LEN(a.PhoneUrl) > 0" : "");
            if (code == "" || code == "undefined")
            {
                // With no code, the menu is the user's Interest list of application codes. An
                // empty list returns an empty data array without running the menu query.
                string gwh = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'");
                if (string.IsNullOrEmpty(gwh)) return "{\"data\":[],\"error\":\"\"}";
                // Uses the same comma wrapping as the role test: Interest '01,05' keeps the
                // entries with Code '01' or '05'.
                wh += " AND '," + gwh + ",' LIKE '%,' + a.Code + ',%'";
            }
            else
            {
                wh += " AND a.ParentCode LIKE '" + (code ?? "").Replace("'", "''") + "%'";
            }

            string[] roles = System.Web.Security.Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
            string r = "a.Roles IS NULL";
            foreach (string role in roles)
            {
                r += " OR ',' + a.Roles + ',' LIKE '%," + role + ",%'";
            }
            wh += " AND (" + r + ") ORDER BY a.Number";
            // The self-join adds each entry's parent name, URL, expand flag and icon type.
            // Top-level entries get NULL for all of these.
            string json = Lib.ToJson(Lib.SEL("system_Applications a LEFT JOIN system_Applications b ON a.ParentCode = b.Code", "a.ParentCode, a.Code, a.Name, a.Url, a.PhoneUrl, a.Target, a.Expand, a.IconType, ParentName = b.Name, ParentUrl = b.Url, ParentExpand = b.Expand, ParentIconType = b.IconType", wh));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string appData()
        {
            // Stays a JSON empty string unless the user is signed in and passes the same
            // device-key check as Page_Load; System users get no exemption here.
            string json = "\"\"";
            if (HttpContext.Current.User.Identity.IsAuthenticated)
            {
                string sMac = HttpContext.Current.Request.UserAgent.GetHashCode().ToString("X");
                if (!string.IsNullOrEmpty(Lib.GetField("system_UserDetail", "UserName", "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' AND AllowMAC LIKE '%," + sMac + "%,'")))
                {
                    // The ticket's UserData is placed into the reply unquoted, so it must already
                    // be JSON text for the reply to parse.
                    json = ((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData;
                }
            }
            
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getIndex()
        {
            string[] roles = System.Web.Security.Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
            // Returns only enabled entries flagged for the phone index, filtered by role the same
            // way as getMenu.
            string wh = "Enable = 1 AND Phone = 1";
            string r = "Roles IS NULL";
            foreach (string role in roles)
            {
                r += " OR ',' + Roles + ',' LIKE '%," + role + ",%'";
            }
            wh += " AND (" + r + ") ORDER BY Number";
            string json = Lib.ToJson(Lib.SEL("system_Applications", "Code, Name, Args", wh));

            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
    }
}
