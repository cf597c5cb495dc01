/*
 * Supplies page methods for reading a file record from the client. getData repeats the access
 * check used by File.ashx: the user must be the sender, the kind's manager, or pass its read rule.
 * It returns title, body, attachment links, team, reply count and footer as one JSON object, and
 * calls Lib.MyView for the record. setRevert passes the id to Lib.MyRevert.
 */
using System;
using System.Data;
using System.Web;
using Web;

namespace WebOA.App.OA.Files {
    public class View : System.Web.UI.Page {
        protected System.Web.UI.WebControls.LinkButton PrintButton;

        /// <summary>
        /// Lists the kinds the user manages whose Censor is 1. Each name is indented by one
        /// full-width space per four code characters beyond the first four.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string getKind() {
            string jsonData = Web.Lib.ToJson(Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Web.Lib.MyRule("RuleManage", System.Web.HttpContext.Current.User.Identity.Name, 0) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + jsonData + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getData(string id) {
            string from = "WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code";
            string fields = "WebOA_File.Id, WebOA_File.Subject, WebOA_File.Body, WebOA_File.Team, WebOA_File.AddresserText, SendTime, RevertAmount, WebOA_File.File0Name, WebOA_File.File0Size,WebOA_File.File1Name,WebOA_File.File1Size,WebOA_File.File2Name,WebOA_File.File2Size,WebOA_File.File3Name,WebOA_File.File3Size,WebOA_File.File4Name,WebOA_File.File4Size,WebOA_File.File5Name,WebOA_File.File5Size,WebOA_File.File6Name,WebOA_File.File6Size,WebOA_File.File7Name,WebOA_File.File7Size,WebOA_File.File8Name,WebOA_File.File8Size,WebOA_File.File9Name,WebOA_File.File9Size";
            string user = System.Web.HttpContext.Current.User.Identity.Name;
            // A null user name becomes empty, and quotes are doubled for the string literals in
            // the condition below.
            string userText = user == null ? "" : user.Replace("'", "''");
            // The id is run through int.Parse before being quoted, so a non-numeric id throws;
            // "42" becomes WebOA_File.Id = '42'.
            string where = "WebOA_File.Id = '" + int.Parse(id) + "' AND (WebOA_File.Addresser = '" + userText + "' OR WebOA_FileKind.RuleManage = '" + userText + "' OR " + Web.Lib.MyRule("WebOA_FileKind.RuleRead", user, 0) + ")";
            DataRow dr = Lib.GetFields(from, fields, where);
            string file = "";
            for (int i = 0; i <= 9; i++) {
                if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                    // Each link sets down=1, so File.ashx always sends the attachment as a generic
                    // download rather than a preview.
                    file += (file == "" ? "" : ",") + "{\"fileUrl\": \"/app/oa/files/file.ashx?id=" + dr["id"] + "&fid=" + i + "&down=1\", \"fileName\": \"" + dr["File" + i + "Name"].ToString() + "\", \"fileSize\": \"" + Web.Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "\"}";
                }
            }
            // The body is HTML-decoded before being escaped for JSON by Lib.FmtJson, together with
            // the title and footer.
            string body = System.Web.HttpContext.Current.Server.HtmlDecode(dr["Body"].ToString());
            string foot = "发布人：" + dr["AddresserText"].ToString() + "　日期：" + dr["SendTime"].ToString();
            string jsonData = "{\"title\":\"" + Web.Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Web.Lib.FmtJson(body) + "\",\"team\":\"" + dr["Team"] + "\",\"revertAmount\":\"" + dr["RevertAmount"].ToString() + "\",\"file\":[" + file + "],\"foot\":\"" + Web.Lib.FmtJson(foot) + "\"}";
            // Lib.MyView is called only after the record has been read and the JSON built.
            Lib.MyView("WebOA_File", int.Parse(id));
            return "{\"data\":" + jsonData + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setRevert(string id) {
            // Always reports "true" once Lib.MyRevert returns. An id that is not an integer throws
            // in int.Parse before the call.
            Lib.MyRevert("WebOA_File", int.Parse(id));
            return "{\"data\":\"true\",\"error\":\"\"}";
        }
    }
}
