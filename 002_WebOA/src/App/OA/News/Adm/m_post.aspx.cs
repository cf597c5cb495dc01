/*
 * Backs the author's news editor: it loads a draft or item, saves it, lists writable kinds, copies
 * stored files into an item's File0 to File9 slots, and clears a slot. setAttach with no item id
 * creates a row holding only Kind, Addresser and one file, with Subject left null. getEdit with an
 * empty id reopens such a row, and save with that row's id fills in the text. Every read and write
 * here is restricted to rows whose Addresser is the signed-in name.
 */
using System;
using System.Web;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Data.SqlClient;
using System.Collections.Generic;
using Web;

namespace WebOA.App.OA.News.Adm
{
    public class m_post : System.Web.UI.Page
    {
        [WebMethod]
        public static bool save(string id, string kind, string subject, string body)
        {
            // The forms ticket's UserData must hold a JSON object with "user" and "name" keys, or
            // the lookup throws. The login name is stored as addresser and the display name as
            // addresserText.
            Dictionary<string, object> userInfo = (Dictionary<string, object>)(new JavaScriptSerializer()).DeserializeObject(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            string user = userInfo["user"].ToString();
            string name = userInfo["name"].ToString();
            // An empty id inserts a new published item; otherwise the update touches only the row
            // with that Id owned by this user, and it also refreshes SendTime.
            if (id == "")
                return Lib.Insert("WebOA_News", "kind,subject,body,addresserText,addresser,censor", "'" + SqlText(kind) + "','" + SqlText(subject) + "','" + SqlText(body) + "','" + SqlText(name) + "','" + SqlText(user) + "',1");
            else
                return Lib.SetField("WebOA_News", "kind = '" + SqlText(kind) + "',subject = '" + SqlText(subject) + "',body = '" + SqlText(body) + "',addresserText = '" + SqlText(name) + "',addresser = '" + SqlText(user) + "',SendTime = getdate(),censor = 1", "Id = '" + SqlText(id) + "' AND Addresser = '" + SqlText(user) + "'");
        }

        [WebMethod]
        public static string getKind()
        {
            return Lib.ToJson(Lib.GetTable("WebOA_NewsKind", "Name,Code", " Censor = 1 AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code"));
        }

        [WebMethod]
        public static string getEdit(string id)
        {
            // With no id, this returns one of the user's rows whose Subject is still null, which
            // is the kind of draft setAttach creates. File sizes come back formatted through
            // dbo.MaxUnit.
            string rule = "Subject Is Null AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'";
            if (id != "") rule = "Id = '" + SqlText(id) + "' AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'";
            return Lib.ToJson(Lib.GetTable("WebOA_News", "TOP 1 Id,Kind,Subject,Body,File0Name,dbo.MaxUnit(File0Size) AS File0Size,File1Name,dbo.MaxUnit(File1Size) AS File1Size,File2Name,dbo.MaxUnit(File2Size) AS File2Size,File3Name,dbo.MaxUnit(File3Size) AS File3Size,File4Name,dbo.MaxUnit(File4Size) AS File4Size,File5Name,dbo.MaxUnit(File5Size) AS File5Size,File6Name,dbo.MaxUnit(File6Size) AS File6Size,File7Name,dbo.MaxUnit(File7Size) AS File7Size,File8Name,dbo.MaxUnit(File8Size) AS File8Size,File9Name,dbo.MaxUnit(File9Size) AS File9Size", rule));
        }

        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string json = "";
            int i = 0;
            // srcId is reduced to its integer entries, and Lib.MyFiles adds the condition on which
            // stored files this user may copy.
            srcId = SafeIds(srcId);
            DataTable mDt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + srcId + ") AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));
            // With no item id and at least one file, the first file goes into slot 0 of a new row
            // under kind 0001. SCOPE_IDENTITY returns the new Id, which becomes id for the
            // slot-filling step below.
            if (i < mDt.Rows.Count && id == "")
            {
                string strSql = "INSERT INTO WebOA_News (Kind,Addresser,File0,File0Name,File0Type,File0Size) VALUES('0001','" + SqlText(HttpContext.Current.User.Identity.Name) + "',@File,'" + SqlText(mDt.Rows[i]["File0Name"].ToString()) + "','" + SqlText(mDt.Rows[i]["File0Type"].ToString()) + "'," + mDt.Rows[i]["File0Size"] + "); SELECT SCOPE_IDENTITY()";
                SqlConnection ConnObj = new SqlConnection(Lib.ConnWebOA);
                SqlCommand Cmd = new SqlCommand(strSql, ConnObj);
                try
                {
                    if (ConnObj.State != ConnectionState.Open)
                        ConnObj.Open();
                    // 600 seconds leaves room for copying large binary content.
                    Cmd.CommandTimeout = 600;
                    Cmd.Parameters.Add("@File", SqlDbType.Image);
                    Cmd.Parameters["@File"].Value = mDt.Rows[i]["File0"];
                    id = Cmd.ExecuteScalar().ToString();
                    json = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Lib.FmtJson(mDt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(mDt.Rows[i]["File0Size"])) + "\"}";
                    // i counts files already placed, so the next step starts from the second file.
                    i++;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    Cmd.Dispose();
                    ConnObj.Close();
                    ConnObj.Dispose();
                }
            }
            // Remaining files are added only to an item this user owns.
            if (i < mDt.Rows.Count && id != "" && Lib.GetTable("WebOA_News", "Id", "Id = '" + SqlText(id) + "' AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'").Rows.Count > 0)
            {
                // Slot names are read once, after any insert above, so slot 0 filled by that
                // insert is already seen as taken.
                DataRow m = Lib.GetFields("WebOA_News", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + SqlText(id) + "'");
                // Free slots are filled in order; for example, with slots 0 and 2 in use and three
                // files left, the files land in slots 1, 3 and 4. Files beyond the last free slot
                // are neither stored nor listed in the result.
                for (int fid = 0; fid <= 9; fid++)
                {
                    if (i < mDt.Rows.Count && string.IsNullOrEmpty(m["File" + fid + "Name"].ToString()))
                    {
                        string strSql = "UPDATE WebOA_News SET File" + fid + " = @File,File" + fid + "Name = '" + SqlText(mDt.Rows[i]["File0Name"].ToString()) + "',File" + fid + "Type = '" + SqlText(mDt.Rows[i]["File0Type"].ToString()) + "',File" + fid + "Size = '" + mDt.Rows[i]["File0Size"] + "' WHERE id = '" + SqlText(id) + "'";
                        SqlConnection ConnObj = new SqlConnection(Lib.ConnWebOA);
                        SqlCommand Cmd = new SqlCommand(strSql, ConnObj);
                        try
                        {
                            Cmd.CommandTimeout = 600;
                            if (ConnObj.State != ConnectionState.Open)
                                ConnObj.Open();
                            Cmd.Parameters.Add("@File", SqlDbType.Image);
                            Cmd.Parameters["@File"].Value = mDt.Rows[i]["File0"];
                            Cmd.ExecuteScalar();
                            // Each placed file adds one JSON object, so the result is an array
                            // with one entry per stored file, or [] when nothing was stored.
                            if (json == "")
                                json = "{\"id\":\"" + id + "\",\"fid\":" + fid + ",\"fileName\":\"" + Lib.FmtJson(mDt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(mDt.Rows[i]["File0Size"])) + "\"}";
                            else
                                json += ",{\"id\":\"" + id + "\",\"fid\":" + fid + ",\"fileName\":\"" + Lib.FmtJson(mDt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(mDt.Rows[i]["File0Size"])) + "\"}";
                            i++;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        finally
                        {
                            Cmd.Dispose();
                            ConnObj.Close();
                            ConnObj.Dispose();
                        }
                    }
                }
            }
            return '[' + json + ']';
        }

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            int nId, nFid;
            // Both values must be integers, or nothing changes and false is returned; fid must
            // also be 0 to 9 to name an existing slot.
            if (!int.TryParse(id, out nId) || !int.TryParse(fid, out nFid))
                return false;
            // Clears the slot's content, name and type and sets its size to 0, only on the user's
            // own item. The blank name makes the slot free again for setAttach.
            return Lib.SetField("WebOA_News", "File" + nFid + " = NULL, File" + nFid + "Name = NULL, File" + nFid + "Type = NULL, File" + nFid + "Size = 0", "Id = " + nId + " AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'");
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal; null passes through
        /// unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SafeIds(string ids)
        {
            // Keeps the comma-separated entries that parse as integers, rewritten in plain form;
            // for example, " 5, x,07" becomes "5,7".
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
