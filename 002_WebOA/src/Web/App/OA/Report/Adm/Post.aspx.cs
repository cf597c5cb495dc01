/*
 * Code-behind for the report form page: it opens a FormView in read, edit or insert mode and seeds
 * new forms with defaults such as the sender, a reply date and a checked Censor box. It also
 * answers the getTemplate web method, which fills the form from a WebOA_ReportKind template. Its
 * success handlers write a script that refreshes the parent tabs and ends the response.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace Web.App.OA.Report.Adm
{
    public partial class Post : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is picked on the first request only, with the same query values as the news
            // page, and ddlTemplate is bound once here.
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
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
                ddlTemplate.DataBind();
            }
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbxRevertTime_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            DateTime dt = DateTime.Today;
            // The reply date defaults to one month from today, in the current culture's short date
            // format. AddMonths clamps to the month's last day, so 31 January gives the end of
            // February.
            dt = dt.AddMonths(1);
            tbx.Text = dt.ToShortDateString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            // The display name is read from the forms ticket's UserData "name" entry; a missing
            // entry or a non-forms identity makes this throw.
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity);
            var serializer = new JavaScriptSerializer();
            var info = serializer.Deserialize<Dictionary<string, string>>(ticket.Ticket.UserData);
            ((HiddenField)sender).Value = info["name"].ToString();
        }

        protected void tbxSubject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // After an insert the script reloads a blank form; after an update, below, it closes
            // the active tab instead.
            Response.Write("<script>alert('成功：当前工作表单创建成功！');parent.tabpanel.refresh(\"tab_Main\");parent.tabpanel.refresh(\"tab_OaReportList\");location.href='Post.aspx';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Write("<script>alert('成功：当前工作表单修改成功！');parent.tabpanel.refresh(\"tab_Main\");parent.tabpanel.refresh(\"tab_OaReportList\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>");
            Response.End();
        }

        #region 模板数据操作
        [System.Web.Services.WebMethod]
        public static string getTemplate(string code)
        {
            string sqlText;
            System.Data.DataRow dr;
            sqlText = "Name,Comment";
            // A null code becomes empty and single quotes are doubled. Comment passes through
            // Lib.FmtJson before it is placed in the JSON string.
            dr = WebOA.Lib.GetFields("WebOA_ReportKind", sqlText, "Code = '" + (code ?? "").Replace("'", "''") + "'");
            return "{\"name\":\"" + dr["Name"].ToString() + "\",\"comment\":\"" + Lib.FmtJson(dr["Comment"].ToString()) + "\"}";
        }
        #endregion
    }
}
