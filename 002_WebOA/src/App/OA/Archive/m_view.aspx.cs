/*
 * Serves static page methods for the archive as ordinary users see it. Kinds are limited to
 * censored ones the user may read, and list rows carry Owner and Censor flags for the page script.
 * Deletion is limited to the caller's own entries. setAttach copies readable files into the
 * archive under the caller's login name. write reports whether the caller may add to a given kind.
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

namespace WebOA.App.OA.Archive
{
    public class m_view : System.Web.UI.Page
    {
        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null becomes "".
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        [WebMethod]
        public static string getKind()
        {
            // Only kinds with Censor = 1 that also pass the RuleRead fragment from Lib.MyRule are
            // returned, ordered by Code.
            return Lib.ToJson(Lib.GetTable("WebOA_ArchiveKind", "Name,Code", "Censor = 1 AND " + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " ORDER BY Code"));
        }
        [WebMethod]
        public static string getList(string kind, string key)
        {
            // Owner is 1 when the row's Addresser equals the login name, and Censor is 1 only when
            // the stored value is exactly 1, so 0 or NULL both give 0. The kind and key filters
            // work as on the admin page: an empty key filters by kind, and any other key searches
            // all kinds.
            string sql = "SELECT Id, File0Name, dbo.MaxUnit(File0Size) AS File0Size, (CASE WHEN Addresser = '" + Escape(HttpContext.Current.User.Identity.Name) + "' THEN 1 ELSE 0 END) AS Owner, (CASE WHEN Censor=1 THEN 1 ELSE 0 END) AS Censor FROM WebOA_Archive WHERE File0Name IS NOT NULL";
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
            if (id == null || !Regex.IsMatch(id, "^[0-9, ]+$"))
            {
                return fSign;
            }
            SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
            // The login name is passed as a parameter, so only rows the caller added are removed.
            // The call still returns true when none of the ids belonged to the caller.
            SqlCommand sqlCmd = new SqlCommand("DELETE WebOA_Archive WHERE Id IN (" + id + ") AND Addresser = @Addresser", sqlConn);
            sqlCmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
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
            string sResult = "";
            if (srcId == null || !Regex.IsMatch(srcId, "^[0-9, ]+$"))
            {
                return "[" + sResult + "]";
            }
            // Only files passing Lib.ReadFiles for the login name are fetched; ids the caller
            // cannot read yield no row.
            DataTable dt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + srcId + ") AND " + Lib.ReadFiles(HttpContext.Current.User.Identity.Name));
            foreach (DataRow dr in dt.Rows)
            {
                // Unlike the admin copy, no AddresserText column is written, and Addresser is the
                // login name rather than a value from the ticket. Rows start with Censor 0, and a
                // null kind is stored as "".
                string sql = "INSERT INTO WebOA_Archive (Kind,Addresser,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@Addresser,@File,@FileName,@FileType,@FileSize,0); SELECT SCOPE_IDENTITY()";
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
                    sqlCmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                    sqlCmd.Parameters.AddWithValue("@FileName", dr["File0Name"]);
                    sqlCmd.Parameters.AddWithValue("@FileType", dr["File0Type"]);
                    sqlCmd.Parameters.AddWithValue("@FileSize", dr["File0Size"]);
                    sqlCmd.Parameters.Add("@File", SqlDbType.Image);
                    sqlCmd.Parameters["@File"].Value = dr["File0"];
                    string id = sqlCmd.ExecuteScalar().ToString();
                    // The first object starts the list and later ones are prefixed with a comma,
                    // so the final brackets make a JSON array; on a failed insert the earlier rows
                    // remain and the exception propagates.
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
        [WebMethod]
        public static bool write(string kind)
        {
            // Returns true when Lib.GetField finds an Id for a kind with this code that also
            // passes the RuleWrite fragment, and false when it returns an empty string.
            if (Lib.GetField("WebOA_ArchiveKind", "Id", "Code = '" + Escape(kind) + "' AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0)) != "")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
