/*
 * Serves static page methods for authors managing their own knowledge entries. They list censored
 * kinds the caller may write to and list the caller's own entries by kind prefix, time window or
 * subject search. delete removes entries from an id list, but only those the caller added.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Text.RegularExpressions;
using System.Web.Script;
using System.Web.Script.Serialization;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Lore.Adm
{
    public class m_list : System.Web.UI.Page
    {
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        [WebMethod]
        public static string getKind()
        {
            // Only kinds with Censor = 1 that pass the RuleWrite fragment appear, sorted by
            // OrderNo, then Code.
            return Lib.ToJson(Lib.GetTable("WebOA_LoreKind", "Name,Code", " Censor = 1 AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code"));
        }
        [WebMethod]
        public static string getList(string kind, int period, string key)
        {
            // Style 110 gives mm-dd-yyyy, and VARCHAR(5) keeps only mm-dd, so a March 9 entry
            // shows as 03-09.
            string sql = "SELECT Id,Subject, AddresserText, CONVERT(VARCHAR(5),SendTime,110) AS SendTime FROM WebOA_Lore WHERE NOT(Subject IS NULL) AND (Censor = 1)";
            if (key == "")
            {
                // Kind is a prefix match, so kind "01" also returns entries in "0102".
                sql += " AND Kind LIKE '" + Escape(kind) + "%'";
                if (period > 0)
                {
                    // Period counts months back from today at day granularity: with period 3 run
                    // on June 15, rows sent from March 15 through today match. Zero or a negative
                    // period adds no date limit.
                    sql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), SendTime) >= 0 AND DATEDIFF(day, getdate(), SendTime) <= 0";
                }
            }
            // Whatever the other filters, only rows whose Addresser equals the login name are
            // listed.
            sql += " AND Subject LIKE '%" + Escape(key) + "%' AND Addresser = '" + Escape(HttpContext.Current.User.Identity.Name) + "' ORDER BY Id Desc";
            return Lib.ToJson(Lib.GetTable(sql));
        }
        [WebMethod]
        public static bool delete(string id)
        {
            bool fSign = false;
            if (id == null || !Regex.IsMatch(id, "^[0-9, ]+$"))
            {
                return fSign;
            }
            SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
            // Only the caller's own entries are removed; the result is true even when no listed id
            // belonged to them.
            SqlCommand sqlCmd = new SqlCommand("DELETE WebOA_Lore WHERE Id IN (" + id + ") AND Addresser = '" + Escape(HttpContext.Current.User.Identity.Name) + "'", sqlConn);
            try
            {
                if (sqlConn.State != ConnectionState.Open)
                {
                    sqlConn.Open();
                }
                sqlCmd.ExecuteNonQuery();
                Lib.MyLog("应用日志", 1, "删除ID号为“" + id + "”的文档成功（IP：" + HttpContext.Current.Request.UserHostAddress + "）", "", HttpContext.Current.Request.RawUrl, HttpContext.Current.User.Identity.Name);
                fSign = true;
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "OA.Lore.Adm.m_List：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                throw;
            }
            finally
            {
                sqlCmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            return fSign;
        }
    }
}
