/*
 * Page methods behind a user picker. getOrg returns departments with codes of up to eight
 * characters that the caller may read, each with a count of users whose Kind starts with the
 * department code. getUser lists account and real name for a chosen department.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using Web;

namespace WebOA.App.Common
{
    public partial class m_selectUser : System.Web.UI.Page
    {
        #region 获取部门
        [WebMethod]
        public static string getOrg()
        {
            // The RuleRead condition built by Lib.MyRule with mode 1 is ANDed into the category
            // filter.
            return Lib.GetTable("system_UserKind", "Name,Code,(SELECT COUNT(*) FROM system_UserDetail WHERE Kind LIKE '' + system_UserKind.Code + '%') AS Total", " LEN(Code) <= 8 AND Censor = 1 AND " + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 1) + " ORDER BY OrderNo,Code").ToJson();
        }

        [WebMethod]
        public static string getUser(string kind)
        {
            string strSql = "SELECT UserName, TrueName FROM system_UserDetail";
            // A four-character kind lists only users filed exactly under it. Other lengths match
            // as prefixes and so include sub-departments. A null kind throws at Length.
            if (kind.Length == 4)
            {
                strSql += " WHERE Kind = '" + kind.Replace("'", "''") + "' ORDER BY TrueName Desc";
            }
            else
            {
                strSql += " WHERE Kind LIKE '" + kind.Replace("'", "''") + "%' ORDER BY TrueName Desc";
            }

            return Lib.GetTable(strSql).ToJson();
        }
        #endregion
    }
}
