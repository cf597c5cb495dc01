/*
 * Edits records in the WebOA_Archive table. Page_Load fills the kind dropdown, and three page
 * methods called from script save, load and unlock a record. Each method builds SQL text by
 * joining strings, runs every quoted value through Esc, and passes the text to Lib. A load with op
 * set puts Censor at 1 on the caller's own row, and both save and unlock put it back to 0.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Data;
using Web;

namespace WebOA.App.OA.Archive
{
    public partial class eSheet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request binds the list and picks a kind, so a postback keeps the
            // user's selection.
            if (!this.IsPostBack)
            {
                this.ddlKind.DataBind();

                if (Request.QueryString["kind"] != null)
                {
                    // This must come after DataBind, because the item has to exist before it can
                    // be selected.
                    this.ddlKind.SelectedValue = Request.QueryString["kind"].ToString();
                }

            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' SQL literal, for example it's
        /// becomes it''s. A null value stays null.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [System.Web.Services.WebMethod()]
        public static int save(string id, string subject, string kind, string body)
        {
            // Reads the login and the display name from the JSON stored in the forms ticket's
            // UserData. The keys user and name must be present.
            System.Collections.Generic.Dictionary<string, string> userData = (new System.Web.Script.Serialization.JavaScriptSerializer()).Deserialize<System.Collections.Generic.Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);

            if (string.IsNullOrEmpty(id))
            {
                // A null or empty id creates a record. Team is fixed to CSV, BodySize is the
                // length of body in characters, and SendTime comes from the database clock.
                return Lib.INS("WebOA_Archive", "Subject,Team,Kind,Body,BodySize,Addresser,AddresserText,SendTime,Censor", "'" + Esc(subject) + "','CSV','" + Esc(kind) + "','" + Esc(body) + "'," + body.Length + ",'" + Esc(userData["user"].ToString()) + "','" + Esc(userData["name"].ToString()) + "',getdate(),0");
            }
            else
            {
                // A blank kind keeps the stored Kind through the CASE. The WHERE clause only
                // matches rows whose Addresser equals the current identity name.
                return Lib.UPD("WebOA_Archive", "Subject = '" + Esc(subject) + "',Kind = CASE WHEN '" + Esc(kind) + "' = '' THEN Kind ELSE  '" + Esc(kind) + "' END," + "Body = '" + Esc(body) + "',BodySize = " + body.Length + ",Addresser = '" + Esc(userData["user"].ToString()) + "',AddresserText = '" + Esc(userData["name"].ToString()) + "',SendTime = getdate(), Censor = 0", "Id = '" + Esc(id) + "' AND Addresser = '" + Esc(HttpContext.Current.User.Identity.Name) + "'");
            }
        }

        [System.Web.Services.WebMethod()]
        public static string load(string id, bool op)
        {
            // The row must match the id and also the condition that Lib.ReadArchives builds for
            // this user.
            DataRow row = Lib.GetFields("WebOA_Archive", "Subject,Body,Kind,Censor", "Id = '" + Esc(id) + "' AND " + Lib.ReadArchives(HttpContext.Current.User.Identity.Name));

            if (op)
            {
                // This runs after the read, so the returned fields are the values from before the
                // flag was set.
                Lib.UPD("WebOA_Archive", "Censor = 1", "Id = '" + Esc(id) + "' AND Addresser = '" + Esc(HttpContext.Current.User.Identity.Name) + "'");
            }

            // Subject and body pass through Lib.FmtJson before they are quoted; kind is written as
            // read.
            return "{\"subject\":\"" + Lib.FmtJson(row["Subject"].ToString()) + "\",\"body\":\"" + Lib.FmtJson(row["Body"].ToString()) + "\",\"kind\":\"" + row["Kind"] + "\"}";
        }

        [System.Web.Services.WebMethod()]
        public static int unlock(string id)
        {
            return Lib.UPD("WebOA_Archive", "Censor = 0", "Id = '" + Esc(id) + "' AND Addresser = '" + Esc(HttpContext.Current.User.Identity.Name) + "'");
        }
    }
}
