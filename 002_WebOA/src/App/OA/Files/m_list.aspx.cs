/*
 * Serves static page methods for managers of shared files. Kinds are listed only where RuleManage
 * equals the login name exactly. Files are listed by kind or by name search, and deletion is
 * limited to files in kinds the caller manages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Security;
using System.Security;
using System.Text.RegularExpressions;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Files
{
    public class m_list : System.Web.UI.Page
    {
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        [WebMethod]
        public static string GetKind()
        {
            // An exact match on RuleManage, not the Lib.MyRule fragment the other pages use,
            // decides which kinds appear; they are sorted by OrderNo, then Code.
            return Lib.ToJson(Lib.GetTable("WebOA_FileKind", "Name,Code", "RuleManage = '" + Escape(HttpContext.Current.User.Identity.Name) + "' ORDER BY OrderNo,Code"));
        }
        [WebMethod]
        public static string GetList(string kind, string key)
        {
            string sql = "SELECT Id, File0Name, dbo.MaxUnit(File0Size) AS File0Size FROM WebOA_File WHERE File0Name IS NOT NULL";
            // The list itself is not limited to managed kinds: a non-empty key searches names in
            // every kind, and kind is ignored.
            if (key == "")
            {
                sql += " AND Kind = '" + Escape(kind) + "'";
            }
            sql += " AND File0Name LIKE '%" + Escape(key) + "%' ORDER BY Id Desc";
            return Lib.ToJson(Lib.GetTable(sql));
        }
        [WebMethod]
        public static bool Delete(string id)
        {
            bool fSign = false;
            if (id == null || !Regex.IsMatch(id, "^[0-9, ]+$"))
            {
                return fSign;
            }
            SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
            // The subquery keeps the delete within kinds the caller manages, so ids in other kinds
            // stay. True is returned whenever the statement runs, even if nothing matched.
            SqlCommand sqlCmd = new SqlCommand("DELETE WebOA_File WHERE Id IN (" + id + ") AND Kind IN (SELECT Code FROM WebOA_FileKind WHERE RuleManage = '" + Escape(HttpContext.Current.User.Identity.Name) + "')", sqlConn);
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
                Lib.MyLog("系统日志", 2, "OA.Files.m_List：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
