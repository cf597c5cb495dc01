/*
 * Runs the archive posting page, where the user creates, edits or views one archive document with
 * up to ten attachment slots. On first load the FormView mode comes from the query string. Init
 * handlers fill defaults for the current user, and DataBound registers a startup script that lists
 * the slot attachments through insertFile. When the user already has a draft row (one with no
 * Subject), inserting updates that row instead of adding a new one. Static WebMethods offer the
 * same operations to client script as JSON; string values are placed into SQL text through
 * SqlText.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Text;

namespace WebOA.App.OA.Archive
{
    public partial class Post : System.Web.UI.Page
    {
        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is chosen only on the first request. Any mode value other than read or
            // edit, including a missing one, means insert, and only in that case is Kind copied
            // into hdfKind.
            if (!IsPostBack)//应用程序设置FormView使用模式
            {
                switch (Request.QueryString["mode"])
                {
                    case "read": //使用ReadOnly模式,只读
                        FormView1.DefaultMode = FormViewMode.ReadOnly; break;
                    case "edit": //使用编辑模式
                        FormView1.DefaultMode = FormViewMode.Edit; break;
                    default: //使用Insert模式，添加新记录
                        FormView1.DefaultMode = FormViewMode.Insert; hdfKind.Value = Request.QueryString["Kind"]; break;
                }
            }
        }
        #endregion

        #region 使用FormView前台操作
        #region UpdateCancelButton_Click 更新事件
        /// <summary>
        /// 更新事件
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling an edit switches the form back to read-only.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }
        #endregion

        #region Readonly_Init 只读
        /// <summary>
        /// 只读
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        #endregion

        #region Addresser_Init 主送人
        /// <summary>
        /// 主送人
        /// </summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        #endregion

        #region AddresserText_Init 主送人姓名
        /// <summary>
        /// 主送人姓名
        /// </summary>
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            // Requires forms authentication. The ticket's UserData must deserialize to a string
            // dictionary that has a "name" key, or this Init throws.
            FormsAuthenticationTicket ticket = (System.Web.HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity).Ticket;
            Dictionary<string, string> ud = jss.Deserialize<Dictionary<string, string>>(ticket.UserData);
            ((HiddenField)sender).Value = ud["name"].ToString();
        }
        #endregion

        #region tbx_Subject_Init 标题
        /// <summary>
        /// 标题焦点处理
        /// </summary>
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        #endregion

        #region tbx_OrderNo_Init 顺序号
        /// <summary>
        /// 顺序号
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }
        #endregion

        #region cbx_Censor_Init 是否允许发布
        /// <summary>
        /// 是否允许发布
        /// </summary>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }
        #endregion

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        #region FormView1_DataBound 绑定数据
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            String json = "";
            StringBuilder fileData = new StringBuilder();
            // There is no DataItem in insert mode, so the user's earliest draft row is looked up
            // instead. Its Id goes into hdfId, which FormView1_ItemInserting later checks to
            // update that draft rather than insert.
            if (FormView1.DataItem == null)
            {
                DataRow row = Lib.GetFields("WebOA_Archive", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + SqlText(User.Identity.Name) + "' ORDER BY Id");
                if (row != null)
                {
                    hdfId.Value = row["Id"].ToString();
                    for (int i = 0; i <= 9; i++)
                    {
                        if (!string.IsNullOrEmpty(row["File" + i + "Name"].ToString()))
                        {
                            // Each filled slot adds one JSON object, and entries are joined with
                            // commas. The file name is escaped with JavaScriptStringEncode and the
                            // size is formatted by Web.Lib.MaxUnit.
                            fileData.Append((fileData.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(System.Convert.ToInt64(row["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                hdfId.Value = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Id").ToString();
                DataRowView row = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(row["File" + i + "Name"].ToString()))
                    {
                        // Both branches add the same entry. Read-only mode also prefixes, once, a
                        // script that writes the attachment label into the Files element.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(json)) { json = "document.getElementById('Files').innerHTML =  ' 附件：';"; }
                            fileData.Append((fileData.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(System.Convert.ToInt64(row["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            fileData.Append((fileData.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(System.Convert.ToInt64(row["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            if (fileData.Length > 0)
            {
                // In read-only mode json already holds the label script, so this call is appended
                // after ';' and gets false as its last argument. In insert or edit mode json is
                // empty and the argument is true. No script is registered when there are no
                // attachments.
                json += (string.IsNullOrEmpty(json) ? "" : ";") + "insertFile('Files','/App/OA/Archive/File.ashx',[" + fileData.ToString() + "], " + (string.IsNullOrEmpty(json) ? "true" : "false") + ");";
                ClientScript.RegisterStartupScript(this.GetType(), "", json, true);
            }
        }
        #endregion

        #region FormView1_ItemInserting 插入事件
        /// <summary>
        /// 插入事件
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // When a draft row exists, the form values are written to it through
            // SqlDataSource1.Update. e.Cancel stops the FormView's own insert, and Response.End
            // ends the request after the script. With no draft, the normal insert runs and
            // FormView1_ItemInserted shows the message.
            if (hdfId.Value != "")
            {
                String DropDownList_Kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = DropDownList_Kind;
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;

                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;

                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;

                SqlDataSource1.Update();
                e.Cancel = true;
                // Refreshes the list and view tabs in the parent window, then reloads this page
                // with the same kind preselected for the next entry.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");location.href='Post.aspx?kind=" + DropDownList_Kind + "';</script>");
                Response.End();
            }
        }
        #endregion

        #region FormView1_ItemInserted 插入成功
        /// <summary>
        /// 插入成功
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }
        #endregion

        #region FormView1_ItemUpdated 更新成功
        /// <summary>
        /// 更新成功
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an edit, the parent tabs are refreshed and the current tab is closed instead
            // of reloaded.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>");
            Response.End();
        }
        #endregion
        #endregion

        #region WebMethod 私有public方法

        #region 取得OA文档类别
        /// <summary>
        /// 取得OA文档类别
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            // Lists active kinds (Censor = 1) that pass the user's RuleWrite condition from
            // Web.Lib.MyRule, ordered by code. Names are indented with full-width spaces by code
            // length: Len/4-1 gives none for a 4-character code and one for an 8-character code.
            string json = Web.Lib.ToJson(
                Lib.GetTable("WebOA_ArchiveKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name"
                          , Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code")
                );
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        #endregion

        #region 取得档案数据
        /// <summary>
        /// 取得档案数据
        /// </summary>
        [WebMethod]
        public static string getData(string id)
        {
            // An empty id loads the user's draft row. Otherwise the given id is loaded, restricted
            // by the Lib.ReadArchives condition. Attachment sizes are formatted in SQL by
            // dbo.MaxUnit rather than in C#.
            string rule = (string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "' AND " + Lib.ReadArchives(HttpContext.Current.User.Identity.Name));
            return Web.Lib.ToJson(
                Lib.GetTable("WebOA_Archive", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", rule)
                );
        }
        #endregion

        #region 保存档案
        /// <summary>
        /// 保存档案
        /// </summary>
        /// <param name="id">档案ID</param>
        /// <param name="kind">类别代码</param>
        /// <param name="subject">档案标题</param>
        /// <param name="body">档案正文</param>
        /// <returns>Data：成功,Error：失败</returns>
        [WebMethod]
        public static string setData(string id, string kind, string subject, string body)
        {
            // A null or whitespace-only body becomes "", so body.Length below is defined and
            // bodySize is 0.
            body = string.IsNullOrWhiteSpace(body) ? "" : body;
            string data = "", error = "";
            // With no id, a new row is inserted with team RTF and censor 0. The addresser and
            // addresser name come from the ticket UserData keys "user" and "name".
            if (string.IsNullOrWhiteSpace(id))
            {
                Dictionary<string, string> ud = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
                if (Lib.Insert("WebOA_Archive", "kind, team, subject, body, bodySize,addresser, addresserText, censor", "'" + SqlText(kind) + "', 'RTF', '" + SqlText(subject) + "','" + SqlText(body) + "'," + body.Length + ",'" + SqlText(ud["user"]) + "','" + SqlText(ud["name"]) + "',0"))
                {
                    data = "数据保存成功！";
                }
                else
                {
                    error = "数据保存失败！";
                }
            }
            else
            {
                int rowId;
                // A non-numeric id fails before any database call. Every save resets censor to 0
                // and stores the body's character count as bodySize.
                if (int.TryParse(id, out rowId) && Lib.SetField("WebOA_Archive", "kind = '" + SqlText(kind) + "', team = 'RTF', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', bodySize = " + body.Length + ", censor = 0", "id = " + rowId))
                {
                    data = "数据保存成功！";
                }
                else
                {
                    error = "数据保存失败！";
                }
            }

            // Exactly one of data or error is non-empty, and both are fixed literals placed
            // straight into the JSON text.
            return "{\"data\":\"" + data + "\",\"error\":\"" + error + "\"}";
        }
        #endregion

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            int rowId, fileIndex;
            // Uses the same parse and 0–9 slot check as Img.ashx, because fid becomes part of
            // column names.
            if (!int.TryParse(id, out rowId) || !int.TryParse(fid, out fileIndex) || fileIndex < 0 || fileIndex > 9) { return false; }
            // Clears the bytes, name and type of the slot and sets its size to 0. Only a row whose
            // Addresser is the current user is touched, and the result of SetField is returned.
            return (Lib.SetField("WebOA_Archive", "File" + fileIndex + " = NULL, File" + fileIndex + "Name = NULL, File" + fileIndex + "Type = NULL, File" + fileIndex + "Size = 0", "Id = " + rowId + " AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'"));
        }
        #endregion

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes for embedding in a quoted SQL literal. Null becomes "", so a
            // missing argument is stored as an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
