/*
 * Serves the list of affairs the current user sent. getKind gives the top-level categories the
 * user may write to, getList builds a filtered query over the user's own sent affairs, and delete
 * removes chosen affairs and logs the outcome. delete opens its own connection and command, and
 * releases both in finally whether the delete succeeds or throws.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Data.SqlClient;
using Web;

namespace WebOA.App.OA.Affair
{
    public partial class m_List : System.Web.UI.Page
    {
        #region 获取列表
        [WebMethod]
        public static string getKind()
        {
            return Lib.GetTable("WebOA_AffairKind", "Name,Code", "ParentId = 0 AND Censor = 1 AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code").ToJson();
        }
        [WebMethod]
        public static string getList(string kind, int period, string key)
        {
            string strSql = "SELECT Id,Kind,Team,Subject, AddresserText, CONVERT(VARCHAR(5),SendTime,110) AS SendTime,ViewAmount";
            // Team 9999 rows are left out here; m_find lists only those. Rows without a Subject
            // are the attachment holders that m_post's setAttach creates before an affair is
            // saved, so they are excluded.
            strSql += " FROM WebOA_Affair WHERE Subject IS NOT NULL AND Censor = 1 AND team <> '9999'";
            // The kind and month filters apply only when key is exactly empty. A typed key, or a
            // null one, searches across all categories and dates.
            if (key == "")
            {
                strSql += " AND Kind LIKE '" + (kind ?? "").Replace("'", "''") + "%'";
                if (period > 0)
                {
                    // period counts months. With period 3 only rows sent between three months ago
                    // and today are kept, compared in whole days. period is an int, so it is
                    // spliced in as a number.
                    strSql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), SendTime) >= 0 AND DATEDIFF(day, getdate(), SendTime) <= 0";
                }
            }
            // An empty key gives LIKE '%%', which keeps any non-null Subject.
            strSql += " AND Subject LIKE '%" + (key ?? "").Replace("'", "''") + "%'";
            strSql += " AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'";
            strSql += " ORDER BY Id Desc";

            return Lib.GetTable(strSql).ToJson();
        }
        #endregion

        #region 删除文件
        [WebMethod]
        public static bool delete(string id)
        {
            bool result = false;

            // Everything but digits and commas is stripped, so "3,7" stays an id list for the IN
            // clause. If nothing is left, the SQL reads IN () and the command throws.
            id = Regex.Replace(id ?? "", "[^0-9,]", "");
            SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
            // The Addresser parameter restricts the delete to rows the caller sent. The affected
            // row count is not checked, so result becomes true even when no listed id matched.
            SqlCommand sqlComm = new SqlCommand("DELETE WebOA_Affair WHERE Id IN (" + id + ") AND Addresser = @Addresser", sqlConn);
            sqlComm.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
            try
            {
                if (sqlConn.State != ConnectionState.Open)
                {
                    sqlConn.Open();
                }
                sqlComm.ExecuteNonQuery();
                // The cleaned id list and the client address go to the application log only after
                // the delete ran without error.
                Lib.MyLog("应用日志", 1, "删除ID号为“" + id + "”的文档成功（IP：" + HttpContext.Current.Request.UserHostAddress + "）", "", HttpContext.Current.Request.RawUrl, HttpContext.Current.User.Identity.Name);
                result = true;
            }
            catch (Exception ex)
            {
                // The error is written to the system log and rethrown. The method therefore either
                // returns true or throws, and never returns false.
                Lib.MyLog("系统日志", 2, "OA.Lore.Adm.m_List：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                throw;
            }
            finally
            {
                sqlComm.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }

            return result;
        }
        #endregion
    }
}
