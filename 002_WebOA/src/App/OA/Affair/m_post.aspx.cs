/*
 * Backs the affair compose form. save numbers, stamps and inserts or updates an affair. getFlows,
 * getFlow, getNodes and getClerk feed the form with the categories the user may start, one
 * category's settings, its next nodes and the handler of the next step. Attachments are staged
 * apart from the affair: setAttach copies chosen WebOA_File documents into a row that has no
 * Subject yet, getAttach reloads that row, and delFile clears one of its slots. save can then
 * complete that row through its id. The caller's account and display name are read from the forms
 * ticket's JSON user data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.App.OA.Affair
{
    public partial class m_post : System.Web.UI.Page
    {
        #region 保存
        [WebMethod]
        public static bool save(string id, string kind, string nodeText, string team, string title, string subject, string body, string memo, string recipients, string recipientsText, string orderNo)
        {
            // A non-empty orderNo only signals that a serial number is wanted. Its value is
            // replaced by the category's RuleList counter, and the counter is written back
            // incremented with its width kept, then prefixed with RuleListText. Example: RuleList
            // 0041 and RuleListText FW- give orderNo FW-0041 and store 0042; 999 would store 1000.
            // Int32.Parse throws if RuleList is not numeric.
            if (!String.IsNullOrEmpty(orderNo))
            {
                DataRow dr = Lib.GetFields("WebOA_AffairKind", "RuleList,RuleListText", "Code = '" + Quote(kind) + "'");
                orderNo = Convert.ToString(dr["RuleList"]);
                Lib.SetField("WebOA_AffairKind", "RuleList = '" + Quote(Convert.ToString(Int32.Parse(orderNo) + 1).PadLeft(orderNo.Length, '0')) + "'", "Code = '" + Quote(kind) + "'");
                orderNo = dr["RuleListText"] + orderNo;
            }

            //登录身份
            Dictionary<string, Object> jResult = (Dictionary<string, Object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

            // jResult must hold user and name keys; a missing key makes the dictionary indexer
            // throw. These values, not the posted fields, become the addresser.
            string addresser = jResult["user"].ToString();
            string addresserText = jResult["name"].ToString();

            //comment、memo
            string comment = "{\"index\":0,\"node\":\"" + kind + "\",\"nodeText\":\"" + nodeText + "\",\"clerk\":\"" + addresser + "\",\"clerkText\":\"" + addresserText + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\",\"result\":\"提交\",\"opinion\":\"\"}";
            // memo arrives as JSON members without braces and is wrapped into one object that
            // starts with the save time, account and name. For example, "a":"1" becomes
            // {"date":"…","user":"…","name":"…","a":"1"}. The comment above it records step index
            // 0 with the result 提交 by the sender.
            memo = "{\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"user\":\"" + jResult["user"].ToString() + "\",\"name\":\"" + jResult["name"].ToString() + "\"," + memo + "}";
 
            // An empty id inserts a new affair with Censor 1; any other id updates that row.
            if (id == "")
            {
                return Lib.Insert("WebOA_Affair"
                    , "kind,team,title,subject,body,recipients,recipientsText,addresser,addresserText,orderNo,comment,memo,censor"
                    , "'" + Quote(kind) + "','" + Quote(team) + "','" + Quote(title) + "','" + Quote(subject) + "','" + Quote(body) + "','" + Quote(recipients) + "','" + Quote(recipientsText) + "','" + Quote(addresser) + "','" + Quote(addresserText) + "','" + Quote(orderNo) + "','" + Quote(comment) + "','" + Quote(memo) + "',1");
            }
            else
            {
                // The update also resets SendTime to now and sets Censor to 1. It touches the row
                // only when its Addresser is the caller's identity name or the ticket's user. The
                // returned bool is whatever Lib.SetField reports.
                return Lib.SetField("WebOA_Affair"
                    , "kind = '" + Quote(kind) + "',team = '" + Quote(team) + "',title = '" + Quote(title) + "',subject = '" + Quote(subject) + "',body = '" + Quote(body) + "',recipients = '" + Quote(recipients) + "',recipientsText = '" + Quote(recipientsText) + "',addresser = '" + Quote(addresser) + "',addresserText = '" + Quote(addresserText) + "',orderNo = '" + Quote(orderNo) + "',comment = '" + Quote(comment) + "',memo = '" + Quote(memo) + "',SendTime = getdate(),censor = 1"
                    , "Id = '" + Quote(id) + "' AND (Addresser = '" + Quote(HttpContext.Current.User.Identity.Name) + "' OR Addresser = '" + Quote(addresser) + "')");
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; null becomes an
        /// empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        [WebMethod]
        public static string getFlows()
        {
            // The list comes from Lib.MyCode over the RuleWrite column with mode 1 for the caller,
            // serialised to JSON.
            return Lib.MyCode("WebOA_AffairKind", "RuleWrite", HttpContext.Current.User.Identity.Name, 1).ToJson();
        }

        [WebMethod]
        public static string getFlow(string code)
        {
            DataRow dr = Lib.GetFields("WebOA_AffairKind", "Target,Priority,RuleList,RuleModify,Comment,Memo,ImageType", "Code = '" + (code ?? "").Replace("'", "''") + "'");

            // The JSON is built by hand. comment, tip and seal pass through FmtJson, and Memo's
            // line breaks become <br> before that, so the form can show them as HTML. target,
            // priority, ruleList and ruleModify are inserted unencoded.
            return "{\"target\":\"" + dr["Target"] + "\",\"priority\":\"" + dr["Priority"] + "\",\"ruleList\":\"" + dr["RuleList"] + "\",\"ruleModify\":\"" + dr["RuleModify"] + "\",\"comment\":\"" + dr["Comment"].ToString().FmtJson() + "\",\"tip\":\"" + dr["Memo"].ToString().Replace("\r\n", "<br>").FmtJson() + "\",\"seal\":\"" + dr["ImageType"].ToString().FmtJson() + "\"}";
        }

        [WebMethod]
        public static string getNodes(string code, string nextNode)
        {
            // An empty nextNode lets Lib.NextNode work out the category's next nodes. Otherwise
            // nextNode is a quoted list such as '02','03' used in an IN clause, with all but
            // letters, digits, commas and quotes stripped.
            if (nextNode == "")
            {
                return Lib.NextNode("WebOA_AffairKind", code);
            }
            else
            {
                return Lib.GetTable("WebOA_AffairKind", "Code,Name", "Code in (" + Regex.Replace(nextNode ?? "", "[^0-9A-Za-z,']", "") + ")").ToJson();
            }
        }

        [WebMethod]
        public static string getClerk(string nextNode)
        {
            //登录身份
            Dictionary<string, Object> jResult = (Dictionary<string, Object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

            DataRow dr = Lib.GetFields("WebOA_AffairKind", "RuleWrite,RuleWriteText", "Code = '" + (nextNode ?? "").Replace("'", "''") + "'");

            // The next node's RuleWrite is either a code or an account. 0 makes the sender the
            // clerk, and 1 or 2 ask Lib.GetDirector, passing the sender's account, kind and that
            // number, for an account and a name. Any other value is returned as the clerk
            // unchanged.
            string clerk = dr["RuleWrite"].ToString();
            string clerkText = dr["RuleWriteText"].ToString();
            if (clerk == "0")
            {
                clerk = jResult["user"].ToString();
                clerkText = jResult["name"].ToString();
            }
            else if (clerk == "1" || clerk == "2")
            {
                string[] next = Lib.GetDirector(jResult["user"].ToString(), jResult["kind"].ToString(), int.Parse(clerk));
                clerk = next[0];
                clerkText = next[1];
            }

            return "{\"clerk\":\"" + clerk + "\",\"clerkText\":\"" + clerkText + "\"}";
        }
        #endregion

        #region 附件操作
        [WebMethod]
        public static string getAttach()
        {
            string data = "";

            // The staging row is the caller's affair without a Subject that has the lowest Id.
            // Only that one row is read.
            DataRow dr = Lib.GetFields("WebOA_Affair", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + Quote(HttpContext.Current.User.Identity.Name) + "' ORDER BY Id");
            if (dr != null)
            {
                data = "\"id\":\"" + dr["Id"] + "\"";
                // Only the ten slots File0 to File9 exist. Empty names are skipped, so the JSON
                // has keys only for filled slots, for example id plus file2Name and file2Size,
                // with sizes formatted by MaxUnit.
                for (int i = 0; i <= 9; i++)
                {
                    if (!String.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        data += ",\"file" + i + "Name\":\"" + dr["File" + i + "Name"].ToString().FmtJson() + "\",\"file" + i + "Size\":\"" + Convert.ToInt32(dr["File" + i + "Size"]).MaxUnit() + "\"";
                    }
                }

                return "{" + data + "}";
            }

            // No staging row gives an empty string rather than an empty JSON object.
            return "";
        }

        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string data = "";
            int i = 0;

            // srcId is a comma list of WebOA_File ids stripped to digits and commas. Lib.MyFiles
            // adds the condition on which files the caller may take. Only each source's File0 slot
            // is copied.
            DataTable dt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + Regex.Replace(srcId ?? "", "[^0-9,]", "") + ") AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));

            // Without an id, the first source creates a new staging row owned by the caller and
            // lands in slot 0. SCOPE_IDENTITY returns that row's Id, which the next block uses for
            // the remaining sources.
            if (i < dt.Rows.Count && id == "")
            {
                // The file bytes travel in the @File parameter, while name, type and size are
                // spliced into the text. File0Size is written unquoted as a number.
                string strSql = "INSERT INTO WebOA_Affair (Addresser,File0,File0Name,File0Type,File0Size) VALUES('" + Quote(HttpContext.Current.User.Identity.Name) + "',@File,'" + Quote(Convert.ToString(dt.Rows[i]["File0Name"])) + "','" + Quote(Convert.ToString(dt.Rows[i]["File0Type"])) + "'," + dt.Rows[i]["File0Size"] + "); SELECT SCOPE_IDENTITY()";
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand sqlComm = new SqlCommand(strSql, sqlConn);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    // CommandTimeout is in seconds; 600 gives large binary copies room to finish.
                    sqlComm.CommandTimeout = 600;
                    sqlComm.Parameters.Add("@File", SqlDbType.Image);
                    sqlComm.Parameters["@File"].Value = dt.Rows[i]["File0"];
                    id = sqlComm.ExecuteScalar().ToString();

                    data = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + dt.Rows[i]["File0Name"].ToString().FmtJson() + "\",\"fileSize\":\"" + Convert.ToInt32(dt.Rows[i]["File0Size"]).MaxUnit() + "\"}";
                    // i counts the sources already copied, so the next block starts at the second
                    // one.
                    i += 1;
                }
                catch (Exception)
                {
                    // The exception is rethrown unchanged; finally still releases the command and
                    // connection.
                    throw;
                }
                finally
                {
                    sqlComm.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }

            // Runs while sources remain: all of them for an existing id, or the rest after a new
            // row was made.
            if (i < dt.Rows.Count && id != "")
            {
                // The slot names are read once before the loop, so slots filled during the loop
                // are not read again.
                DataRow dr = Lib.GetFields("WebOA_Affair", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + (id ?? "").Replace("'", "''") + "'");

                // Each free slot, meaning one with an empty name, takes the next source in order
                // until the sources or the ten slots run out. Sources beyond the free slots are
                // not copied and do not appear in the result. Example: with slots 0 and 1 used and
                // three sources, the files go to slots 2, 3 and 4.
                for (int fid = 0; fid <= 9; fid++)
                {
                    if (i < dt.Rows.Count && String.IsNullOrEmpty(dr["File" + fid + "Name"].ToString()))
                    {
                        // fid picks the target columns, for example fid 3 writes File3, File3Name,
                        // File3Type and File3Size. The source is always its File0 columns.
                        string strSql = "UPDATE WebOA_Affair SET File" + fid + " = @File,File" + fid + "Name = '" + Quote(Convert.ToString(dt.Rows[i]["File0Name"])) + "',File" + fid + "Type = '" + Quote(Convert.ToString(dt.Rows[i]["File0Type"])) + "',File" + fid + "Size = '" + dt.Rows[i]["File0Size"] + "' WHERE id = '" + (id ?? "").Replace("'", "''") + "'";
                        SqlConnection sqlConn = new SqlConnection(Lib.ConnWebOA);
                        SqlCommand sqlComm = new SqlCommand(strSql, sqlConn);
                        try
                        {
                            sqlComm.CommandTimeout = 600;
                            if (sqlConn.State != ConnectionState.Open)
                            {
                                sqlConn.Open();
                            }
                            sqlComm.Parameters.Add("@File", SqlDbType.Image);
                            sqlComm.Parameters["@File"].Value = dt.Rows[i]["File0"];
                            sqlComm.ExecuteScalar();

                            // Entries are joined with commas so the brackets added at the end form
                            // a JSON array with one object per copied file. When a new row was
                            // created, its slot 0 entry is already in data.
                            if (data == "")
                            {
                                data = "{\"id\":\"" + id + "\",\"fid\":" + fid + ",\"fileName\":\"" + dt.Rows[i]["File0Name"].ToString().FmtJson() + "\",\"fileSize\":\"" + Convert.ToInt32(dt.Rows[i]["File0Size"]).MaxUnit() + "\"}";
                            }
                            else
                            {
                                data += ",{\"id\":\"" + id + "\",\"fid\":" + fid + ",\"fileName\":\"" + dt.Rows[i]["File0Name"].ToString().FmtJson() + "\",\"fileSize\":\"" + Convert.ToInt32(dt.Rows[i]["File0Size"]).MaxUnit() + "\"}";
                            }
                            i += 1;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        finally
                        {
                            sqlComm.Dispose();
                            sqlConn.Close();
                            sqlConn.Dispose();
                        }
                    }
                }
            }

            // When nothing was copied, the result is [].
            return '[' + data + ']';
        }

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            // fid keeps only digits and so selects a slot column such as File3. The id is also
            // reduced to digits, and the row must be the caller's own. Size is reset to 0, while
            // the other columns become NULL.
            fid = Regex.Replace(fid ?? "", "[^0-9]", "");
            return Lib.SetField("WebOA_Affair", "File" + fid + " = NULL,File" + fid + "Name = NULL,File" + fid + "Type = NULL,File" + fid + "Size = 0", "Id = " + Regex.Replace(id ?? "", "[^0-9]", "") + " AND Addresser = '" + Quote(HttpContext.Current.User.Identity.Name) + "'");
        }
        #endregion
    }
}
