/*
 * Page methods behind the report view page. getData returns one report with its comment and the
 * Memo entries the caller may see: the sender sees all of Memo, anyone else only the entries
 * tagged with their own user name. save inserts or updates a WebOA_File row, filling sender fields
 * from the caller's forms ticket. load returns a report's subject with comment and memo combined
 * and sets Censor = 1 on the WebOA_File row with that id; unlock sets it back to 0.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Collections.Generic;

namespace WebOA.App.OA.Report
{
    public partial class View : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's choice across postbacks.
            if (!IsPostBack)
            {
                ddlKind.DataBind();//获取ddlKind.SelectedValue 为空
            }
        }

        [WebMethod]
        public static int save(string id, string subject, string kind, string body)
        {
            // The caller must have a forms identity whose ticket UserData is a JSON object with
            // user and name keys; otherwise this or the lookups below throw.
            FormsIdentity fi = HttpContext.Current.User.Identity as FormsIdentity;
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            Dictionary<string, string> item = jsSerializer.Deserialize<Dictionary<string, string>>(fi.Ticket.UserData);

            // An empty or missing id inserts a new row with Team 'CSV'; any other id rewrites that
            // row and resets its sender and send time to the caller and now. BodySize is the
            // character count of body, so body must not be null.
            if (id == null || id.Length == 0)
            {
                string strField = "Subject,Team,Kind,Body,BodySize,Addresser,AddresserText,SendTime";
                string strValue = "'" + SqlText(subject) + "','CSV','" + SqlText(kind) + "','" + SqlText(body) + "'," + body.Length + ",'" + SqlText(item["user"].ToString()) + "','" + SqlText(item["name"].ToString()) + "',getdate()";
                return Lib.INS("WebOA_File", strField, strValue);
            }
            else
            {
                string strFieldValue = "Subject = '" + SqlText(subject) + "',Kind = '" + SqlText(kind) + "',Body = '" + SqlText(body) + "',BodySize = " + body.Length + ",Addresser = '" + SqlText(item["user"].ToString()) + "',AddresserText = '" + SqlText(item["name"].ToString()) + "',SendTime = getdate()";
                return Lib.UPD("WebOA_File", strFieldValue, "Id = '" + SqlText(id) + "'");
            }

        }

        [WebMethod]
        public static string load(string id)
        {
            //打开记录
            DataRow dr = Lib.GetFields("WebOA_Report", "Subject,Comment,Memo", "Id = '" + SqlText(id) + "'");
            // A missing row returns an error message and leaves the Censor flag untouched.
            if (dr == null)
            {
                return "{\"data\":\"\",\"error\":\"该信息不存在可能被删除！\"}";
            }
            Lib.UPD("WebOA_File", "Censor = 1", "Id = '" + SqlText(id) + "'");
            // The comment comes first, joined to Memo by a comma when present, e.g. comment X and
            // memo Y give X,Y; the result is bracketed inside the body string.
            string strMemo = string.IsNullOrEmpty(dr["Comment"].ToString()) ? dr["Memo"].ToString() : dr["Comment"].ToString() + "," + dr["Memo"].ToString();
            return "{\"subject\":\"" + Web.Lib.FmtJson(dr["Subject"].ToString()) + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"body\":\"[" + Web.Lib.FmtJson(strMemo) + "]\"}";
        }

        [WebMethod]
        public static int unlock(string id)
        {
            return Lib.UPD("WebOA_File", "Censor = 0", "Id = '" + SqlText(id) + "'");
        }


        [WebMethod]
        public static string getData(string id)
        {
            DataRow dr = Lib.GetFields("WebOA_Report", "id, subject, comment, memo, addresser, addresserText, sendTime, convert(varchar(10),RevertTime,120) AS revertTime", "id = '" + SqlText(id) + "'");
            if (dr != null)
            {
                string strMemo1 = "";
                // The sender sees the full Memo unfiltered.
                if (dr["addresser"].ToString() == HttpContext.Current.User.Identity.Name)
                {
                    strMemo1 = dr["memo"].ToString();
                }
                else
                {
                    // Each Memo entry is expected as a JSON object starting with a 19-character
                    // date and then the user; the lazy .*? ends a match at the first closing
                    // brace, so a brace inside an entry's text cuts that match short.
                    string strReg = @"\{""date"":"".{19}"",""user"":""" + HttpContext.Current.User.Identity.Name + @""".*?\}";//日期(19个字符)后为当前用户的记录对象
                    System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(dr["Memo"].ToString(), "(" + strReg + ")");
                    foreach (System.Text.RegularExpressions.Match mt in mc)
                    {
                        // Matches are joined with commas, e.g. entries A and B give A,B, so the
                        // result reads as a JSON array body once bracketed.
                        if (strMemo1.Length == 0)
                        {
                            strMemo1 = strMemo1 + mt.Value;
                        }
                        else
                        {
                            strMemo1 = strMemo1 + "," + mt.Value;
                        }
                    }

                }
                // The comma is added only when both parts are non-empty, so neither an empty
                // comment nor an empty filtered memo leaves a stray comma.
                string strMemo = string.IsNullOrEmpty(dr["comment"].ToString()) ? strMemo1 : dr["comment"].ToString() + (string.IsNullOrEmpty(strMemo1) ? "" : ",") + strMemo1;
                // body is emitted as a raw JSON array, so Comment and Memo must already hold
                // comma-separated JSON objects or the reply is not valid JSON.
                string strData = "{\"id\":\"" + dr["id"].ToString() + "\",\"subject\":\"" + Web.Lib.FmtJson(dr["subject"].ToString()) + "\",\"body\":[" + strMemo + "],\"addresserText\":\"" + dr["addresserText"].ToString() + "\",\"sendTime\":\"" + dr["sendTime"].ToString() + "\"}";
                Lib.MyView("WebOA_Report", int.Parse(id));//更新打开人员及打开时间
                return "{\"data\":" + strData + ",\"error\":\"\"}";
            }
            else
            {
                return "{\"data\":\"\",\"error\":\"该信息不存在可能被删除！\"}";
            }
        }

        /// <summary>
        /// Doubles single quotes for SQL literals; null stays null and concatenates as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
