/*
 * Backs a page for writing and editing rows of the WebOA_File table. Page_Load preselects a kind,
 * and the static web methods answer the page's AJAX calls with JSON text or plain values. getKind
 * fills the kind list, getData loads one record, setData inserts or updates it, delFile clears one
 * attachment slot and unlock resets Censor. Methods that take client values pass them through
 * SqlText and add a condition built from the current user's name, which limits the rows they read
 * or change.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace WebOA.App.OA.Files
{
    public partial class Sheet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so a postback keeps the kind the user picked.
            if (!IsPostBack)
            {
                // Binding comes first so the list items exist before the query-string value is
                // selected.
                ddlKind.DataBind();
                if (Request.QueryString["kind"] != null)
                {
                    ddlKind.SelectedValue = Request.QueryString["kind"].ToString();
                }
            }
        }

        //========================ajax方法=========================
        [WebMethod]
        public static string getKind()
        {
            // Indents each name with full-width spaces by code length: a 4-character code gets 0
            // spaces and an 8-character code gets 1, which shows the hierarchy in the dropdown.
            string sJson = Web.Lib.ToJson(Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Web.Lib.MyRule("RuleManage", HttpContext.Current.User.Identity.Name, 0) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + sJson + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string getData(string id)
        {
            string sJson = "";
            string condition = "";
            // An empty id loads the user's own row with a null Subject. Otherwise the row must
            // match the id and one of the two user conditions from Lib.
            condition = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "' AND (" + Lib.MyFiles(HttpContext.Current.User.Identity.Name) + " OR " + Lib.ReadFiles(HttpContext.Current.User.Identity.Name) + ")";
            // TOP 1 limits the result to a single row. Each of the ten attachment sizes goes
            // through dbo.MaxUnit.
            sJson = Web.Lib.ToJson(Lib.GetTable("WebOA_File", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", condition));
            return sJson;
        }
        [WebMethod]
        public static string setData(string id, string kind, string subject, string body)
        {
            string errMsg = "";
            string ret = "";
            // A null body becomes "" so body.Length can fill bodySize.
            body = string.IsNullOrWhiteSpace(body) ? "" : body;
            if (string.IsNullOrWhiteSpace(id))
            {
                var ticket = (HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity).Ticket;
                var jsser = new JavaScriptSerializer();
                // The ticket's UserData is read as a JSON dictionary that needs the "user" and
                // "name" keys. A missing key throws KeyNotFoundException.
                Dictionary<string, string> profile = jsser.Deserialize<Dictionary<string, string>>(ticket.UserData);
                // New rows get team 'CSV', censor 0 and the server time as SendTime.
                if (Lib.Insert("WebOA_File", "kind, team, subject, body, bodySize," +
                        "addresser, addresserText, SendTime, censor",
                    "'" + SqlText(kind) + "', 'CSV', '" + SqlText(subject) + "','" + SqlText(body) + "'," + body.Length + "," +
                        "'" + SqlText(profile["user"]) + "','" + SqlText(profile["name"]) + "', getdate(), 0"))
                {
                    errMsg = "数据保存成功！";
                }
                else
                {
                    ret = "数据保存失败！";
                }
            }
            else
            {
                // The update only touches rows that also pass Lib.MyFiles for the current user. It
                // sets censor back to 0.
                if (Lib.SetField("WebOA_File", "kind = '" + SqlText(kind) + "', team = 'CSV', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', bodySize = " + body.Length + ",SendTime = getdate(), censor = 0", "id = '" + SqlText(id) + "' AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name)))
                {
                    errMsg = "数据保存成功！";
                }
                else
                {
                    ret = "数据保存失败！";
                }
            }
            // The success text goes in data and the failure text in error; the other field stays
            // empty.
            return "{\"data\":\"" + errMsg + "\",\"error\":\"" + ret + "\"}";
        }

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            int fileNo;
            // fid "3" targets File3, File3Name, File3Type and File3Size. Non-numeric input or a
            // value outside 0–9 returns false without calling Lib.
            if (!int.TryParse(fid, out fileNo) || fileNo < 0 || fileNo > 9) { return false; }
            return Lib.SetField("WebOA_File", "File" + fileNo + " = NULL, File" + fileNo + "Name = NULL, File" + fileNo + "Type = NULL, File" + fileNo + "Size = 0", "Id = '" + SqlText(id) + "' AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));
        }

        [WebMethod]
        public static int unlock(string id)
        {
            // Returns whatever count Lib.UPD reports.
            return Lib.UPD("WebOA_File", "Censor = 0", "Id = '" + SqlText(id) + "' AND " + Lib.MyFiles(HttpContext.Current.User.Identity.Name));
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. Null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
