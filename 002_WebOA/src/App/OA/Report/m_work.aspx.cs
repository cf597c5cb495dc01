/*
 * Lets a recipient fill in a report. Memo holds every writer's entries as a comma-joined run of
 * JSON objects. select returns the template, the caller's own entries and an edit flag; insert
 * appends an entry and records the writer in RuleWrite and RuleWriteText; update swaps one of the
 * caller's entries for new text. identity gives the client the date, user and name members that
 * open an entry. Entries are found only by that opening, so the client must start each one with
 * identity's output for select and update to see it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Text;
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

namespace WebOA.App.OA.Report
{
    public partial class m_work : System.Web.UI.Page
    {
        // Memo 中当前用户填写的各条记录
        private static MatchCollection MyEntries(string memo)
        {
            // An entry is recognised by its start: {"date":" followed by exactly 19 characters, as
            // yyyy-MM-dd HH:mm:ss produces, then the caller's account as user. The match ends at
            // the first } after that, so an entry whose text contains } is cut short there. An
            // entry with a line break before its } is not found at all.
            return Regex.Matches(memo, "({\"date\":\".{19}\",\"user\":\"" + HttpContext.Current.User.Identity.Name + "\".*?})");
        }

        #region 查看信息
        [WebMethod]
        public static string select(string id)
        {
            // Edit is 1 when the caller sent the report, or when RevertTime is today or later in
            // whole days. A NULL RevertTime makes DATEDIFF NULL, so non-senders get 0.
            DataRow dr = Lib.GetFields("WebOA_Report", "Id,Subject,Body,Memo,AddresserText,SendTime,(CASE WHEN Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' OR DATEDIFF(day, getdate(), RevertTime) >= 0 THEN 1 ELSE 0 END) AS Edit", "Id = '" + (id ?? "").Replace("'", "''") + "'");

            if (dr != null)
            {
                #region 获取 Memo
                // The caller's entries are joined with commas to sit inside the data array; with
                // none, data is [].
                StringBuilder sbMemo = new StringBuilder();
                MatchCollection mc = MyEntries(dr["Memo"].ToString());
                foreach (Match m in mc)
                {
                    if (sbMemo.Length == 0)
                    {
                        sbMemo.Append(m.Value);
                    }
                    else
                    {
                        sbMemo.Append("," + m.Value);
                    }
                }
                #endregion

                // Body is sent as tmpl, and the entries go in as raw JSON without FmtJson.
                return "{\"id\":\"" + dr["Id"] + "\"" +
                    ",\"subject\":\"" + dr["Subject"].ToString().FmtJson() + "\"" +
                    ",\"tmpl\":\"" + dr["Body"].ToString().FmtJson() + "\"" +
                    ",\"addresserText\":\"" + dr["AddresserText"] + "\"" +
                    ",\"sendTime\":\"" + dr["SendTime"] + "\"" +
                    ",\"data\":[" + sbMemo + "]" +
                    ",\"edit\":\"" + dr["Edit"] + "\"" +
                    "}";
            }

            return "";
        }
        #endregion

        #region 编写记录
        [WebMethod]
        public static bool insert(string id, string data)
        {
            // The writer's account and display name come from the ticket's JSON user data, not
            // from data.
            Dictionary<string, Object> jResult = (Dictionary<string, Object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

            // Memo grows by a comma and the new entry, or starts with the entry when NULL.
            // RevertAmount rises on every insert, repeats included. The writer is added to
            // RuleWrite and RuleWriteText only when absent from the comma list: with RuleWrite
            // a,b, user c gives a,b,c, while user b leaves it unchanged.
            return Lib.SetField("WebOA_Report", "Memo = (CASE WHEN Memo IS NULL THEN '' ELSE Memo + ',' END) + '" + data.Replace("'", "''") + "'" +
                ", RevertAmount = ISNULL(RevertAmount,0) + 1" +
                ", RuleWrite = (CASE WHEN ISNULL(RuleWrite,'') = '' THEN '" + jResult["user"].ToString().Replace("'", "''") + "' WHEN CHARINDEX('," + jResult["user"].ToString().Replace("'", "''") + ",',',' + RuleWrite + ',') = 0 THEN RuleWrite + ',' + '" + jResult["user"].ToString().Replace("'", "''") + "' ELSE RuleWrite END)" +
                ", RuleWriteText = (CASE WHEN ISNULL(RuleWriteText,'') = '' THEN '" + jResult["name"].ToString().Replace("'", "''") + "' WHEN CHARINDEX('," + jResult["name"].ToString().Replace("'", "''") + ",',',' + RuleWriteText + ',') = 0 THEN RuleWriteText + ',' + '" + jResult["name"].ToString().Replace("'", "''") + "' ELSE RuleWriteText END)"
                , "Id = '" + (id ?? "").Replace("'", "''") + "'");
        }

        [WebMethod]
        public static bool update(string id, string data0, string data)
        {
            Dictionary<string, Object> jResult = (Dictionary<string, Object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

            DataRow drMemo = Lib.GetFields("WebOA_Report", "Memo", "Id = '" + (id ?? "").Replace("'", "''") + "'");
            // An unknown report or an empty data0 returns false without writing anything.
            if (drMemo == null || string.IsNullOrEmpty(data0))
            {
                return false;
            }
            bool own = false;
            // The change is accepted only when data0 is exactly equal to one of the caller's own
            // entries as MyEntries finds them.
            foreach (Match m in MyEntries(drMemo["Memo"].ToString()))
            {
                if (m.Value == data0)
                {
                    own = true;
                    break;
                }
            }
            if (!own)
            {
                return false;
            }

            // REPLACE swaps every occurrence of data0 in Memo for data. RevertAmount is left
            // unchanged, and the writer is added to RuleWrite and RuleWriteText the same way
            // insert does it.
            return Lib.SetField("WebOA_Report", "Memo = REPLACE(Memo,'" + data0.Replace("'", "''") + "','" + data.Replace("'", "''") + "')" +
                ", RuleWrite = (CASE WHEN ISNULL(RuleWrite,'') = '' THEN '" + jResult["user"].ToString().Replace("'", "''") + "' WHEN CHARINDEX('," + jResult["user"].ToString().Replace("'", "''") + ",',',' + RuleWrite + ',') = 0 THEN RuleWrite + ',' + '" + jResult["user"].ToString().Replace("'", "''") + "' ELSE RuleWrite END)" +
                ", RuleWriteText = (CASE WHEN ISNULL(RuleWriteText,'') = '' THEN '" + jResult["name"].ToString().Replace("'", "''") + "' WHEN CHARINDEX('," + jResult["name"].ToString().Replace("'", "''") + ",',',' + RuleWriteText + ',') = 0 THEN RuleWriteText + ',' + '" + jResult["name"].ToString().Replace("'", "''") + "' ELSE RuleWriteText END)"
                , "Id = '" + (id ?? "").Replace("'", "''") + "'");
        }

        [WebMethod]
        public static string identity()
        {
            //登录身份
            Dictionary<string, Object> jResult = (Dictionary<string, Object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

            // Returns JSON members without braces. The date uses the 19-character format MyEntries
            // expects, so the client can open a new entry with them.
            return "\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\"" +
                ",\"user\":\"" + jResult["user"] + "\"" +
                ",\"name\":\"" + jResult["name"] + "\"";
        }
        #endregion
    }
}
