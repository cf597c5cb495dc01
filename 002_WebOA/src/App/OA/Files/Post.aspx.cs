/*
 * Runs the page for creating, editing and reading a file record, and supplies page methods for the
 * client script. The mode query value sets the FormView mode on the first load. In insert mode, an
 * existing row of the user's with no Subject is treated as a draft that holds attachments uploaded
 * in advance. When such a draft is found, its Id goes into hdfId, and ItemInserting then updates
 * that row instead of inserting a new one. FormView1_DataBound turns the filled attachment slots
 * into JSON for the client insertFile function, and the insert and update handlers finish the
 * request with an alert script.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using Web;
namespace WebOA.App.OA.Files {
    public class Post : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfKind;
        protected FormView FormView1;

        /// <summary>
        /// The mode is set only on the first load, so postbacks keep whatever mode the FormView has
        /// reached. Any mode other than read or edit, including none, means insert, and only then
        /// is the kind passed through into hdfKind.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                switch (Request.QueryString["mode"]) {
                    case "read": FormView1.DefaultMode = FormViewMode.ReadOnly; break;
                    case "edit": FormView1.DefaultMode = FormViewMode.Edit; break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        hdfKind.Value = Request.QueryString["Kind"];
                        break;
                }
            }
        }


        /// <summary>
        /// Cancelling an edit switches the default mode back to read-only, so the record is shown
        /// again without changes.
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e) {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void Addresser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// The display name comes from the forms authentication ticket, whose UserData holds a JSON
        /// object with a name key. This handler throws if the identity is not a FormsIdentity or
        /// the key is missing.
        /// </summary>
        protected void AddresserText_Init(object sender, EventArgs e) {
            FormsAuthenticationTicket Ticket = (System.Web.HttpContext.Current.User.Identity as FormsIdentity).Ticket;
            JavaScriptSerializer jss = new JavaScriptSerializer();
            Dictionary<string, string> strDic = jss.Deserialize<Dictionary<string, string>>(Ticket.UserData);
            ((HiddenField)sender).Value = strDic["name"].ToString();
        }

        protected void tbx_Subject_Init(object sender, EventArgs e) {
            ((TextBox)sender).Focus();
        }


        /// <summary>
        /// New records start with an order number of 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e) {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>
        /// Preselects the kind given in the query string. Nothing is selected here when the kind
        /// value is absent.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e) {
            if (Request.QueryString["kind"] != null) {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; null becomes an
        /// empty string. Every user-supplied string built into SQL in this class goes through it.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists the kinds the user manages whose Censor is 1, ordered by Code. Each name is
        /// indented by one full-width space per four code characters beyond the first four: a
        /// 4-character code gets no indent and an 8-character code gets one.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string getKind() {
            string jsonData = Web.Lib.ToJson(Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Web.Lib.MyRule("RuleManage", System.Web.HttpContext.Current.User.Identity.Name, 0) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + jsonData + ",\"error\":\"\"}";
        }

        /// <summary>
        /// An empty id returns the user's draft row (no Subject). Otherwise id must parse as an
        /// integer, or int.Parse throws. Each of the ten slot sizes is formatted by dbo.MaxUnit in
        /// SQL.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string getData(string id) {
            string where = (string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + int.Parse(id) + "'");
            return Web.Lib.ToJson(Lib.GetTable("WebOA_File", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", where));
        }


        [System.Web.Services.WebMethod]
        public static string setData(string id, string kind, string subject, string body) {
            string data = "", error = "";
            // A null or blank body becomes empty, because its Length is stored as bodySize below.
            body = (string.IsNullOrWhiteSpace(body) ? "" : body);
            // With no id a new row is inserted. Its Addresser and AddresserText come from the
            // ticket's user and name keys, Team is 'RTF' and Censor is 0.
            if (string.IsNullOrWhiteSpace(id)) {
                FormsAuthenticationTicket Ticket = (System.Web.HttpContext.Current.User.Identity as FormsIdentity).Ticket;
                JavaScriptSerializer jss = new JavaScriptSerializer();
                Dictionary<string, string> strDic = jss.Deserialize<Dictionary<string, string>>(Ticket.UserData);
                if (Lib.Insert("WebOA_File", "kind, team, subject, body, bodySize,addresser, addresserText, censor", "'" + SqlText(kind) + "', 'RTF', '" + SqlText(subject) + "','" + SqlText(body) + "'," + body.Length + ",'" + SqlText(strDic["user"]) + "','" + SqlText(strDic["name"]) + "',0"))
                    data = "数据保存成功！";
                else
                    error = "数据保存失败！";
            } else {
                // The update is limited to rows whose Addresser is the current user, so someone
                // else's id matches nothing. Saving also resets Censor to 0.
                if (Lib.SetField("WebOA_File", "kind = '" + SqlText(kind) + "', team = 'RTF', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', bodySize = " + body.Length + ", censor = 0", "id = " + int.Parse(id) + " AND Addresser = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'"))
                    data = "数据保存成功！";
                else
                    error = "数据保存失败！";
            }
            // The reply carries exactly one of the two fixed messages: data is set on success and
            // error on failure.
            return "{\"data\":\"" + data + "\",\"error\":\"" + error + "\"}";
        }


        /// <summary>
        /// Clears the slot numbered fid on record id, resetting its blob, name and type to NULL and
        /// its size to 0, under the row condition from Lib.MyFiles for the current user. Returns
        /// false when either argument is not an integer; otherwise it returns the result of
        /// Lib.SetField.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static bool delFile(string id, string fid) {
            int fileId, fileIndex;
            if (!int.TryParse(id, out fileId) || !int.TryParse(fid, out fileIndex))
                return false;
            return Lib.SetField("WebOA_File", "File" + fileIndex + " = NULL, File" + fileIndex + "Name = NULL, File" + fileIndex + "Type = NULL, File" + fileIndex + "Size = 0", "Id = " + fileId + " AND " + Lib.MyFiles(System.Web.HttpContext.Current.User.Identity.Name));
        }

        protected void FormView1_DataBound(object sender, EventArgs e) {
            string files = "";
            System.Text.StringBuilder Attach = new System.Text.StringBuilder();
            // A null DataItem means nothing was bound, as on a fresh insert. The user's oldest
            // draft, the lowest Id with no Subject, is then looked up so attachments uploaded
            // earlier can be shown.
            if (FormView1.DataItem == null) {
                DataRow dr = Web.Lib.GetFields("WebOA_File", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + SqlText(User.Identity.Name) + "' ORDER BY Id");
                if (dr != null) {
                    // Storing the draft's Id here is what makes FormView1_ItemInserting update
                    // this row instead of inserting a new one.
                    hdfId.Value = dr["Id"].ToString();
                    for (int i = 0; i <= 9; i++) {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                            // Each filled slot becomes one JSON object holding the record id, the
                            // slot index, the name escaped for JavaScript and a size formatted by
                            // Lib.MaxUnit. Objects after the first are separated by commas.
                            Attach.Append((Attach.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            } else {
                hdfId.Value = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Id").ToString();
                DataRowView dr = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++) {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                        // Only read-only mode adds the line that writes the attachment label into
                        // the Files element, so files is non-empty only in that mode.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly) {
                            if (String.IsNullOrEmpty(files)) {
                                files = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            Attach.Append((Attach.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        } else {
                            Attach.Append((Attach.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            // insertFile gets true as its last argument in insert and edit modes and false in
            // read-only mode, because files holds the label script only in read-only mode. When
            // there are no attachments, no script is registered.
            if (Attach.Length > 0) {
                if (string.IsNullOrEmpty(files)) {
                    files += "insertFile('Files','/App/OA/Files/File.ashx',[" + Attach + "], true);";
                } else {
                    files += ";insertFile('Files','/App/OA/Files/File.ashx',[" + Attach + "], false);";
                }
                ClientScript.RegisterStartupScript(this.GetType(), "", files, true);
            }
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // A non-empty hdfId means a draft row exists. The form values are copied into the
            // update parameters, the draft is updated, and the insert is cancelled.
            if (hdfId.Value != "") {
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();
                e.Cancel = true;
                // Refreshes the list and view tabs in the parent window and reloads this page for
                // another post of the same kind. Response.End stops the request here.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
        }

        /// <summary>
        /// Runs after a real insert, when there was no draft, and ends the response with the same
        /// alert and reload as the draft path.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        /// <summary>
        /// After a save in edit mode, refreshes the list and view tabs and then closes the active
        /// tab in the parent window.
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_OaFileList\");parent.tabpanel.refresh(\"tab_OaFileView\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>");
            Response.End();
        }
    }
}
