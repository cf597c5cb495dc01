/*
 * Serves static page methods for running the archive as a whole. They list the kinds the caller
 * may manage, list archived file names by kind or by name search, delete entries from an id list,
 * and copy rows the caller can read from WebOA_File into WebOA_Archive. Each call reads the user
 * from HttpContext.Current and returns JSON text or a bool. Free text passes through Escape before
 * it is concatenated into SQL, and id lists must match a digits, commas and spaces pattern before
 * they go into an IN clause.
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
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.Script;
using System.Web.Script.Serialization;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Archive.Adm
{
    public class m_list : System.Web.UI.Page
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null yields an empty string, so a null filter acts like an empty one.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        [WebMethod]
        public static string getKind()
        {
            return Lib.ToJson(Lib.GetTable("WebOA_ArchiveKind", "Name,Code", Lib.MyRule("RuleManage", HttpContext.Current.User.Identity.Name, 0) + " ORDER BY Code"));
        }
        [WebMethod]
        public static string getList(string kind, string key)
        {
            string sql = "SELECT Id, File0Name, dbo.MaxUnit(File0Size) AS File0Size FROM WebOA_Archive WHERE File0Name IS NOT NULL";
            // A non-empty key searches names across every kind and ignores kind. With key "" and
            // kind "01" the text ends in Kind = '01' AND File0Name LIKE '%%', which matches every
            // name in that kind. A null key skips the kind test and matches all names.
            if (key == "")
            {
                sql += " AND Kind = '" + Escape(kind) + "'";
            }
            sql += " AND File0Name LIKE '%" + Escape(key) + "%' ORDER BY Id Desc";
            return Lib.ToJson(Lib.GetTable(sql));
        }
        [WebMethod]
        public static bool delete(string id)
        {
            bool fSign = false;
            // Only digits, commas and spaces pass, such as "3, 7"; anything else returns false
            // before a connection is made.
            if (id == null || !Regex.IsMatch(id, "^[0-9, ]+$"))
            {
                return fSign;
            }
            SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
            SqlCommand sqlCmd = new SqlCommand("DELETE WebOA_Archive WHERE Id IN (" + id + ")", sqlConn);
            try
            {
                if (sqlConn.State != ConnectionState.Open)
                {
                    sqlConn.Open();
                }
                // Unlike the other pages' delete methods, this statement has no owner or kind
                // condition, so any listed id is removed. The result is true whenever the
                // statement runs, even if no row matched. A failure is written to the system log
                // and rethrown, so the caller gets an error rather than false.
                sqlCmd.ExecuteNonQuery();
                Lib.MyLog("应用日志", 1, "删除ID号为“" + id + "”的文档成功（IP：" + HttpContext.Current.Request.UserHostAddress + "）", "", HttpContext.Current.Request.RawUrl, HttpContext.Current.User.Identity.Name);
                fSign = true;
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "OA.Archive.m_List：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
        [WebMethod]
        public static string setAttach(string kind, string srcId)
        {
            // The forms ticket's UserData is parsed as a JSON object whose user and name entries
            // fill the addresser columns; a non-forms identity or a missing key throws.
            Dictionary<string, object> ui = (Dictionary<string, object>)(new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData));
            string sUser = ui["user"].ToString();
            string sName = ui["name"].ToString();
            string sResult = "";
            if (srcId == null || !Regex.IsMatch(srcId, "^[0-9, ]+$"))
            {
                return "[" + sResult + "]";
            }
            // Ids outside the fragment Lib.ReadFiles builds for the user produce no row and are
            // left out of the copy.
            DataTable dt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + srcId + ") AND " + Lib.ReadFiles(sUser));
            foreach (DataRow dr in dt.Rows)
            {
                // Each row gets its own connection and is stored with Censor 0, and SCOPE_IDENTITY
                // returns its new Id. If a later row fails, the rows already inserted stay and the
                // exception propagates.
                string sql = "INSERT INTO WebOA_Archive (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize,0); SELECT SCOPE_IDENTITY()";
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand sqlCmd = new SqlCommand(sql, sqlConn);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    sqlCmd.CommandTimeout = 600;
                    sqlCmd.Parameters.AddWithValue("@Kind", (object)kind ?? "");
                    sqlCmd.Parameters.AddWithValue("@Addresser", sUser);
                    sqlCmd.Parameters.AddWithValue("@AddresserText", sName);
                    sqlCmd.Parameters.AddWithValue("@FileName", dr["File0Name"]);
                    sqlCmd.Parameters.AddWithValue("@FileType", dr["File0Type"]);
                    sqlCmd.Parameters.AddWithValue("@FileSize", dr["File0Size"]);
                    sqlCmd.Parameters.Add("@File", SqlDbType.Image);
                    sqlCmd.Parameters["@File"].Value = dr["File0"];
                    string id = sqlCmd.ExecuteScalar().ToString();
                    // Objects are joined with commas, so two copied rows give [{...},{...}], and
                    // no rows give []; fid is always "0".
                    if (sResult == "")
                    {
                        sResult = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Lib.FmtJson(dr["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dr["File0Size"])) + "\"}";
                    }
                    else
                    {
                        sResult = sResult + ",{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Lib.FmtJson(dr["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dr["File0Size"])) + "\"}";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            return "[" + sResult + "]";
        }
    }
}
