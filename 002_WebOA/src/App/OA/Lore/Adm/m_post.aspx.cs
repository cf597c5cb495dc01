/*
 * Page methods behind an editor for knowledge posts in WebOA_Lore, where each row holds a kind,
 * subject, body and ten numbered attachment slots, File0 to File9. The user comes from the
 * forms-authentication identity. save reads user and name from the JSON in the ticket's UserData,
 * while the other methods use the identity name. Updates, deletes and edit lookups on WebOA_Lore
 * are limited to rows whose Addresser matches that user. getEdit loads either a given post or the
 * user's row with no subject yet, which is the draft setAttach inserts when it copies a file in;
 * save later fills in the text. SQL is built by concatenation, with EscapeSql applied to quoted
 * values.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Security;
using System.IO;
using System.Collections.Generic;

namespace WebOA.App.OA.Lore.Adm
{
    public class m_post : System.Web.UI.Page
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// An empty id inserts a new row, and any other id updates that row only if its Addresser
        /// is the current user, also refreshing SendTime. Both paths set censor to 1 and return
        /// Lib's result. The addresser fields always come from the ticket, not from the caller.
        /// </summary>
        [WebMethod]
        public static bool save(string id, string kind, string subject, string body)
        {
            // UserData must be a JSON object with user and name keys; a missing key throws
            // KeyNotFoundException, and an identity that is not a FormsIdentity fails the cast.
            Dictionary<string, object> d = (Dictionary<string, object>)(new JavaScriptSerializer().DeserializeObject(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData));
            string Addresser = d["user"].ToString();
            string AddresserText = d["name"].ToString();
            if (id == "")
            {
                return Lib.Insert("WebOA_Lore", "kind,subject,body,addresserText,addresser,censor", "'" + EscapeSql(kind) + "','" + EscapeSql(subject) + "','" + EscapeSql(body) + "','" + EscapeSql(AddresserText) + "','" + EscapeSql(Addresser) + "',1");
            }
            else
            {
                return Lib.SetField("WebOA_Lore", "kind = '" + EscapeSql(kind) + "',subject = '" + EscapeSql(subject) + "',body = '" + EscapeSql(body) + "',addresserText = '" + EscapeSql(AddresserText) + "',addresser = '" + EscapeSql(Addresser) + "',SendTime = getdate(),censor = 1", "Id = '" + EscapeSql(id) + "' AND Addresser = '" + EscapeSql(Addresser) + "'");
            }
        }

        /// <summary>
        /// Lists kinds with Censor = 1 that pass the condition Web.Lib.MyRule builds from the
        /// RuleWrite column and the user name, ordered by OrderNo then Code.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            return Web.Lib.ToJson(Lib.GetTable("WebOA_LoreKind", "Name,Code", " Censor = 1 AND (" + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code"));
        }

        /// <summary>
        /// With no id, this picks the user's row whose Subject is null, the draft setAttach
        /// creates; TOP 1 keeps a single row if several match. Sizes are formatted for display by
        /// dbo.MaxUnit.
        /// </summary>
        [WebMethod]
        public static string getEdit(string id)
        {
            string Sql = "Subject Is Null AND Addresser = '" + EscapeSql(HttpContext.Current.User.Identity.Name) + "'";
            if (id != "")
            {
                Sql = "Id = '" + EscapeSql(id) + "' AND Addresser = '" + EscapeSql(HttpContext.Current.User.Identity.Name) + "'";
            }
            return Web.Lib.ToJson(Lib.GetTable("WebOA_Lore", "TOP 1 Id,Kind,Subject,Body,File0Name,dbo.MaxUnit(File0Size) AS File0Size,File1Name,dbo.MaxUnit(File1Size) AS File1Size,File2Name,dbo.MaxUnit(File2Size) AS File2Size,File3Name,dbo.MaxUnit(File3Size) AS File3Size,File4Name,dbo.MaxUnit(File4Size) AS File4Size,File5Name,dbo.MaxUnit(File5Size) AS File5Size,File6Name,dbo.MaxUnit(File6Size) AS File6Size,File7Name,dbo.MaxUnit(File7Size) AS File7Size,File8Name,dbo.MaxUnit(File8Size) AS File8Size,File9Name,dbo.MaxUnit(File9Size) AS File9Size", Sql));
        }

        /// <summary>
        /// Copies earlier uploads from WebOA_File into free attachment slots of a post and returns
        /// a JSON array with one entry per copy. fromRow counts the source rows already placed, so
        /// rows beyond the last free slot are dropped without notice.
        /// </summary>
        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string json = "";
            int fromRow = 0;
            string srcIds = "";
            // Keeps only entries that parse as integers, e.g. "3, x,7" gives "3,7", and rebuilds
            // them as a number list for the IN clause.
            foreach (string s in (srcId ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s.Trim(), out n))
                {
                    srcIds += (srcIds == "" ? "" : ",") + n;
                }
            }
            // The condition from Lib.MyFiles for the current user narrows the source rows; the
            // order rows come back in sets the order they fill slots.
            DataTable dt = Lib.GetTable("WebOA_File","Id,File0,File0Name,File0Type,File0Size","Id IN (" + srcIds + ") AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));

            // With no post id yet, the first file creates a new row with kind 0001 and no subject
            // and places it in slot 0. SCOPE_IDENTITY returns the new Id, which the slot-filling
            // block below then uses for any remaining files.
            if (fromRow < dt.Rows.Count && id == "")
            {
                string myExeSql = "INSERT INTO WebOA_Lore (Kind,Addresser,File0,File0Name,File0Type,File0Size) " +
                                    "VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                SqlConnection myConn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand myCmd = new SqlCommand(myExeSql, myConn);
                try
                {
                    if (myConn.State != ConnectionState.Open)
                    {
                        myConn.Open();
                    }
                    myCmd.CommandTimeout = 600;
                    // File content is bound with an explicit Image type, while AddWithValue infers
                    // the types of the other values.
                    myCmd.Parameters.Add("@File", SqlDbType.Image);
                    myCmd.Parameters["@File"].Value = dt.Rows[fromRow]["File0"];
                    myCmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                    myCmd.Parameters.AddWithValue("@FileName", dt.Rows[fromRow]["File0Name"].ToString());
                    myCmd.Parameters.AddWithValue("@FileType", dt.Rows[fromRow]["File0Type"].ToString());
                    myCmd.Parameters.AddWithValue("@FileSize", dt.Rows[fromRow]["File0Size"]);
                    id = myCmd.ExecuteScalar().ToString();
                    // This entry gives fid as the string "0", while entries from the loop below
                    // give fid as a number.
                    json = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Web.Lib.FmtJson(dt.Rows[fromRow]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt32(dt.Rows[fromRow]["File0Size"])) + "\"}";
                    fromRow += 1;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    myCmd.Dispose();
                    myConn.Close();
                    myConn.Dispose();
                }
            }

            // Runs for an existing post id and also right after the insert above, since id was set
            // there; in that case files remain only when more than one source row came in.
            if (fromRow < dt.Rows.Count && id != "")
            {
                // The Addresser filter makes r null for another user's post, which skips the loop
                // and leaves json unchanged.
                DataRow r = Lib.GetFields("WebOA_Lore", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + EscapeSql(id) + "' AND Addresser = '" + EscapeSql(HttpContext.Current.User.Identity.Name) + "'");
                for (int i = 0; r != null && i <= 9; i++)
                {
                    // A slot is free when its name is null or empty, e.g. with slots 0 and 2 taken
                    // and three files left, they go to slots 1, 3 and 4.
                    if (fromRow < dt.Rows.Count && string.IsNullOrEmpty(r["File" + i + "Name"].ToString()))
                    {
                        // Only the slot number from the loop counter is spliced into the SQL text;
                        // all values go in as parameters.
                        string myExeSql = "UPDATE WebOA_Lore SET File" + i + " = @File,File" + i + "Name = @FileName,File" + i + "Type = @FileType,File" + i + "Size = @FileSize WHERE id = @Id";
                        SqlConnection myConn = new SqlConnection(Lib.ConnWebOA);
                        SqlCommand myCmd = new SqlCommand(myExeSql, myConn);
                        try
                        {
                            myCmd.CommandTimeout = 600;
                            if (myConn.State != ConnectionState.Open)
                            {
                                myConn.Open();
                            }
                            myCmd.Parameters.Add("@File", SqlDbType.Image);
                            myCmd.Parameters["@File"].Value = dt.Rows[fromRow]["File0"];
                            myCmd.Parameters.AddWithValue("@FileName", dt.Rows[fromRow]["File0Name"].ToString());
                            myCmd.Parameters.AddWithValue("@FileType", dt.Rows[fromRow]["File0Type"].ToString());
                            myCmd.Parameters.AddWithValue("@FileSize", dt.Rows[fromRow]["File0Size"]);
                            myCmd.Parameters.AddWithValue("@Id", id);
                            myCmd.ExecuteScalar();
                            // Entries are joined with commas here and wrapped in brackets on
                            // return.
                            if (json == "")
                            {
                                json = "{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + Web.Lib.FmtJson(dt.Rows[fromRow]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt32(dt.Rows[fromRow]["File0Size"])) + "\"}";
                            }
                            else
                            {
                                json += ",{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + Web.Lib.FmtJson(dt.Rows[fromRow]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt32(dt.Rows[fromRow]["File0Size"])) + "\"}";
                            }
                            fromRow += 1;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        finally
                        {
                            myCmd.Dispose();
                            myConn.Close();
                            myConn.Dispose();
                        }
                    }
                }
            }

            // Returns [] when no file was copied.
            return '[' + json + ']';
        }
        /// <summary>
        /// Clears one attachment slot of the user's own post. fid must parse to 0–9 because it
        /// becomes part of the column names; otherwise false is returned without touching the
        /// database. Size is reset to 0, not NULL.
        /// </summary>
        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            int fileNo;
            if (!int.TryParse(fid, out fileNo) || fileNo < 0 || fileNo > 9)
            {
                return false;
            }
            return Lib.SetField("WebOA_Lore", "File" + fileNo + " = NULL, File" + fileNo + "Name = NULL, File" + fileNo + "Type = NULL, File" + fileNo + "Size = 0", "Id = '" + EscapeSql(id) + "' AND Addresser = '" + EscapeSql(HttpContext.Current.User.Identity.Name) + "'");
        }
    }
}
