/*
 * Posts, edits and displays archive documents through a FormView bound to SqlDataSource1, and
 * serves the same data to client script through static WebMethods. Control Init handlers prefill
 * the form with the current user, the default order number, the publish flag and the kind from the
 * query string. When hdfId already holds a record id, an insert is turned into an update of that
 * row. After an insert or update, the page writes a script that alerts, refreshes the parent
 * window's archive tabs and then reloads or closes the form. Each WebMethod returns a JSON string
 * of the form {data, error}.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Web.Security;

namespace WebOA.App.OA.Archive
{
    public partial class View : System.Web.UI.Page
    {

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e) { }
        #endregion

        #region 使用FormView前台操作
        #region UpdateCancelButton_Click 更新事件
        /// <summary>
        /// 更新事件
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Puts the FormView back into read-only display, so the next bind shows the record
            // instead of the editor.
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
            // Reads the display name from the forms ticket's JSON user data. The identity must be
            // a FormsIdentity, and the data must contain a name key.
            JavaScriptSerializer jss = new JavaScriptSerializer();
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
            // Preselects the kind passed as ?kind=, so the form reopens on the same kind after the
            // Post.aspx?kind= redirects below.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        #region FormView1_DataBound 绑定数据
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // A view is counted only when a record is shown read-only, not while it is being
            // inserted or edited. The Id is taken from the bound data item.
            if (FormView1.DefaultMode == FormViewMode.ReadOnly)
            {
                Lib.MyView("WebOA_Archive", int.Parse(System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Id").ToString()));
            }
        }
        #endregion

        #region FormView1_ItemInserting 插入事件
        /// <summary>
        /// 插入事件
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty hdfId means the row already exists in WebOA_Archive. The form values are
            // therefore copied into SqlDataSource1's update parameters, keyed by original_Id, and
            // that row is updated instead of inserting a new one.
            if (hdfId.Value != "")
            {
                // The kind is kept in a variable because the redirect script below also needs it.
                String DropDownList_Kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = DropDownList_Kind;
                // Censor is passed as the boolean's text, "True" or "False".
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;

                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;

                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;

                SqlDataSource1.Update();
                // Cancelling prevents the FormView from also running its insert command, which
                // would create a second row.
                e.Cancel = true;
                // The script alerts, refreshes the list and view tabs in the parent window, and
                // reloads the post form on the same kind. Response.End stops the page from
                // rendering anything after the script.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");location.href='Post.aspx?kind="+DropDownList_Kind+"';</script>");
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
            // This sends the same reply as the update path in FormView1_ItemInserting, used when
            // the record had no id beforehand.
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
            // After an edit, the parent tabs are refreshed and the active tab is closed, instead
            // of the form being reloaded.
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
            // Kind names are indented by depth with Len(Code)/4-1 full-width spaces, so a
            // 4-character code gets none and an 8-character code gets one. Rows are limited by the
            // MyRule condition for the current user and to Censor = 1. They are ordered by Code,
            // so each child follows its parent.
            string json = Web.Lib.ToJson(
                Lib.GetTable("WebOA_ArchiveKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name"
                          , Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code")
                );
            // On success the error field is empty, and the kind rows form the data array.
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
            #region 构造查询条件
            string table = "WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code";
            string fields = "WebOA_Archive.Id, WebOA_Archive.Subject, WebOA_Archive.Body, WebOA_Archive.AddresserText, SendTime, RevertAmount, WebOA_Archive.File0Name, WebOA_Archive.File0Size,WebOA_Archive.File1Name,WebOA_Archive.File1Size,WebOA_Archive.File2Name,WebOA_Archive.File2Size,WebOA_Archive.File3Name,WebOA_Archive.File3Size,WebOA_Archive.File4Name,WebOA_Archive.File4Size,WebOA_Archive.File5Name,WebOA_Archive.File5Size,WebOA_Archive.File6Name,WebOA_Archive.File6Size,WebOA_Archive.File7Name,WebOA_Archive.File7Size,WebOA_Archive.File8Name,WebOA_Archive.File8Size,WebOA_Archive.File9Name,WebOA_Archive.File9Size";
            // Single quotes in the id are doubled, so the id stays within one string literal in
            // the condition; a null id becomes empty.
            string rule = "WebOA_Archive.Id = '" + (id ?? "").Replace("'", "''") + "'";
            #endregion

            #region 查询数据
            DataRow row = Lib.GetFields(table, fields, rule);
            if (row == null)
            {
                // When the record is not found, the method returns here, before any view is
                // counted.
                return "{\"data\":null,\"error\":\"错误：当前文档不存在！\"}";
            }
            #endregion

            #region 生成JSON对象
            string files = "";
            // Only non-empty slots are listed, each with a file.ashx download URL carrying the
            // record id and slot index. For example, slot 3 of record 12 gives id=12&fid=3&down=1.
            for (int i = 0; i <= 9; i++)
            {
                if (!string.IsNullOrEmpty(row["File" + i + "Name"].ToString()))
                {
                    files += (files == "" ? "" : ",") + "{\"fileUrl\": \"/app/oa/archive/file.ashx?id=" + row["id"] + "&fid=" + i + "&down=1\", \"fileName\": \"" + Web.Lib.FmtJson(row["File" + i + "Name"].ToString()) + "\", \"fileSize\": \"" + Web.Lib.MaxUnit(System.Convert.ToInt32(row["File" + i + "Size"])) + "\"}";
                }
            }
            // The body is HTML-decoded before it is escaped into the JSON.
            string body = HttpContext.Current.Server.HtmlDecode(row["Body"].ToString());
            string foot = "发布人：" + row["AddresserText"].ToString() + "　日期：" + row["SendTime"].ToString();

            string json = "{\"title\":\"" + Web.Lib.FmtJson(row["Subject"].ToString()) + "\",\"body\":\"" + Web.Lib.FmtJson(body) + "\",\"revertAmount\":\"" + row["RevertAmount"].ToString() + "\",\"file\":[" + files + "],\"foot\":\"" + Web.Lib.FmtJson(foot) + "\"}";
            #endregion

            // The view is counted only after the record was found and its JSON was built. The id
            // must parse as an integer here.
            Lib.MyView("WebOA_Archive", int.Parse(id));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        #endregion

        #region 推荐文档
        /// <summary>
        /// 推荐文档
        /// </summary>
        [WebMethod]
        public static string setRevert(string id)
        {
            // Records a recommendation for the document and answers data "true". A non-numeric id
            // throws in int.Parse.
            Lib.MyRevert("WebOA_Archive", int.Parse(id));

            string json = "true";
            return "{\"data\":\"" + json + "\",\"error\":\"\"}";
        }
        #endregion


        #endregion

    }
}
