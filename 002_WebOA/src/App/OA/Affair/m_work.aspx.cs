/*
 * Static web methods behind an affair-editing page. They load and save rows in WebOA_Affair, read
 * workflow settings from WebOA_AffairKind, choose next nodes and handlers, and manage ten
 * attachment slots, File0 to File9. Replies are JSON strings built by hand, with text passed
 * through Lib.FmtJson and sizes through Lib.MaxUnit. Values reach SQL either quoted by Escape or
 * checked by a regex. Updates to an affair add a Lib.MyRule condition on the signed-in user's
 * name. Files move from WebOA_File rows into empty slots through setAttach, are listed by
 * getAttach and getEdit, and are cleared by delFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Web.Security;
using System.Security;
using System.Web.Services;
using System.Text.RegularExpressions;
using Web;

namespace WebOA.App.OA.Affair
{
    public class m_work : System.Web.UI.Page
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Turns a comma-separated list into quoted literals for an IN clause. Each item is trimmed
        /// of spaces and outer single quotes, then escaped and requoted, so "a, 'b'" becomes
        /// 'a','b'. Null or empty input gives a single '' item.
        /// </summary>
        private static string QuoteList(string values)
        {
            List<string> items = new List<string>();
            foreach (string item in (values ?? "").Split(','))
            {
                items.Add("'" + Escape(item.Trim().Trim('\'')) + "'");
            }
            return string.Join(",", items.ToArray());
        }
        /// <summary>
        /// Reads one affair by Id and returns its fields as a JSON object, or an empty string when
        /// no row matches. Comment has CRLF turned into &lt;br&gt; before formatting. Id, kind,
        /// team, addresserText and sendTime are inserted without FmtJson.
        /// </summary>
        [WebMethod]
        public static string getEdit(string id)
        {
            string sResult = "";
            DataRow dr = Lib.GetFields("WebOA_Affair", "Id,Kind,Team,Title,Subject,Body,Comment,Memo,AddresserText,SendTime,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Id = '" + Escape(id) + "'");
            if (dr != null)
            {
                sResult = "\"id\":\"" + dr["Id"].ToString() + "\",\"kind\":\"" + dr["Kind"].ToString() + "\",\"team\":\"" + dr["Team"].ToString() + "\",\"title\":\"" + Lib.FmtJson(dr["Title"].ToString()) + "\",\"subject\":\"" + Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Lib.FmtJson(dr["Body"].ToString()) + "\",\"comment\":\"" + Lib.FmtJson(dr["Comment"].ToString().Replace("\r\n", "<br>")) + "\",\"addresserText\":\"" + dr["AddresserText"].ToString() + "\",\"sendTime\":\"" + dr["SendTime"].ToString() + "\"";
                sResult += ",\"memo\":\"" + Lib.FmtJson(dr["Memo"].ToString()) + "\"";
                // A slot is listed only when its name column is non-empty, as fileNName and
                // fileNSize, so a record with files in slots 0 and 3 yields file0 and file3 keys
                // only.
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        sResult = sResult + ",\"file" + i + "Name\":\"" + Lib.FmtJson(dr["File" + i + "Name"].ToString()) + "\",\"file" + i + "Size\":\"" + Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "\"";
                    }
                }
                return "{" + sResult + "}";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the user from the forms ticket's UserData, parsed as a JSON dictionary with user
        /// and name keys. Builds a workflow step record and appends it to Comment. Appends the memo
        /// wrapped with a timestamp and the user, and sets censor = 1. Only a row whose Recipients
        /// satisfy Lib.MyRule for the current user is updated, and Lib.SetField's bool is returned.
        /// </summary>
        [WebMethod]
        public static bool save(string id, string team, string title, string subject, string body, string memo, string recipients, string recipientsText, string index, string node, string nodeText, string result, string opinion)
        {
            Dictionary<string, object> ui = (Dictionary<string, object>)(new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData));
            string sUser = ui["user"].ToString();
            string sName = ui["name"].ToString();
            // index is inserted unquoted, so it becomes a JSON number: index 2 and node 0003 give
            // {"index":2,"node":"0003",...}. The date here has minutes, while the memo wrapper
            // below adds seconds.
            string sMemo = "{\"index\":" + index + ",\"node\":\"" + node + "\",\"nodeText\":\"" + nodeText + "\",\"clerk\":\"" + sUser + "\",\"clerkText\":\"" + sName + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\",\"result\":\"" + result + "\",\"opinion\":\"" + opinion + "\"}";
            // Only a non-empty memo is wrapped. The wrapped text starts with a comma so it can
            // join earlier entries; an empty memo appends '' and leaves the column as it was.
            if (!string.IsNullOrEmpty(memo)) memo = ",{\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"user\":\"" + ui["user"].ToString() + "\",\"name\":\"" + ui["name"].ToString() + "\"," + memo + "}";
            // Comment and Memo grow by concatenation, so each call adds one more object to a
            // comma-separated sequence instead of replacing the text.
            return Lib.SetField("WebOA_Affair", "team = '" + Escape(team) + "',title = '" + Escape(title) + "',subject = '" + Escape(subject) + "',body = '" + Escape(body) + "',recipients = '" + Escape(recipients) + "',recipientsText = '" + Escape(recipientsText) + "',comment = comment + '," + Escape(sMemo) + "',memo = memo + '" + Escape(memo) + "',censor = 1", "Id = '" + Escape(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0));
        }
        /// <summary>
        /// Returns the settings of the affair kind with this Code: target, priority, ruleModify,
        /// comment, tip (taken from Memo) and seal (taken from ImageType). Line breaks in comment
        /// and tip become &lt;br&gt;.
        /// </summary>
        [WebMethod]
        public static string getFlow(string code)
        {
            DataRow dr = Lib.GetFields("WebOA_AffairKind", "Target,Priority,RuleModify,Comment,Memo,ImageType", "Code = '" + Escape(code) + "'");
            return "{\"target\":\"" + dr["Target"].ToString() + "\",\"priority\":\"" + dr["Priority"].ToString() + "\",\"ruleModify\":\"" + dr["RuleModify"].ToString() + "\",\"comment\":\"" + Lib.FmtJson(dr["Comment"].ToString().Replace("\r\n", "<br>")) + "\",\"tip\":\"" + Lib.FmtJson(dr["Memo"].ToString().Replace("\r\n", "<br>")) + "\",\"seal\":\"" + Lib.FmtJson(dr["ImageType"].ToString()) + "\"}";
        }
        /// <summary>
        /// When nextNode lists codes, returns the Code and Name of those kinds through Lib.ToJson.
        /// When it is an empty string, defers to Lib.NextNode with the current node. A null
        /// nextNode takes the first branch and QuoteList turns it into ''.
        /// </summary>
        [WebMethod]
        public static string getNodes(string nextNode, string node)
        {
            if (nextNode != "")
            {
                return Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Code,Name", "Code in (" + QuoteList(nextNode) + ")"));
            }
            else
            {
                return Lib.NextNode("WebOA_AffairKind", node);
            }
        }
        /// <summary>
        /// Chooses the next node's handler from the kind's RuleWrite. "0" means the addresser. "1"
        /// or "2" looks up the addresser's Kind in system_UserDetail and passes it, with that
        /// number, to Lib.GetDirector, whose two strings become user and display text. Any other
        /// value is used as stored, with RuleWriteText.
        /// </summary>
        [WebMethod]
        public static string getClerk(string nextNode, string addresser, string addresserText)
        {
            DataRow dr = Lib.GetFields("WebOA_AffairKind", "RuleWrite,RuleWriteText", "Code = '" + Escape(nextNode) + "'");
            string ruleWrite = dr["RuleWrite"].ToString();
            string ruleWriteText = dr["RuleWriteText"].ToString();
            if (ruleWrite == "0")
            {
                ruleWrite = addresser;
                ruleWriteText = addresserText;
            }
            else if (ruleWrite == "1" || ruleWrite == "2")
            {
                string kind = Lib.GetField("system_UserDetail", "Kind", "UserName = '" + Escape(addresser) + "'");
                string[] sResult = Lib.GetDirector(addresser, kind, Int32.Parse(ruleWrite));
                ruleWrite = sResult[0];
                ruleWriteText = sResult[1];
            }
            return "{\"clerk\":\"" + ruleWrite + "\",\"clerkText\":\"" + ruleWriteText + "\"}";
        }
        /// <summary>
        /// Finds the current user's affair with the lowest Id whose Subject is still null, such as
        /// a row setAttach inserts. Returns its Id and filled slots, or an empty string if there is
        /// none.
        /// </summary>
        [WebMethod]
        public static string getAttach()
        {
            string sResult = "";
            // TOP 1 sits in the column list and ORDER BY Id is appended to the condition, so the
            // query built by Lib.GetFields picks the lowest matching Id.
            DataRow dr = Lib.GetFields("WebOA_Affair", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + Escape(HttpContext.Current.User.Identity.Name) + "' ORDER BY Id");
            if (dr != null)
            {
                sResult = "\"id\":\"" + dr["Id"].ToString() + "\"";
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        sResult = sResult + ",\"file" + i + "Name\":\"" + Lib.FmtJson(dr["File" + i + "Name"].ToString()) + "\",\"file" + i + "Size\":\"" + Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "\"";
                    }
                }
                return "{" + sResult + "}";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Copies files from WebOA_File, whose ids are in srcId and filtered by Lib.MyFiles for the
        /// user, into an affair. Returns a JSON array with one {id,fid,fileName,fileSize} per
        /// copied file. iCursor is the index of the next source row still to be copied.
        /// </summary>
        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string sResult = "";
            int iCursor = 0;
            // srcId goes unquoted into the IN list, so only digits, commas and spaces pass;
            // anything else returns [].
            if (srcId == null || !Regex.IsMatch(srcId, "^[0-9, ]+$"))
            {
                return "[" + sResult + "]";
            }
            DataTable dt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + srcId + ") AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));
            // With no target id, the first source file creates a new affair of kind 0001 in slot
            // 0. SCOPE_IDENTITY returns its Id, so the remaining files fall into the update branch
            // below.
            if (iCursor < dt.Rows.Count && id == "")
            {
                string sql = "INSERT INTO WebOA_Affair (Kind,Addresser,File0,File0Name,File0Type,File0Size) VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand sqlCmd = new SqlCommand(sql, sqlConn);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    sqlCmd.CommandTimeout = 600;
                    sqlCmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                    sqlCmd.Parameters.AddWithValue("@FileName", dt.Rows[iCursor]["File0Name"]);
                    sqlCmd.Parameters.AddWithValue("@FileType", dt.Rows[iCursor]["File0Type"]);
                    sqlCmd.Parameters.AddWithValue("@FileSize", dt.Rows[iCursor]["File0Size"]);
                    // The content is bound as SqlDbType.Image so the binary column value passes
                    // through as a blob.
                    sqlCmd.Parameters.Add("@File", SqlDbType.Image);
                    sqlCmd.Parameters["@File"].Value = dt.Rows[iCursor]["File0"];
                    id = sqlCmd.ExecuteScalar().ToString();
                    sResult = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Lib.FmtJson(dt.Rows[iCursor]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[iCursor]["File0Size"])) + "\"}";
                    iCursor++;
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
            // Remaining files fill empty slots in index order. With three sources and a new
            // record, file 1 is in slot 0 and files 2 and 3 go to slots 1 and 2. Files left over
            // when no slots are free are not copied or reported. If MyRule hides the row, dr is
            // null and nothing more is copied.
            if (iCursor < dt.Rows.Count && id != "")
            {
                DataRow dr = Lib.GetFields("WebOA_Affair", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + Escape(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0));
                for (int i = 0; dr != null && i <= 9; i++)
                {
                    // Slot emptiness comes from dr, read once before the loop; iCursor advancing
                    // stops further writes once every source row is used.
                    if (iCursor < dt.Rows.Count && string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        // Only the column names come from i (0 to 9); every value is passed as a
                        // parameter.
                        string sql = "UPDATE WebOA_Affair SET File" + i + " = @File,File" + i + "Name = @FileName,File" + i + "Type = @FileType,File" + i + "Size = @FileSize WHERE id = @Id";
                        SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
                        SqlCommand sqlCmd = new SqlCommand(sql, sqlConn);
                        try
                        {
                            sqlCmd.CommandTimeout = 600;
                            if (sqlConn.State != ConnectionState.Open)
                            {
                                sqlConn.Open();
                            }
                            sqlCmd.Parameters.AddWithValue("@FileName", dt.Rows[iCursor]["File0Name"]);
                            sqlCmd.Parameters.AddWithValue("@FileType", dt.Rows[iCursor]["File0Type"]);
                            sqlCmd.Parameters.AddWithValue("@FileSize", dt.Rows[iCursor]["File0Size"]);
                            sqlCmd.Parameters.AddWithValue("@Id", id);
                            sqlCmd.Parameters.Add("@File", SqlDbType.Image);
                            sqlCmd.Parameters["@File"].Value = dt.Rows[iCursor]["File0"];
                            // ExecuteScalar runs the UPDATE here and its result is ignored.
                            sqlCmd.ExecuteScalar();
                            // The first entry has no leading comma, so the brackets added at the
                            // end form a valid array.
                            if (sResult == "")
                            {
                                sResult = "{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + Lib.FmtJson(dt.Rows[iCursor]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[iCursor]["File0Size"])) + "\"}";
                            }
                            else
                            {
                                sResult = sResult + ",{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + Lib.FmtJson(dt.Rows[iCursor]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[iCursor]["File0Size"])) + "\"}";
                            }
                            iCursor++;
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
                }
            }
            return "[" + sResult + "]";
        }
        /// <summary>
        /// Clears one slot. fid must be a single digit and id all digits because both go into SQL
        /// unquoted; otherwise false is returned. Name, type and content become NULL and size 0,
        /// limited by MyRule on Recipients. The empty name hides the slot from getEdit and frees it
        /// for setAttach.
        /// </summary>
        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            if (fid == null || !Regex.IsMatch(fid, "^[0-9]$") || id == null || !Regex.IsMatch(id, "^[0-9]+$"))
            {
                return false;
            }
            return Lib.SetField("WebOA_Affair", "File" + fid + " = NULL, File" + fid + "Name = NULL, File" + fid + "Type = NULL, File" + fid + "Size = 0", "Id = " + id + " AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0));
        }
    }
}
