/*
 * Talks to a remote HTTP JSON API whose base URL, credentials, cached access token and a counter
 * are kept in one system_Service row, which getToken or getToken2 reads. getToken pairs the
 * Password and POP3 columns for messaging, and getToken2 pairs SMTP_Password and SMTP for the
 * department and user calls. Each call builds a JSON body by string concatenation and sends it.
 * When the reply's errcode is 40014 or 42001, the call fetches a fresh token and repeats the same
 * request once. messageStock sends a message at once and logs it to system_SMS; rows left with
 * Censor 0 there are drained later by the parameterless messageSend, which messageSendTask wraps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

namespace Web
{
    /// <summary>
    /// 企业号
    /// </summary>
    public class Lib_wx
    {
        /// <summary>
        /// 读取缓存
        /// </summary>
        /// <param name="owner">缓存名称</param>
        /// <param name="refresh">更新</param>
        /// <returns>缓存的URL,缓存的TOKEN</returns>
        public static Dictionary<string, string> getToken(string owner, bool refresh)
        {
            // Stays null when there is no matching row, a credential is empty, the reply is blank
            // or errcode is nonzero, and callers read null as no usable service.
            Dictionary<string, string> data = null;
            // Only rows with SavePass = 1 match. Name is used as the base URL that "gettoken" is
            // appended to, so it must end with a separator. Email is sent as corpid, Password as
            // corpsecret, UserName becomes the agent id, POP3 holds the cached token and Amount a
            // counter.
            DataRow r = Lib.GetFields("system_Service", "Name, Email, Password, UserName, POP3, Amount", String.Format("Owner = '{0}' AND SavePass = 1", sqlText(owner)));
            if (r != null)
            {
                // A token is requested over the network only when refresh is asked for or none is
                // cached, and otherwise the cached POP3 value is returned without a request.
                if (refresh || String.IsNullOrWhiteSpace(r["POP3"].ToString()))
                {
                    // All three of base URL, corp id and secret must be non-empty, or data stays
                    // null even if a stale token is cached.
                    if (r["Name"].ToString() != "" && r["Email"].ToString() != "" && r["Password"].ToString() != "")
                    {
                        // 获得企业号访问TOKEN
                        string json = Lib.WebRequestGet(r["Name"].ToString() + "gettoken?corpid=" + r["Email"].ToString() + "&corpsecret=" + r["Password"].ToString(), Encoding.UTF8);
                        if (!String.IsNullOrWhiteSpace(json))
                        {
                            JavaScriptSerializer js = new JavaScriptSerializer();
                            Dictionary<string, object> dataToken = (Dictionary<string, object>)js.DeserializeObject(json);
                            // Only errcode 0 counts as success; any other code leaves data null
                            // and the cached token unchanged.
                            if (Convert.ToInt32(dataToken["errcode"]) == 0)
                            {
                                // The new token is written to the row whose Owner is 'SYS_WX1',
                                // whatever owner was read, so later getToken("SYS_WX1", false)
                                // calls reuse it.
                                Lib.SetField("system_Service", String.Format("POP3 = '{0}'", sqlText(dataToken["access_token"].ToString())), "Owner = 'SYS_WX1'");
                                // Every returned dictionary has exactly the string keys url, app,
                                // token and amount, and amount is the raw column text that callers
                                // parse with Convert.ToInt32.
                                data = new Dictionary<string, string>();
                                data.Add("url", r["Name"].ToString() ?? "");
                                data.Add("app", r["UserName"].ToString() ?? "");
                                data.Add("token", dataToken["access_token"].ToString() ?? "");
                                data.Add("amount", r["Amount"].ToString() ?? "");
                            }
                        }
                    }
                }
                else
                {
                    // Cached path: the same four keys, with token taken from POP3.
                    data = new Dictionary<string, string>();
                    data.Add("url", r["Name"].ToString() ?? "");
                    data.Add("app", r["UserName"].ToString() ?? "");
                    data.Add("token", r["POP3"].ToString() ?? "");
                    data.Add("amount", r["Amount"].ToString() ?? "");
                }
            }
            return data;
        }
        /// <summary>
        /// 发送单条消息
        /// </summary>
        /// <param name="touser">接收工号,多个以逗号分隔</param>
        /// <param name="content">消息</param>
        ///  <param name="wxData">初始数据</param>
        /// <returns>发送的结果json</returns>
        public static Dictionary<string, object> messageSend(string touser, string content, Dictionary<string, string> wxData)
        {
            Dictionary<string, object> dataSendResult= null;
            // Requires a base URL and agent id; the token is not checked, so an empty cached token
            // is still sent.
            if (wxData != null && wxData["url"].ToString() != "" && wxData["app"].ToString() != "")
            {
                string getUrl = wxData["url"].ToString() + "message/send?access_token=" + wxData["token"].ToString();
                // Commas in touser become '|', so "A01,A02" is sent as "A01|A02". agentid goes in
                // unquoted, so app must be numeric text, while touser and content are quoted and
                // escaped by jsonText.
                string json = @"{""touser"":" + jsonText(touser.Replace(',', '|')) + @", ""msgtype"":""text"", ""agentid"":" + wxData["app"].ToString() + @", ""text"":{""content"":" + jsonText(content) + @"}, ""safe"":0}";
                string jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataSendResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    // On either of these two codes the token is refetched with refresh forced and
                    // the identical body is posted once more. The second reply replaces the first,
                    // and there is no further retry.
                    if (Convert.ToInt32(dataSendResult["errcode"]) == 40014 || Convert.ToInt32(dataSendResult["errcode"]) == 42001)
                    {
                        // Only the local parameter is reassigned, so the caller's dictionary keeps
                        // its old token.
                        wxData = getToken("SYS_WX1", true);
                        if (wxData != null)
                        {
                            getUrl = wxData["url"].ToString() + "message/send?access_token=" + wxData["token"].ToString();
                            jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                            dataSendResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            // Null when wxData is null, url or app is empty, or the first reply is blank.
            return dataSendResult;
        }
        /// <summary>
        /// 消息记入SMS表
        /// </summary>
        /// <param name="users">接收工号</param>
        /// <param name="names">接收姓名</param>
        /// <param name="phones">接收手机</param>
        /// <param name="content">内容</param>
        /// <param name="source">程序来源</param>
        /// <returns>TRUE - 发 / FALSE - 未发</returns>
        public static bool messageStock(string users, string names, string phones, string content, string source)
        {
            // Uses the cached token; with no configured service nothing is sent or written and the
            // method returns false.
            Dictionary<string, string> wxData = getToken("SYS_WX1", false); ;
            if (wxData != null)
            {
                // The defaults kind 0, censor 0 and an empty comment mean a row stays eligible for
                // the queue, which is also the outcome when the send returns null.
                int kind = 0;
                int censor = 0;
                string comment = "";
                Dictionary<string, object> dataSendResult = messageSend(users, content, wxData);
                if (dataSendResult != null)
                {
                    // On errcode 0 the reply's invaliduser text is stored as the Comment.
                    if (Convert.ToInt32(dataSendResult["errcode"]) == 0)
                    {
                        kind = 1;
                        comment = dataSendResult["invaliduser"].ToString();
                    }
                    else
                    {
                        // After the in-call token retry has failed, Amount is raised by one so
                        // that the queue run's Amount > 0 check lets this row be retried later.
                        if (Convert.ToInt32(dataSendResult["errcode"]) == 40014 || Convert.ToInt32(dataSendResult["errcode"]) == 42001)
                        {
                            Lib.SetField("system_Service", "Amount = Amount + 1", "Owner = 'SYS_WX1'");
                        }
                        else if (Convert.ToInt32(dataSendResult["errcode"]) == 81013)
                        {
                            // 99 is above the queue's RevertAmount < 20 filter.
                            censor = 99;
                        }
                        // Every nonzero code is kept as text in Comment.
                        comment = dataSendResult["errcode"].ToString();
                    }
                }
                // Owner is 'SYS_WX1'; Censor takes kind (1 sent, 0 queued) and RevertAmount takes
                // censor (99 keeps the row out of the queue). Body is written as N'' so non-ASCII
                // text survives, and BodySize is the character count.
                return Lib.Insert("system_SMS", "Owner,Censor,Subject,Body,BodySize,Recipients,RecipientsText,Memo,Comment,RevertAmount",
                    "'SYS_WX1'," + kind + ",'" + sqlText(source) + "',N'" + content.Replace("'", "''") + "'," + content.Length + ",'" + sqlText(users) + "','" + sqlText(names) + "','" + sqlText(phones) + "','" + sqlText(comment) + "'," + censor);
            }
            // False only when no service data could be read.
            return false;
        }
        /// <summary>
        /// 发送队列消息
        /// </summary>
        public static void messageSend()
        {
            // The queue runs only when the stored Amount is above zero, and messageStock and this
            // method keep that counter.
            Dictionary<string, string> wxData = getToken("SYS_WX1", false);
            if (wxData != null && Convert.ToInt32(wxData["amount"]) > 0)
            {
                // Pending rows are those with Censor 0 and fewer than 20 attempts, oldest SendTime
                // first.
                DataTable table = Lib.GetTable("system_SMS", "Kind, Recipients, Subject, Body, Id", "Censor = 0 AND RevertAmount < 20 ORDER BY SendTime");
                // amount is reset to the pending count and lowered on each success or 81013 reply,
                // and the value left is written back at the end. Example: with 5 rows, 3 sent, 1
                // answered 81013 and 1 answered a retry code, 5 - 3 - 1 = 1 is stored.
                wxData["amount"] = table.Rows.Count.ToString();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Every row is sent with the token fetched before the loop, because a refresh
                    // inside messageSend does not update wxData here.
                    Dictionary<string, object> dataSendResult= messageSend(table.Rows[i]["Recipients"].ToString().Replace(',', '|'), table.Rows[i]["Body"].ToString(), wxData);
                    if (dataSendResult != null)
                    {
                        if (Convert.ToInt32(dataSendResult["errcode"]) == 0)
                        {
                            // Success sets Censor to 1, which takes the row out of the queue, and
                            // stamps RevertTime and counts the attempt.
                            Lib.SetField("system_SMS", "RevertTime = getdate(), RevertAmount = RevertAmount + 1, Censor=1, Comment = '" + sqlText(dataSendResult["invaliduser"].ToString()) + "'", "Id = '" + table.Rows[i]["Id"].ToString() + "'");
                            wxData["amount"] = (Convert.ToInt32(wxData["amount"]) - 1).ToString();
                        }
                        else if (Convert.ToInt32(dataSendResult["errcode"]) == 40014 || Convert.ToInt32(dataSendResult["errcode"]) == 42001)
                        {
                            // Retry codes only count the attempt, so the row is tried on later
                            // runs until RevertAmount reaches 20.
                            Lib.SetField("system_SMS", "RevertAmount = RevertAmount + 1, Comment = '" + dataSendResult["errcode"].ToString() + "'", "Id = '" + table.Rows[i]["Id"].ToString() + "'");
                        }
                        else if (Convert.ToInt32(dataSendResult["errcode"]) == 81013)
                        {
                            wxData["amount"] = (Convert.ToInt32(wxData["amount"]) - 1).ToString();
                            // RevertAmount 99 puts the row past the < 20 filter while Censor stays
                            // 0.
                            Lib.SetField("system_SMS", "RevertAmount = 99, Comment = '" + dataSendResult["errcode"].ToString() + "'", "Id = '" + table.Rows[i]["Id"].ToString() + "'");
                        }                        
                    }
                }
                // Stores the remaining count, so a run that clears everything sets Amount to 0 and
                // stops the next runs until messageStock raises it again.
                Lib.SetField("system_Service", "Amount = " + Convert.ToInt32(wxData["amount"]), "Owner = 'SYS_WX1'");
            }
        }
        /// <summary>
        /// 定时发送队列消息
        /// </summary>
        /// <param name="sender"></param>
        public static void messageSendTask(object sender)
        {
            // Runs one queue pass; sender is ignored.
            messageSend();
        }
        /// <summary>
        /// Same flow as getToken, but the secret comes from SMTP_Password and the token is cached
        /// in SMTP. The new token is likewise written to the 'SYS_WX1' row, and the department and
        /// user calls read their token from here.
        /// </summary>
        public static Dictionary<string, string> getToken2(string owner, bool refresh)
        {
            Dictionary<string, string> data = null;
            DataRow r = Lib.GetFields("system_Service", "Name, Email, SMTP_Password, UserName, SMTP, Amount", String.Format("Owner = '{0}' AND SavePass = 1", sqlText(owner)));
            if (r != null)
            {
                // A token is requested only when refresh is forced or the SMTP column is blank.
                if (refresh || String.IsNullOrWhiteSpace(r["SMTP"].ToString()))
                {
                    if (r["Name"].ToString() != "" && r["Email"].ToString() != "" && r["SMTP_Password"].ToString() != "")
                    {
                        // 获得企业号访问TOKEN
                        string json = Lib.WebRequestGet(r["Name"].ToString() + "gettoken?corpid=" + r["Email"].ToString() + "&corpsecret=" + r["SMTP_Password"].ToString(), Encoding.UTF8);
                        if (!String.IsNullOrWhiteSpace(json))
                        {
                            JavaScriptSerializer js = new JavaScriptSerializer();
                            Dictionary<string, object> dataToken = (Dictionary<string, object>)js.DeserializeObject(json);
                            if (Convert.ToInt32(dataToken["errcode"]) == 0)
                            {
                                // Stored in SMTP, leaving the messaging token in POP3 unchanged.
                                Lib.SetField("system_Service", String.Format("SMTP = '{0}'", sqlText(dataToken["access_token"].ToString())), "Owner = 'SYS_WX1'");
                                data = new Dictionary<string, string>();
                                data.Add("url", r["Name"].ToString() ?? "");
                                data.Add("app", r["UserName"].ToString() ?? "");
                                data.Add("token", dataToken["access_token"].ToString() ?? "");
                                data.Add("amount", r["Amount"].ToString() ?? "");
                            }
                        }
                    }
                }
                else
                {
                    data = new Dictionary<string, string>();
                    data.Add("url", r["Name"].ToString() ?? "");
                    data.Add("app", r["UserName"].ToString() ?? "");
                    data.Add("token", r["SMTP"].ToString() ?? "");
                    data.Add("amount", r["Amount"].ToString() ?? "");
                }
            }
            return data;
        }
        /// <summary>
        /// 创建部门
        /// </summary>
        public static Dictionary<string, object> deptCreate(string name, int parentid, int order, int id)
        {
            Dictionary<string, object> dataResult = null;
            // Unlike messageSend, this call and the ones after it require a non-empty url and
            // token before any request is made.
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            if (wxData != null && wxData["url"].ToString() != "" &&  wxData["token"].ToString() != "")
            {
                string getUrl = wxData["url"].ToString() + "department/create?access_token=" + wxData["token"].ToString();
                // parentid, order and id are ints written as JSON numbers, and only name is
                // quoted.
                string json = @"{""name"":" + jsonText(name) + @", ""parentid"":" + parentid + @", ""order"":" + order +  @", ""id"":" + id + @"}";
                string jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    // Same single retry as messageSend: on either code the token is refreshed
                    // through getToken2 and the identical body is posted again.
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            getUrl = wxData["url"].ToString() + "department/create?access_token=" + wxData["token"].ToString();
                            jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                            // The second reply replaces the first; null is returned only if the
                            // first attempt never ran or got a blank reply.
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        /// <summary>
        /// 更新部门信息
        /// </summary>
        public static Dictionary<string, object> deptUpdate(int id, string name, int order)
        {
            Dictionary<string, object> dataResult = null;
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
            {
                string getUrl = wxData["url"].ToString() + "department/update?access_token=" + wxData["token"].ToString();
                // Only id, name and order are sent; parentid is not part of this body.
                string json = @"{""id"":" + id + @", ""name"":" + jsonText(name) + @", ""order"":" + order + @"}";
                string jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            getUrl = wxData["url"].ToString() + "department/update?access_token=" + wxData["token"].ToString();
                            jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        public static Dictionary<string, object> deptDelete(int id)
        {
            Dictionary<string, object> dataResult = null;
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
            {
                // Delete is a GET with the int id in the query string, so there is no body to
                // escape.
                string jsonSendResult = Lib.WebRequestGet(wxData["url"].ToString() + "department/delete?access_token=" + wxData["token"].ToString() + "&id=" + id, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    // Refreshes and repeats the same GET once on either retry code.
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            jsonSendResult = Lib.WebRequestGet(wxData["url"].ToString() + "department/delete?access_token=" + wxData["token"].ToString() + "&id=" + id, Encoding.UTF8);
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        public static Dictionary<string, object> userCreate(string userid, string name, string mobile, string department, int order, string learder)
        {
            Dictionary<string, object> dataResult = null;
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
            {
                string getUrl = wxData["url"].ToString() + "user/create?access_token=" + wxData["token"].ToString();
                // department and learder go in unquoted, so the caller must pass text that is
                // already a valid JSON value, such as an array. The string fields are escaped by
                // jsonText, and order is an int.
                string json = @"{""userid"":" + jsonText(userid) + @", ""name"":" + jsonText(name) + @", ""mobile"":" + jsonText(mobile) + @", ""department"":" + department + @", ""order"":" + order + @",""is_leader_in_dept"":" + learder + @"}";
                string jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    // One refresh and repeat on either retry code, as in the other calls.
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            getUrl = wxData["url"].ToString() + "user/create?access_token=" + wxData["token"].ToString();
                            jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        public static Dictionary<string, object> userUpdate(string userid, string name, string mobile, string department, int order, string learder)
        {
            Dictionary<string, object> dataResult = null;
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
            {
                string getUrl = wxData["url"].ToString() + "user/update?access_token=" + wxData["token"].ToString();
                // The body is identical to userCreate's and only the endpoint differs.
                string json = @"{""userid"":" + jsonText(userid) + @", ""name"":" + jsonText(name) + @", ""mobile"":" + jsonText(mobile) + @", ""department"":" + department + @", ""order"":" + order + @",""is_leader_in_dept"":" + learder + @"}";
                string jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            getUrl = wxData["url"].ToString() + "user/update?access_token=" + wxData["token"].ToString();
                            jsonSendResult = Lib.WebRequestPost(getUrl, json, Encoding.UTF8);
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        public static Dictionary<string, object> userDelete(string userid)
        {
            Dictionary<string, object> dataResult = null;
            Dictionary<string, string> wxData = getToken2("SYS_WX1", false);
            // Only the url is checked before the first request, and the token is checked before
            // the repeat.
            if (wxData != null && wxData["url"].ToString() != "")
            {
                // userid is URL-escaped and a null becomes empty, so "a b" is sent as "a%20b".
                string jsonSendResult = Lib.WebRequestGet(wxData["url"].ToString() + "user/delete?access_token=" + wxData["token"].ToString() + "&userid=" + Uri.EscapeDataString(userid ?? ""), Encoding.UTF8);
                if (!String.IsNullOrWhiteSpace(jsonSendResult))
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                    if (Convert.ToInt32(dataResult["errcode"]) == 40014 || Convert.ToInt32(dataResult["errcode"]) == 42001)
                    {
                        wxData = getToken2("SYS_WX1", true);
                        if (wxData != null && wxData["url"].ToString() != "" && wxData["token"].ToString() != "")
                        {
                            jsonSendResult = Lib.WebRequestGet(wxData["url"].ToString() + "user/delete?access_token=" + wxData["token"].ToString() + "&userid=" + Uri.EscapeDataString(userid ?? ""), Encoding.UTF8);
                            dataResult = (Dictionary<string, object>)js.DeserializeObject(jsonSendResult);
                        }
                    }
                }
            }
            return dataResult;
        }
        /// <summary>
        /// Doubles single quotes for use inside SQL string literals: "O'Neil" becomes "O''Neil",
        /// and null becomes "".
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns a quoted JSON string literal with null as the empty string, so a"b becomes
        /// "a\"b" including the outer quotes.
        /// </summary>
        private static string jsonText(string value)
        {
            return new JavaScriptSerializer().Serialize(value ?? "");
        }
    }
}
