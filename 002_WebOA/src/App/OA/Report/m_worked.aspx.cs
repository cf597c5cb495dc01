/*
 * Lists reports whose Memo contains at least one entry by the current user, newest Id first,
 * optionally narrowed by a subject search.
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

namespace WebOA.App.OA.Report
{
    public partial class m_worked : System.Web.UI.Page
    {
        #region 获取列表
        [WebMethod]
        public static string getList(string key)
        {
            string strSql = "SELECT Id,Team,Subject, AddresserText, CONVERT(VARCHAR(5),SendTime,110) AS SendTime,ViewAmount";
            // The pattern ends with the closing quote after the account, so ann does not match
            // anna. Any entry tagged with the account is enough to list the report.
            strSql += " FROM WebOA_Report WHERE Memo LIKE '%\"user\":\"" + (HttpContext.Current.User.Identity.Name ?? "").Replace("'", "''") + "\"%'";
            strSql += " AND Subject LIKE '%" + (key ?? "").Replace("'", "''") + "%'";
            strSql += " ORDER BY Id Desc";

            return Lib.GetTable(strSql).ToJson();
        }
        #endregion
    }
}
