/*
 * Writes and reads WebOA_Archive rows for the signed-in user. Page_Load sets the kind dropdown
 * from the query string on the first render, and the browser then calls save, load and unlock
 * directly as page methods. save inserts a new row when id is empty, or else updates a row the
 * caller addressed. load reads a row the caller may see and can set its Censor flag to 1; unlock
 * and save set it back to 0. The user id and display name come from JSON stored in the
 * forms-authentication ticket's UserData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.Configuration;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.App.OA.Archive
{
    public partial class Sheet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request stops a postback from overwriting the kind the
            // user picked.
            if (!IsPostBack)
            {
                ddlKind.DataBind();
                hdfId.DataBind();
                if (Request.QueryString["kind"] != null)
                {
                    ddlKind.SelectedValue = Request.QueryString["kind"].ToString();
                }
            }
        }

        [WebMethod]
        public static int save(string id, string subject, string kind, string body)
        {
            var ser = new JavaScriptSerializer();
            // UserData must hold a JSON object with "user" and "name" keys, which become Addresser
            // and AddresserText; if either key is missing, the lookup throws KeyNotFoundException.
            var dict = ser.Deserialize<Dictionary<string, string>>(((FormsIdentity) HttpContext.Current.User.Identity).Ticket.UserData);
            // Single quotes are doubled so each value fits inside a quoted SQL string literal.
            string subjectSql = (subject ?? "").Replace("'", "''");
            string kindSql = (kind ?? "").Replace("'", "''");
            string bodySql = body.Replace("'", "''");
            if (string.IsNullOrEmpty(id))
                return Lib.INS("WebOA_Archive", "Subject,Team,Kind,Body,BodySize,Addresser,AddresserText,SendTime,Censor",
                               "'" + subjectSql + "','CSV','" + kindSql + "','" + bodySql + "'," + body.Length + ",'" + dict["user"].Replace("'", "''") +
                               "','" + dict["name"].Replace("'", "''") + "',getdate(),0");
            else
                return Lib.UPD("WebOA_Archive",
                               "Subject = '" + subjectSql + "',Kind = CASE WHEN '" + kindSql + "' = '' THEN Kind ELSE  '" + kindSql +
                               "' END,Body = '" + bodySql + "',BodySize = " + body.Length + ", Team = 'CSV', Addresser = '" + dict["user"].Replace("'", "''") +
                               "',AddresserText = '" + dict["name"].Replace("'", "''") + "',SendTime = getdate(), Censor = 0", "Id = '" + id.Replace("'", "''") + "' AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'");
        }

        [WebMethod]
        public static string load(string id, bool op)
        {
            string idSql = (id ?? "").Replace("'", "''");
            var row = Lib.GetFields("WebOA_Archive", "Subject,Body,Kind,Censor", "Id = '" + idSql + "' AND " + Lib.ReadArchives(HttpContext.Current.User.Identity.Name));
            // When op is true, Censor becomes 1 only on a row the caller addressed; the read above
            // runs either way.
            if (op)
                Lib.UPD("WebOA_Archive", "Censor = 1", "Id = '" + idSql + "' AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'");
            return "{\"subject\":\"" + Web.Lib.FmtJson(row["Subject"].ToString()) + "\",\"body\":\"" + Web.Lib.FmtJson(row["Body"].ToString()) + "\",\"kind\":\"" + row["Kind"] + "\"}";
        }

        [WebMethod]
        public static int unlock(string id)
        {
            // Clears Censor only on the caller's own row, the same reset that save performs.
            return Lib.UPD("WebOA_Archive", "Censor = 0", "Id = '" + (id ?? "").Replace("'", "''") + "' AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'");
        }
    }
}
