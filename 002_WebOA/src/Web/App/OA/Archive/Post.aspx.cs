/*
 * Serves an archive post page in two ways: as a FormView page whose mode comes from the query
 * string, and as static web methods called from script that read and write archive rows through
 * WebOA.Lib helpers. Page_Load picks read, edit or insert mode on the first request. Control Init
 * handlers seed default values, and the inserting handler can turn an insert into an update of a
 * row that already exists. After an insert or update, the response becomes a script that alerts,
 * refreshes the parent list and view tabs, then reloads or closes. The static methods build SQL
 * text by concatenation, passing user values through SqlText, and return hand-built JSON with data
 * and error keys.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace Web.App.OA.Archive
{
    public partial class Post : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is set only on the first request, so postbacks keep whatever mode the
            // FormView has moved to.
            if (IsPostBack == false)
            {
                switch (Request.QueryString["mode"])
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    // Any mode other than "read" or "edit", including a missing one, opens insert
                    // mode, and only this case copies Kind into hdfKind.
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        hdfKind.Value = Request.QueryString["Kind"];
                        break;
                }
            }
        }

        /// <summary>
        /// Cancelling an edit returns the form to read-only display.
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// Uses the HTML readonly attribute rather than disabling the box, so its value is still
        /// posted back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Expects Session["userData"] to hold a dictionary with a "name" key holding the user's
        /// display name.
        /// </summary>
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> userInfo = (Dictionary<string, string>)Session["userData"];//返回当前用户信息
            ((HiddenField)sender).Value = userInfo["name"].ToString();
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// New records start with the text "999" in this box.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // Preselects the kind passed in the query string, so a reloaded insert page keeps the
            // previous category.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // A view is recorded only in read-only mode, using the integer Id data key of the
            // bound row.
            if (FormView1.DefaultMode == FormViewMode.ReadOnly)
            {
                WebOA.Lib.MyView("WebOA_Archive", int.Parse(FormView1.DataKey["Id"].ToString()));
            }
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (hdfId.Value != "")//先建文档（新增）后添加附件（修改），为避免出现新的数据项，文件上传控件采用修改模式，使用添加模式屏蔽标准数据项添加功能
            {
                // Values are read from the template controls by ID and copied by name into the
                // update parameters. The update then runs, and cancelling the insert stops a
                // second row from being created.
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();
                e.Cancel = true;
                // Response.End stops the page here, and the script reloads Post.aspx with the same
                // kind, ready for the next document.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Reached only after a normal insert, when hdfId was empty. It reloads the insert
            // page, keeping the selected kind.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update, the script closes the parent's active tab instead of reloading the
            // page.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_OaArchiveList\");parent.tabpanel.refresh(\"tab_OaArchiveView\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>");
            Response.End();
        }
        //Post界面相关方法
        [WebMethod]//发文类别
        public static string getKind()
        {
            // Lists the kinds the user may write, as allowed by MyRule, that have Censor = 1,
            // ordered by Code. Names are indented with full-width spaces, one for each four code
            // characters beyond the first four: an 8-character code gives 8/4-1 = 1 space, and a
            // 4-character code gives none.
            string data = Lib.ToJson(WebOA.Lib.GetTable("WebOA_ArchiveKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        [WebMethod]//文本编辑 Read
        public static string getData(string id)
        {
            // An empty id looks up the user's draft row, the one with a null Subject. Otherwise
            // the given id is combined with the ReadArchives filter. TOP 1 limits the result to a
            // single row, with sizes of the ten attachment slots formatted by dbo.MaxUnit.
            string where = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "' AND " + WebOA.Lib.ReadArchives(HttpContext.Current.User.Identity.Name);
            DataTable dt = WebOA.Lib.GetTable("WebOA_Archive", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", where);
            return Lib.ToJson(dt);
        }

        [WebMethod]//文本编辑 Write
        public static string setData(string id, string kind, string subject, string body)
        {
            // Only one of R or err is filled. Both are fixed texts, so they go into the JSON
            // without escaping.
            string R = "";
            string err = "";
            // With no id, a new row is inserted with team 'RTF' and censor 0. bodySize is the
            // body's character count, and the author's login and display name come from the
            // session dictionary.
            if (string.IsNullOrWhiteSpace(id))
            {
                Dictionary<string, string> userInfo = (Dictionary<string, string>)HttpContext.Current.Session["userData"];//返回当前用户信息
                if (WebOA.Lib.Insert("WebOA_Archive", "kind, team, subject, body, bodySize,addresser, addresserText, censor", "'" + SqlText(kind) + "', 'RTF', '" + SqlText(subject) + "','" + SqlText(body) + "'," + body.Length + ",'" + SqlText(userInfo["user"]) + "','" + SqlText(userInfo["name"]) + "',0"))
                {
                    R = "数据保存成功！";
                }
                else { err = "数据保存失败！"; }
            }
            else
            {
                // The update matches only a row whose Addresser is the current login name, and it
                // resets censor to 0 on every save.
                if (WebOA.Lib.SetField("WebOA_Archive", "kind = '" + SqlText(kind) + "', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', bodySize = " + body.Length + ", censor = 0", "id = '" + SqlText(id) + "' AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'"))
                {
                    R = "数据保存成功！";
                }
                else { err = "数据保存失败！"; }
            }
            return "{\"data\":\"" + R + "\",\"error\":\"" + err + "\"}";
        }

        //Read页相关方法
        [WebMethod]//获取详情
        public static string getRead(string id)
        {
            // The inner join leaves out archives whose Kind has no matching row in the kind table.
            string Tabs = @"WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code";
            string Flds = @"WebOA_Archive.Id, WebOA_Archive.Subject, WebOA_Archive.Body, WebOA_Archive.Memo, WebOA_Archive.AddresserText, WebOA_Archive.SendTime, WebOA_Archive.Team";
            string Rule = @"WebOA_Archive.Id = '" + SqlText(id) + "' AND " + WebOA.Lib.ReadArchives(HttpContext.Current.User.Identity.Name);
            DataRow myFine = WebOA.Lib.GetFields(Tabs, Flds, Rule);
            string body, team = myFine["Team"].ToString();
            // 'CVS' bodies are used as stored. Other teams' bodies are HTML-decoded first, and
            // both are then escaped with Lib.FmtJson before going into the JSON string.
            if (team == "CVS")
            {
                body = Lib.FmtJson(myFine["Body"].ToString());
            }
            else
            {
                body = Lib.FmtJson(HttpContext.Current.Server.HtmlDecode(myFine["Body"].ToString()));
            }
            // The footer joins the author's display name and the send time, separated by a
            // full-width space.
            string foot = "发布人：" + myFine["AddresserText"].ToString() + "　日期：" + myFine["SendTime"].ToString();
            string temp = "{\"title\":\"" + Lib.FmtJson(myFine["Subject"].ToString()) + "\",\"body\":\"" + body + "\",\"team\":\"" + team + "\",\"foot\":\"" + Lib.FmtJson(foot) + "\"}";

            return "{\"data\":" + temp + ",\"error\":\"\"}";
        }

        [WebMethod]//浏览更新
        public static string setRead(string id)
        {
            // id must be integer text for int.Parse, and the reply reports "true" once MyView has
            // run.
            WebOA.Lib.MyView("WebOA_Archive", int.Parse(id));
            return "{\"data\":\"true\",\"error\":\"\"}";
        }

        //SQL 字符串转义
        private static string SqlText(string value)
        {
            // null becomes an empty string, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal: it's becomes it''s.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
