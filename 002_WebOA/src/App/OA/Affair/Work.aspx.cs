/*
 * Serves the affair-handling page through static page methods that read and write rows of
 * WebOA_Affair and look up workflow steps in WebOA_AffairKind. Each method returns a hand-built
 * JSON string, mostly shaped as {"data":...,"error":...}. getData stores a time-based token in the
 * session under affairWorkVerify and returns it to the client; setData writes only when the posted
 * verify equals that token, and clears it on success so that a resubmission is refused. setAttach
 * copies attachments into the ten File0–File9 slot groups of a row, and delFile empties one slot.
 * Most string values go into SQL text after SqlText doubles their single quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Web.Security;
using Web;

namespace WebOA.App.OA.Affair
{
    public class Work : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list into a quoted SQL IN list: each item is trimmed of spaces and
        /// surrounding single quotes, escaped, then requoted, so " A01,'B02' " becomes 'A01','B02'.
        /// An empty string yields a single '' item, and value must not be null because Split is
        /// called on it.
        /// </summary>
        private static string SqlList(string value)
        {
            StringBuilder list = new StringBuilder();
            foreach (string item in value.Split(','))
            {
                string code = item.Trim().Trim('\'');
                list.Append((list.Length == 0 ? "" : ",") + "'" + SqlText(code) + "'");
            }
            return list.ToString();
        }

        /// <summary>
        /// True only for a single digit 0–9, the index of one attachment slot group; column names
        /// are concatenated from this value, so anything longer or non-digit is rejected before SQL
        /// is built.
        /// </summary>
        private static bool IsFileIndex(string fid)
        {
            return fid != null && fid.Length == 1 && fid[0] >= '0' && fid[0] <= '9';
        }

        /// <summary>
        /// Resolves recipients through Lib.GetUsers (keys "uers", "names", "phones") and hands them
        /// and a one-line notice to Lib_wx.messageStock, returning its result. The approval result
        /// "同意" gives subject【sender】——node：clerk result → next node; any other result reverses the
        /// arrow to next node ← node. setData passes title as nextNodeText.
        /// </summary>
        public static Boolean Remind(string subject, string addresserText, string recipients, string result, string nodeText, string nextNodeText,string clerkText)
        {
            Dictionary<string, string> Users = Lib.GetUsers(recipients);
            string Text = String.Format("{0}【{1}】——{2}：{3}{4} → {5}", subject, addresserText, nodeText, clerkText, result, nextNodeText);
            if (result != "同意")
            {
                Text = String.Format("{0}【{1}】——{2} ← {3}：{4}{5}", subject, addresserText, nextNodeText, nodeText, clerkText, result);
            }
            return Lib_wx.messageStock(Users["uers"], Users["names"], Users["phones"], Text, "网络办公->事务办理");
        }

        [System.Web.Services.WebMethod]
        public static string getFlow(string code)
        {
            DataRow Record = Lib.GetFields("WebOA_AffairKind", "Url,Target,Priority,Joint,RuleRead,RuleModify,RuleModifyText,Memo,Comment,Script,Image,ImageType", "Code = '" + SqlText(code) + "'");
            string Seal = "";
            // The seal becomes a data URI only when ImageType is non-empty, e.g. image/png yields
            // data:image/png;base64, followed by the Image bytes in Base64.
            if (Record["ImageType"].ToString() != "")
            {
                Seal = "data:" + Record["ImageType"].ToString() + ";base64," + Convert.ToBase64String((Byte[])Record["Image"]);
            }
            // Joint is written unquoted and lowercased, so a boolean True becomes the JSON literal
            // true; only comment and script are passed through Lib.FmtJson.
            string Json = "{\"priority\":\"" + Record["Priority"].ToString() + "\",\"url\":\"" + Record["Url"].ToString() + "\",\"target\":\"" + Record["Target"].ToString() + "\",\"ruleRead\":\"" + Record["RuleRead"].ToString() + "\",\"joint\":" + Record["Joint"].ToString().ToLower() + ",\"ruleModify\":\"" + Record["RuleModify"].ToString() + "\",\"ruleModifyText\":\"" + Record["RuleModifyText"].ToString() + "\",\"comment\":\"" + Lib.FmtJson(Record["Comment"].ToString()) + "\",\"script\":\"" + Lib.FmtJson(Record["Script"].ToString()) + "\",\"seal\":\"" + Seal + "\"}";
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getNode(string node, string nextNode)
        {
            string Data = "";
            // An empty nextNode lets Lib.NextNode choose the following step from node. Otherwise
            // the listed codes are looked up, keeping only rows with Censor = 1, ordered by
            // OrderNo then Code.
            if (nextNode == "")
            {
                Data = Lib.NextNode("WebOA_AffairKind", node);
            }
            else
            {
                Data = Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Code,Name", "Code in (" + SqlList(nextNode) + ") AND Censor = 1 ORDER BY OrderNo,Code"));
            }
            return "{\"data\":" + Data + ",\"error\":\"\"}";
        }
        [System.Web.Services.WebMethod]
        public static string getBack(string node)
        {
            string Data = Lib.BackNode("WebOA_AffairKind", node);
            return "{\"data\":" + Data + ",\"error\":\"\"}";
        }
        [System.Web.Services.WebMethod]
        public static string getNodes(string node)
        {
            // Returns names and writer rules of steps whose code shares node's first four
            // characters and whose OrderNo is at or after node's own, i.e. the current and later
            // steps of the same flow. node needs at least four characters or Substring throws.
            string Json = Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Name, RuleWriteText", "Code LIKE '" + SqlText(node.Substring(0, 4)) + "%' AND OrderNo >= (SELECT OrderNo FROM WebOA_AffairKind WHERE Code = '" + SqlText(node) + "') AND Censor = 1 ORDER BY OrderNo,Code"));
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getClerk(string nextNode,string addresser)
        {
            var serializer = new JavaScriptSerializer();
            Dictionary<string, string> Ticket = serializer.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
            DataRow Record = Lib.GetFields("WebOA_AffairKind", "RuleWrite,RuleWriteText,Total", "Code = '" + SqlText(nextNode) + "'");
            string RuleWriteIdentity = Record["RuleWrite"].ToString();
            string RuleWrite = Record["RuleWriteText"].ToString();
            string Remind = Record["Total"].ToString();
            // RuleWrite values "1" and "2" are replaced by the result of Lib.GetDirector for the
            // addresser's user Kind, with 1 or 2 passed as the level. Its first two elements
            // become clerk and clerkText; any other RuleWrite value is returned as stored.
            if (RuleWriteIdentity == "1" || RuleWriteIdentity == "2")
            {
                string HeadKind = Lib.GetField("system_UserDetail", "Kind", "UserName = '" + SqlText(addresser) + "'");
                string[] Headstr = Lib.GetDirector(addresser, HeadKind, int.Parse(RuleWriteIdentity));
                RuleWriteIdentity = Headstr[0];
                RuleWrite = Headstr[1];
            }        
            // The step's Total column is returned under the key remind.
            string Json = "{\"clerk\":\"" + RuleWriteIdentity + "\",\"clerkText\":\"" + RuleWrite + "\",\"remind\":\"" + Remind + "\"}";
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }
        [System.Web.Services.WebMethod]
        public static string getRemind(string nextNode)
        {
            string Json = "{\"remind\":\"" + Lib.GetField("WebOA_AffairKind", "Total", "Code = '" + SqlText(nextNode) + "'") + "\"}";
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }
        [System.Web.Services.WebMethod]
        public static string getUser(string name)
        {
            // Maps a display name (TrueName) to the matching UserName, returned as a bare JSON
            // string in data.
            return "{\"data\":\"" + Lib.GetField("system_UserDetail", "UserName", "TrueName = '" + SqlText(name) + "'") + "\",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            string table = "WebOA_Affair";
            string fields = "Id,Kind,Team,Title,Subject,Url,Body,Memo,Comment,Addresser,AddresserText, Recipients, RecipientsText, SendTime, File0Name, File0Size,File0Node,File1Name,File1Size,File1Node,File2Name,File2Size,File2Node,File3Name,File3Size,File3Node,File4Name,File4Size,File4Node,File5Name,File5Size,File5Node,File6Name,File6Size,File6Node,File7Name,File7Size,File7Node,File8Name,File8Size,File8Node,File9Name,File9Size,File9Node";
            // The id filter is joined with Lib.MyRule on Recipients for the current user, so the
            // row is returned only when that rule also matches; otherwise the method falls through
            // to the error reply.
            string filter = "Id = '" + SqlText(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0);
            DataRow Record = Lib.GetFields(table, fields, filter);
            if (Record!=null)
            { 
                string attachment = "";
                // Emits one attachment object per slot whose FileNName is non-empty, with fid as
                // the slot number 0–9 and the size formatted by Lib.MaxUnit.
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(Record["File" + i + "Name"].ToString()))
                    {
                        attachment += (attachment == "" ? "" : ",") + "{\"id\":\"" + Record["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + Lib.FmtJson(Record["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(Record["File" + i + "Size"])) + "\",\"fileNode\":\"" + Record["File" + i + "Node"].ToString() + "\"}";
                    }
                }
                // The token is the current time as HHmmssffff, e.g. 14:05:09.1234 gives
                // "1405091234"; setData compares the client's verify against it.
                HttpContext.Current.Session["affairWorkVerify"] = DateTime.Now.ToString("HHmmssffff");
                Dictionary<string, string> Users = Lib.GetUsers(Record["Recipients"].ToString());
                // memo and comment are inserted unquoted after Lib.SpclJson. comment is wrapped in
                // brackets because setData stores it as comma-separated objects.
                string Json = "{\"id\":\"" + Record["Id"].ToString() + "\",\"kind\":\"" + Record["Kind"].ToString() + "\",\"team\":\"" + Record["Team"].ToString() + "\",\"title\":\"" + Lib.FmtJson(Record["Title"].ToString()) + "\",\"subject\":\"" + Lib.FmtJson(Record["Subject"].ToString()) + "\",\"url\":\"" + Lib.FmtJson(Record["Url"].ToString()) + "\",\"body\":\"" + Lib.FmtJson(Record["Body"].ToString()) + "\",\"memo\":" + Lib.SpclJson(Record["Memo"].ToString()) + ",\"comment\":[" + Lib.SpclJson(Record["Comment"].ToString()) + "],\"file\":[" + attachment + "],\"addresser\":\"" + Record["Addresser"].ToString() + "\",\"addresserText\":\"" + Record["AddresserText"].ToString() + "\",\"recipients\":\"" + Users["uers"] + "\",\"recipientsText\":\"" + Users["names"] + "\",\"sendTime\":\"" + Record["sendTime"].ToString() + "\"}";
                // Lib.MyView is called only when Lib.InRule matches the current user; id is parsed
                // as int here, so it must be numeric.
                if (Lib.InRule(Record["Recipients"].ToString(), HttpContext.Current.User.Identity.Name, 0))
                {
                    Lib.MyView("WebOA_Affair", int.Parse(id));
                }
                return "{\"data\":" + Json + ",\"error\":\"\",\"verify\":\"" + HttpContext.Current.Session["affairWorkVerify"] + "\"}";
            }
            // The error reply still carries the current session token, which stays unchanged.
            return "{\"data\":\"\",\"error\":\"该信息不存在（数据可能过期了）！\",\"verify\":\"" + HttpContext.Current.Session["affairWorkVerify"] + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getRecipients(string id)
        {
            string table = "WebOA_Affair";
            string fields = "Recipients, RecipientsText";
            string filter = "Id = '" + SqlText(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0);
            DataRow Record = Lib.GetFields(table, fields, filter);
            if (Record != null)
            {
                Dictionary<string, string> Users = Lib.GetUsers(Record["Recipients"].ToString());
                // On success the reply is a bare object with no data/error wrapper, unlike the
                // error reply below.
                return "{\"recipients\":\"" + Users["uers"] + "\",\"recipientsText\":\"" + Users["names"] + "\"}";
            }
            return "{\"data\":\"\",\"error\":\"该信息不存在（数据可能过期了）！\",\"verify\":\"" + HttpContext.Current.Session["affairWorkVerify"] + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setData(string id, string index, string node, string nodeText, string team, string title, string subject, string url, string memo, string result, string opinion, string recipients, string recipientsText, string addresserText, Boolean remind, string verify)
        {
            string cue = "", error = "";
            // Requires that an earlier getData in the same session stored affairWorkVerify.
            if (verify == HttpContext.Current.Session["affairWorkVerify"].ToString())
            {
                var serializer = new JavaScriptSerializer();
                Dictionary<string, string> Ticket = serializer.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
                // Builds one comment object to append to the stored list. Its values are
                // quote-doubled because the object is placed inside a SQL literal, and opinion
                // also escapes double quotes. index is inserted unquoted and so must be numeric;
                // date uses a format such as 2024-01-31 09:05.
                string CommentText = "{\"index\":" + SqlText(index) + ",\"node\":\"" + SqlText(node) + "\",\"nodeText\":\"" + SqlText(nodeText) + "\",\"clerk\":\"" + SqlText(Ticket["user"]) + "\",\"clerkText\":\"" + SqlText(Ticket["name"]) + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\",\"result\":\"" + SqlText(result) + "\",\"opinion\":\"" + opinion.Replace("'", "''").Replace("\"", "\\\"") + "\"}";
                // The CASE stores just the new object when comment is NULL, and otherwise appends
                // a comma and the object, building the list that getData wraps in brackets. The
                // same update resets RuleRead, RuleReadText and ViewAmount, sets Censor = 1 and
                // stamps RevertTime.
                if (Lib.SetField("WebOA_Affair", "team = '" + SqlText(team) + "', title = '" + SqlText(title) + "', subject = '" + SqlText(subject) + "', url = '" + SqlText(url) + "', memo = '" + SqlText(memo) + "', comment = (CASE WHEN comment IS NULL THEN '' ELSE comment + ',' END) + '" + CommentText + "', recipients = '" + SqlText(recipients) + "', recipientsText = '" + SqlText(recipientsText) + "', RevertTime = getdate(), RuleRead = NULL, RuleReadText = NULL, ViewAmount = 0, Censor = 1", "id = '" + SqlText(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0)))
                {
                    cue = "当前事务办理成功！";
                    // Clearing the token makes a second post with the same verify value fail with
                    // the repeat-submit error.
                    HttpContext.Current.Session["affairWorkVerify"] = "";
                    if (remind)
                    {
                        // Sends the notice only after a successful write and only when the client
                        // asked for it.
                        Remind(subject, addresserText, recipients, result, nodeText, title, Ticket["name"]);
                    }
                }
                else
                {
                    error = "当前事务办理失败！";
                }
            }
            else
            {
                error = "请不要重复提交（刷新）！";
            }
            return "{\"data\":\"" + cue + "\",\"error\":\"" + error + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setAttach(string id, string srcId, string srcFid, string node)
        {
            StringBuilder associatedArray = new StringBuilder();
            StringBuilder fields = new StringBuilder();
            StringBuilder values = new StringBuilder();
            // Every listed source index must pass IsFileIndex, or ArgumentException is thrown
            // before any query runs.
            string[] srcFids = srcFid.Split(',');
            foreach (string fid in srcFids)
            {
                if (!IsFileIndex(fid))
                {
                    throw new ArgumentException("srcFid");
                }
                fields.Append((fields.Length == 0 ? "" : ",") + "File" + fid + ",File" + fid + "Name,File" + fid + "Type,File" + fid + "Size");
            }
            // Reads the selected slot columns from the source row, which is visible only under the
            // same recipients rule.
            DataRow Record = Lib.GetFields("WebOA_Affair", fields.ToString(), "Id = '" + SqlText(srcId) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0));//原始附件
            SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandTimeout = 600;
            try
            {
                //打开数据库
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                // An empty or "null" id inserts a new row owned by the current user, with the
                // copied files renumbered from slot 0 in list order.
                if (id == "" || id == "null")
                {
                    //数据ID值为空或NULL时相当于新建时和新增附件时
                    fields.Clear();
                    int n = 0;
                    foreach (string fid in srcFids)
                    {
                        //创建参数
                        cmd.Parameters.Add("@File" + n, SqlDbType.Image);
                        // The binary content goes in as a parameter. Name, type and node are
                        // quote-escaped literals, and Size is copied into the SQL as stored.
                        cmd.Parameters["@File" + n].Value = Record["File" + fid];
                        fields.Append((fields.Length == 0 ? "Addresser," : ",") + "File" + n + ",File" + n + "Name,File" + n + "Type,File" + n + "Size,File" + n + "Node");
                        values.Append((values.Length == 0 ? "'" + SqlText(HttpContext.Current.User.Identity.Name) + "'," : ",") + "@File" + n + ",'" + SqlText(Record["File" + fid + "Name"].ToString()) + "','" + SqlText(Record["File" + fid + "Type"].ToString()) + "'," + Record["File" + fid + "Size"] + ",'" + SqlText(node) + "'");
                        associatedArray.Append((associatedArray.Length == 0 ? "" : ",") + "{\"id\":\"{id}\",\"fid\":\"" + n + "\",\"fileName\":\"" + Lib.FmtJson(Record["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit((long)Convert.ToInt32(Record["File" + fid + "Size"])) + "\",\"fileNode\":\"" + node + "\"}");
                        n++;
                        // At most ten files are copied; any further indexes are ignored.
                        if (n == 10) break;//目前只限10个附件
                    }
                    cmd.CommandText = "INSERT INTO WebOA_Affair (" + fields + ") VALUES(" + values + "); SELECT SCOPE_IDENTITY()";
                    // SCOPE_IDENTITY returns the new row id, which then replaces the {id}
                    // placeholder in every returned attachment object.
                    id = cmd.ExecuteScalar().ToString();
                    associatedArray.Replace("{id}", id);
                }
                else
                {
                    // For an existing row, the ten slot names are read so that the copied files
                    // can go into empty slots.
                    DataRow myRecord = Lib.GetFields("WebOA_Affair", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + SqlText(id) + "' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0));//原始附件
                    fields.Clear();
                    int n = 0;
                    int myfn, fidn = 0;
                    foreach (string fid in srcFids)
                    {
                        // Each search starts after the last slot filled, so every source file
                        // takes a distinct empty slot. For example, with slots 0, 1 and 3 occupied
                        // and srcFid "2,5", file 2 lands in slot 2 and file 5 in slot 4. A file
                        // with no empty slot left gets nothing.
                        for (myfn = fidn; myfn <= 9; myfn++)
                        {
                            if (string.IsNullOrEmpty(myRecord["File" + myfn + "Name"].ToString()))//找到空字段
                            {
                                //创建参数
                                cmd.Parameters.Add("@File" + myfn, SqlDbType.Image);
                                cmd.Parameters["@File" + myfn].Value = Record["File" + fid];
                                fields.Append((fields.Length == 0 ? "" : ",") + "File" + myfn + " = @File" + myfn + ",File" + myfn + "Name = '" + SqlText(Record["File" + fid + "Name"].ToString()) + "',File" + myfn + "Type = '" + SqlText(Record["File" + fid + "Type"].ToString()) + "', File" + myfn + "Size = " + Record["File" + fid + "Size"] + ", File" + myfn + "Node = '" + SqlText(node) + "'");
                                associatedArray.Append((associatedArray.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":\"" + myfn + "\",\"fileName\":\"" + Lib.FmtJson(Record["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit((long)Convert.ToInt32(Record["File" + fid + "Size"])) + "\",\"fileNode\":\"" + node + "\"}");
                                fidn = myfn + 1;
                                break;
                            }
                        }
                        n++;
                    }
                    cmd.CommandText = "UPDATE WebOA_Affair SET " + fields + " WHERE id = '" + SqlText(id) + "'";
                    cmd.ExecuteScalar();
                }
                string cue = "";
                // An empty result array is reported as the ten-attachment limit.
                if (associatedArray.Length == 0) cue = "附件上传失败：最多只能上传10个附件！";
                return "{\"data\":[" + associatedArray + "], \"error\":\"" + cue + "\"}";
            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                // Runs on every outcome, so the command and connection are released even when the
                // query throws.
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        [System.Web.Services.WebMethod]
        public static Boolean delFile(string id, string fid)
        {
            if (!IsFileIndex(fid))
            {
                return false;
            }
            // Clears one slot when the row's Addresser is the current user or the recipients rule
            // matches, and returns Lib.SetField's result. Size is set to 0 and Name to NULL, so
            // getData no longer lists the slot.
            return Lib.SetField("WebOA_Affair", "File" + fid + " = NULL, File" + fid + "Name = NULL, File" + fid + "Type = NULL, File" + fid + "Size = 0", "Id = '" + SqlText(id) + "' AND (Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' OR " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0) + ")");
        }
    }
}
