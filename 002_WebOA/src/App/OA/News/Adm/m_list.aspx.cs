/*
 * Backs an author's own news management list: getKind returns the kinds the signed-in user may
 * write to, getList returns that user's published items filtered by kind, period or subject text,
 * and delete removes a chosen set of the user's items. Every query and the delete are limited to
 * rows whose Addresser is the signed-in name, and results go back as JSON strings built by
 * Lib.ToJson.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Web;

namespace WebOA.App.OA.News.Adm
{
    public class m_list : System.Web.UI.Page
    {
        [WebMethod]
        public static string getKind()
        {
            return Lib.ToJson(Lib.GetTable("WebOA_NewsKind", "Name,Code", " Censor = 1 AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code"));
        }

        [WebMethod]
        public static string getList(string kind, int period, string key)
        {
            // Rows with a null Subject are left out, so attachment-only drafts never appear here.
            // Style 110 is mm-dd-yyyy, so VARCHAR(5) keeps only mm-dd.
            string sql = "SELECT Id,Subject, AddresserText, CONVERT(VARCHAR(5),SendTime,110) AS SendTime,ViewAmount FROM WebOA_News WHERE NOT(Subject IS NULL) AND (Censor = 1)";
            // The kind and period filters apply only when no search text is given, so a search
            // spans every kind.
            if (key == "")
            {
                sql += " AND Kind LIKE '" + SqlText(kind) + "%'";
                // With period 3, this keeps items sent from the calendar day three months ago
                // through today.
                if (period > 0)
                    sql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), SendTime) >= 0 AND DATEDIFF(day, getdate(), SendTime) <= 0";
            }
            // An empty key gives LIKE '%%', which matches any non-null subject.
            sql += " AND Subject LIKE '%" + SqlText(key) + "%' AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' ORDER BY Id Desc";
            return Lib.ToJson(Lib.GetTable(sql));
        }

        [WebMethod]
        public static bool delete(string id)
        {
            bool Rec = false;
            // Keeps only comma-separated entries that parse as integers; if none do, the IN list
            // is empty and the command fails into the catch below.
            id = SafeIds(id);
            SqlConnection ConnObj = new SqlConnection(Lib.ConnWebOA);
            SqlCommand Cmd = new SqlCommand("DELETE WebOA_News WHERE Id IN (" + id + ") AND Addresser = @Addresser", ConnObj);
            Cmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
            try
            {
                if (ConnObj.State != ConnectionState.Open)
                    ConnObj.Open();
                Cmd.ExecuteNonQuery();
                Lib.MyLog("应用日志", 1, "删除ID号为“" + id + "”的文档成功（IP：" + HttpContext.Current.Request.UserHostAddress + "）", "", HttpContext.Current.Request.RawUrl, HttpContext.Current.User.Identity.Name);
                // True means the statement ran, even when no row matched both the ids and the
                // owner.
                Rec = true;
            }
            catch (Exception e)
            {
                Lib.MyLog("系统日志", 2, "OA.Lore.Adm.m_List：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                throw;
            }
            finally
            {
                Cmd.Dispose();
                ConnObj.Close();
                ConnObj.Dispose();
            }
            return Rec;
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SafeIds(string ids)
        {
            List<string> list = new List<string>();
            foreach (string s in (ids ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s.Trim(), out n))
                    list.Add(n.ToString());
            }
            return string.Join(",", list.ToArray());
        }
    }
}
