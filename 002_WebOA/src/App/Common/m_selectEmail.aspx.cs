/*
 * Page methods behind an email address picker. One returns the top-level address categories, each
 * with a count of entries that have a private email and that the caller may read or holds write
 * rights on. Another lists those entries under a chosen category code prefix. The last reports
 * whether the caller may send outside mail.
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
    public partial class m_selectEmail : System.Web.UI.Page
    {
        #region 获取通讯录
        [WebMethod]
        public static string getAddressKind()
        {
            // The Total subquery counts address rows whose Kind starts with the category Code, so
            // category 01 also counts entries filed under 0101. The '' + concatenation only builds
            // that LIKE pattern inside SQL. Only categories with ParentId 0 and Censor 1 are
            // listed.
            return Lib.GetTable("system_AddressKind", "Name,Code,(SELECT COUNT(*) FROM system_Address WHERE PrivateEmail IS NOT NULL AND Kind LIKE '' + system_AddressKind.Code + '%' AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "')) AS Total", " ParentId = 0 AND Censor = 1 ORDER BY OrderNo,Code").ToJson();
        }

        [WebMethod]
        public static string getAddress(string kind)
        {
            // A null kind becomes an empty prefix, so LIKE '%' keeps any non-null Kind. Single
            // quotes are doubled so the value stays inside its SQL literal.
            string strSql = "SELECT PrivateEmail, TrueName, CompanyName FROM system_Address WHERE PrivateEmail IS NOT NULL AND Kind LIKE '" + (kind ?? "").Replace("'", "''") + "%' AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "')";
            strSql += " ORDER BY TrueName Desc";

            return Lib.GetTable(strSql).ToJson();
        }

        [WebMethod]
        public static bool outMail()
        {
            // True only when the user's OutMail value parses as true and at least one
            // system_Service row has the user as Owner. bool.Parse throws if that value's text is
            // not True or False.
            return bool.Parse(Lib.GetField("system_UserDetail", "OutMail", "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'").ToString()) && Lib.CountCode("system_Service", "Owner = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'") != 0;
        }
        #endregion
    }
}
