/*
 * Serves a page for creating, editing and reading WebOA_File entries in two ways. On the
 * server-side FormView path, the mode comes from the mode query value on the first request, and
 * Init handlers preset fields. After a save, the page writes a script that alerts, refreshes the
 * list and view tabs of the parent frame, and then either reloads a blank insert form or closes
 * the tab. The static web methods form a second, script-driven path: getKind fills the kind list,
 * getData and setData load and save a draft or a given row, getRead returns a JSON view and
 * setRead passes a view on to WebOA.Lib.MyView. String values quoted into the SQL text go through
 * SqlText.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

namespace Web.App.OA.Files
{
    public class Post : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfKind;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is chosen only on the first request; on postbacks the FormView keeps the
            // mode it already has, so the query string is not read again.
            if (!IsPostBack)
            {
                switch (Request.QueryString["mode"])
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    // A missing or unknown mode means insert, and the Kind query value is kept in
                    // hdfKind.
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        hdfKind.Value = Request.QueryString["Kind"];
                        break;
                }
            }
        }

        /// <summary>
        /// Making read-only the mode the FormView falls back to means that cancelling an edit shows
        /// the record again instead of the insert form.
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// Sets the readonly HTML attribute instead of disabling the box, so the browser still
        /// posts the value back while the user cannot type in it.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Stores the login name as the addresser of the entry.
        /// </summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Requires Session["userData"] to hold a dictionary with a name entry; that display name
        /// is stored next to the login name.
        /// </summary>
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> ai = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = ai["name"].ToString();
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>
        /// The request's query string lookup ignores case, so this reads the same value Page_Load
        /// stores from Kind; the list is preselected only when that value is present.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        /// <summary>
        /// Only read-only bindings are logged, passing the table name and the data key Id to
        /// WebOA.Lib.MyView; edit and insert bindings are not.
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.DefaultMode == FormViewMode.ReadOnly)
                WebOA.Lib.MyView("WebOA_File", Int32.Parse(FormView1.DataKey["Id"].ToString()));
        }

        /// <summary>
        /// When hdfId holds an Id, the insert becomes an update of that existing row: the form's
        /// values are copied into the update parameters, with that Id as original_Id.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (hdfId.Value != "")
            {
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;

                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();

                // Cancelling stops the FormView's own insert, so FormView1_ItemInserted is not
                // raised for this save.
                e.Cancel = true;

                // The script alerts success, refreshes the list and view tabs in the parent frame
                // and reloads this page with the same kind for the next entry; Response.End stops
                // the rest of the page.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");location.href='Post.aspx?kind=" + kind + "';</script>"); Response.End();
            }
        }

        /// <summary>
        /// Reached only after the normal insert has run, that is, when hdfId was empty.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>"); Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update, the active tab in the parent frame is closed instead of the form
            // being reloaded.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>"); Response.End();
        }

        #region 相关方法
        /// <summary>
        /// Builds an indented kind list by putting Len(Code)/4-1 full-width spaces before each
        /// name, so an 8-character code gets one space and a 4-character code gets none. Rows are
        /// limited by the RuleManage condition from Lib.MyRule and by Censor = 1, and are sorted by
        /// code.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string data = Lib.ToJson(WebOA.Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Lib.MyRule("RuleManage", System.Web.HttpContext.Current.User.Identity.Name, 0) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// A blank id selects the current user's draft, a row without a Subject; any other id
        /// selects the row with that Id. TOP 1 keeps a single row either way.
        /// </summary>
        [WebMethod]
        public static string getData(string id)
        {
            string where = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "'";
            return Lib.ToJson(WebOA.Lib.GetTable("WebOA_File", "TOP 1 id,subject,body,kind", where));
        }

        /// <summary>
        /// Reports a success message in data or a failure message in error. A blank id inserts a
        /// row owned by the session user, with team RTF, censor 0 and bodySize set to the character
        /// count of the body.
        /// </summary>
        [WebMethod]
        public static string setData(string id, string kind, string subject, string body)
        {
            string data = "", error = "";
            if (string.IsNullOrWhiteSpace(id))
            {
                Dictionary<string, string> ai = (Dictionary<string, string>)System.Web.HttpContext.Current.Session["userData"];
                if (WebOA.Lib.Insert("WebOA_File", "kind, team, subject, body, bodySize,addresser, addresserText, censor", "'" + SqlText(kind) + "', 'RTF', '" + SqlText(subject) + "','" + SqlText(body) + "'," + body.Length + ",'" + SqlText(ai["user"]) + "','" + SqlText(ai["name"]) + "',0")) { data = "数据保存成功！"; }
                else { error = "数据保存失败！"; }
            }
            else
            {
                // A non-numeric id fails without a query; the update matches only a row whose
                // Addresser is the current login name.
                long key;
                if (long.TryParse(id, out key) && WebOA.Lib.SetField("WebOA_File", "kind = '" + SqlText(kind) + "', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', bodySize = " + body.Length + ", censor = 0", "id = " + key + " AND Addresser = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'")) { data = "数据保存成功！"; }
                else { error = "数据保存失败！"; }
            }

            return "{\"data\":\"" + data + "\",\"error\":\"" + error + "\"}";
        }

        /// <summary>
        /// The inner join returns no row for a file whose Kind has no matching WebOA_FileKind code.
        /// </summary>
        [WebMethod]
        public static string getRead(string id)
        {
            string src = "WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code";
            string fields = "WebOA_File.Id, WebOA_File.Subject, WebOA_File.Body, WebOA_File.Memo, WebOA_File.AddresserText, WebOA_File.SendTime, WebOA_File.Team";
            string where = "WebOA_File.Id = '" + SqlText(id) + "'";
            
            DataRow dr = WebOA.Lib.GetFields(src, fields, where);

            string team = dr["Team"].ToString();
            // A CVS-team body is sent as stored, while any other body is HTML-decoded first so
            // entities turn back into characters; every text passes through Lib.FmtJson before it
            // is placed inside quotes.
            string body = team == "CVS" ? Lib.FmtJson(dr["Body"].ToString()) : Lib.FmtJson(HttpContext.Current.Server.HtmlDecode(dr["Body"].ToString()));
            string foot = "发布人：" + dr["AddresserText"].ToString() + "　日期：" + dr["SendTime"].ToString();
            string data = "{\"title\":\"" + Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + body + "\",\"team\":\"" + team + "\",\"foot\":\"" + Lib.FmtJson(foot) + "\"}";

            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Int32.Parse throws on a non-numeric or out-of-range id; otherwise the method returns
        /// true after passing the view to WebOA.Lib.MyView.
        /// </summary>
        [WebMethod]
        public static string setRead(string id)
        {
            WebOA.Lib.MyView("WebOA_File", Int32.Parse(id));
            return "{\"data\":\"true\",\"error\":\"\"}";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// it's becomes it''s; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
