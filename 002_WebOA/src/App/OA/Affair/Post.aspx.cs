/*
 * Page methods that the submit page calls from script. getKind lists the approved top-level affair
 * kinds the user may write to under MyRule mode 1; getFlow, getNode, getClerk and delFile pass
 * their work to Work. setData builds the first Comment entry from the forms ticket's user data
 * and, when asked, takes a serial number from the kind's RuleList counter. It then inserts a new
 * WebOA_Affair row or updates one the user sent, and answers with data and error JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI.HtmlControls;

namespace WebOA.App.OA.Affair
{
    public class Post : System.Web.UI.Page
    {
        protected HtmlForm form1;

        [WebMethod]
        public static string getKind()
        {
            // The JSON envelope is assembled by hand, with the kinds array under data and an empty
            // error.
            return "{\"data\":" + Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Code,Name,Memo,RuleReadText", "ParentId = 0 AND Censor = 1 AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " ORDER BY OrderNo,Code")) + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getFlow(string code)
        {
            return Work.getFlow(code);
        }

        [WebMethod]
        public static string getNode(string node, string nextNode)
        {
            return Work.getNode(node, nextNode);
        }

        [WebMethod]
        public static string getClerk(string nextNode)
        {
            return Work.getClerk(nextNode, HttpContext.Current.User.Identity.Name);
        }

        [WebMethod]
        public static string setData(string id, string kind, string nodeText, string team, string title, string subject, string url, string body, string memo, string recipients, string recipientsText, string orderNo)
        {
            // UserData is read as a JSON object of strings and its user and name keys are used; a
            // missing key throws KeyNotFoundException, and a non-forms identity throws
            // InvalidCastException.
            Dictionary<string, string> ticket = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            // The first flow entry: index 0, the kind as node, the submitter as clerk, the current
            // time to the minute, result "提交" and an empty opinion.
            string comment = "{\"index\":0,\"node\":\"" + Lib.FmtJson(kind) + "\",\"nodeText\":\"" + Lib.FmtJson(nodeText) + "\",\"clerk\":\"" + ticket["user"] + "\",\"clerkText\":\"" + Lib.FmtJson(ticket["name"]) + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\",\"result\":\"提交\",\"opinion\":\"\"}";
            using (SqlConnection conn = new SqlConnection(Lib.ConnWebOA))
            using (SqlCommand cmd = new SqlCommand("SELECT RuleList, RuleListText FROM WebOA_AffairKind WHERE Code = @Kind", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@Kind", kind ?? "");
                // A non-empty orderNo only requests a number; its value is replaced below.
                if (!string.IsNullOrEmpty(orderNo))
                {
                    string list = "", prefix = "";
                    using (SqlDataReader dr = cmd.ExecuteReader())
                        if (dr.Read()) { list = dr[0].ToString(); prefix = dr[1].ToString(); }
                    int next;
                    // Only a numeric counter is advanced, keeping its width, so "0099" becomes
                    // "0100"; once "9999" is reached, the next value "10000" is one digit wider.
                    if (int.TryParse(list, out next))
                    {
                        cmd.CommandText = "UPDATE WebOA_AffairKind SET RuleList = @RuleList WHERE Code = @Kind";
                        cmd.Parameters.AddWithValue("@RuleList", (next + 1).ToString().PadLeft(list.Length, '0'));
                        cmd.ExecuteNonQuery();
                    }
                    // The stored number is the counter's value before the increment, so prefix
                    // plus "0099" is used in that example.
                    orderNo = prefix + list;
                }
                string[] names = { "Kind", "Team", "Title", "Subject", "Url", "Body", "Memo", "Comment", "Recipients", "RecipientsText", "Addresser", "AddresserText", "OrderNo" };
                object[] values = { kind, team, title, subject, url, body, memo, comment, recipients, recipientsText, ticket["user"], ticket["name"], orderNo };
                // The loop starts at 1 because @Kind was already added for the SELECT on this
                // reused command; null values become "".
                for (int i = 1; i < names.Length; i++) cmd.Parameters.AddWithValue("@" + names[i], values[i] ?? "");
                // @Id is added for inserts too, where the statement never refers to it.
                cmd.Parameters.AddWithValue("@Id", id ?? "");
                // Without an id, a row is inserted with all thirteen columns and Censor 1. With an
                // id, only the row whose Addresser is the current user is updated, and SendTime
                // and RevertTime are restamped.
                cmd.CommandText = string.IsNullOrEmpty(id) ? "INSERT INTO WebOA_Affair (" + string.Join(",", names) + ",Censor) VALUES (@" + string.Join(",@", names) + ",1)"
                    : "UPDATE WebOA_Affair SET " + string.Join(",", Array.ConvertAll(names, n => n + " = @" + n)) + ",SendTime = getdate(),RevertTime = getdate(),Censor = 1 WHERE Id = @Id AND Addresser = @Addresser";
                // An update of a missing Id, or of an affair sent by someone else, changes no row
                // and is reported as a failure.
                bool pass = cmd.ExecuteNonQuery() > 0;
                return "{\"data\":\"" + (pass ? "当前事务提交成功！" : "") + "\",\"error\":\"" + (pass ? "" : "当前事务提交失败！") + "\"}";
            }
        }

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            return Work.delFile(id, fid);
        }
    }
}
