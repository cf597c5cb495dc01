/*
 * Serves an administration page for workflow affairs: a GridView bound to SqlDataSource1 with
 * date, kind and keyword filters, bulk draft and delete buttons and per-row recipient edits, plus
 * static page methods that return JSON for a script-driven list. The OaAffairAdmin and OaAdmin
 * roles recur throughout: those users get a "*" wildcard meaning all flows, while other users are
 * limited to the kinds Lib.MyCode returns for RuleManage. The JSON methods wrap Web.Lib.ToJson
 * output as {"data":...,"error":""}, and their string arguments pass through SqlText before being
 * placed in SQL text. banData and delData first read the record's Kind, check it with
 * CanManageKind, and then act only where team equals kind.
 */
using Aspose.Cells;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using WebOA;

namespace WebOA.App.OA.Affair.Adm
{
    // 服务端方法和数据访问类
    public class Adm : System.Web.UI.Page
    {
        #region 系统生成的代码
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label lbl_Total;
        protected System.Web.UI.WebControls.TextBox Date1;
        protected System.Web.UI.WebControls.TextBox Date2;
        protected System.Web.UI.WebControls.DropDownList ddl_Kind;
        protected System.Web.UI.WebControls.Label Label13;
        protected System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected System.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.GridView GridView1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected System.Web.UI.WebControls.Label lbl_SysMsg;
        #endregion

        // 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the grid's client helpers are present
            // each time the page renders.
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll, getOpinion of the grid (the compiled page's head is blank)
            this.tbx_Keyword.Focus();
            if (!this.IsPostBack)
            {
                // 有管理角色
                if (Roles.IsUserInRole("OaAffairAdmin")||Roles.IsUserInRole("OaAdmin"))
                {
                    // "*" is the value getList's REPLACE turns into a match on any Kind, so only
                    // the admin roles are offered it; it is added before DataBind fills the
                    // remaining kinds.
                    this.ddl_Kind.Items.Add(new ListItem("*全部流程", "*"));
                }
                this.ddl_Kind.DataBind();
            }

        }

        // 新建时文本框只读
        protected void Readonly_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            // Setting the HTML attribute rather than the ReadOnly property keeps the box
            // uneditable in the browser while ASP.NET still accepts its posted value.
            tbx.Attributes["readonly"] = "true";    // 文本框只读
        }

        // 默认日期1
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            DateTime date = DateTime.Today;
            // One year back from today, so the default range covers the past year up to Date2's
            // today; the text uses the current culture's short date format.
            date = date.AddYears(-1);
            tbx.Text = date.ToShortDateString();
        }

        // 默认日期2
        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Text = DateTime.Today.ToShortDateString();
        }
        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField hdf = sender as HiddenField;
            // Admin roles get "*", the same wildcard used for kinds; everyone else gets their own
            // login name.
            if (Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin"))
            {
                hdf.Value = "*";
            }
            else
            {
                hdf.Value = this.User.Identity.Name;
            }

        }

        // 清空关键词
        protected void CleanKeyword(object sender, EventArgs e)
        {
            this.tbx_Keyword.Text = "";
        }

        // 当前有多少件待办事务
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows is the number of rows returned, so the label shows the
            // filtered count.
            this.lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "件事务";
        }
        #region 分页
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            // 查找父控件 GridView1
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Four Parent steps lead from the pager template's dropdown to the GridView; changing
            // the template's nesting makes gv null and this line throws.
            gv.PageSize = Convert.ToInt32(ddl.SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Uses PageCount as known at Init; e.g. 3 pages give items "第1页/共3页" to "第3页/共3页" with
            // values 0, 1, 2.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // The selected value is the zero-based index written by ddlPageIndex_Init.
            gv.PageIndex = Convert.ToInt32(ddl.SelectedValue);
        }
        #endregion
        // 表格绑定数据
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (this.GridView1.Rows.Count > 0)
            {
                // 直接访问 GridViewRow 对象
                this.GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void tbxRecipients_TextChanged(object sender, EventArgs e)
        {
            GridViewRow gvr = (sender as TextBox).NamingContainer as GridViewRow;
            // Copies the edited row's text, hidden id list and key into the update parameters,
            // then updates that row at once on each text change.
            this.SqlDataSource1.UpdateParameters["RecipientsText"].DefaultValue = (gvr.FindControl("tbxRecipients") as TextBox).Text;
            this.SqlDataSource1.UpdateParameters["Recipients"].DefaultValue = (gvr.FindControl("hdfRecipients") as HiddenField).Value;
            this.SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = this.GridView1.DataKeys[gvr.RowIndex].Value.ToString();
            this.SqlDataSource1.Update();
        }

        // 设为草稿
        protected void lbtDraft_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gvr in this.GridView1.Rows)
            {
                // 如果选择了
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {

                    // Reads the row's key from DataKeys by RowIndex, so the grid's DataKeys must
                    // hold the Id in their first key.
                    int intId = int.Parse(this.GridView1.DataKeys[gvr.RowIndex].Value.ToString());
                    // 更改数据 
                    Lib.UPD("WebOA_Affair", "Censor = 0", "Id = " + intId);
                }
            }
            // 重新绑定数据
            this.GridView1.DataBind();
        }

        // 删除
        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gvr in this.GridView1.Rows)
            {
                // 如果选择了
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    // Deletes each checked row separately by its key; the grid is not rebound
                    // here, so DataKeys still describe the rows as they were shown.
                    int intId = gvr.RowIndex;
                    this.SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = this.GridView1.DataKeys[intId].Value.ToString();
                    this.SqlDataSource1.Delete();
                    //记录日志
                    Web.Lib.MyLog("应用日志", 1, "删除事务“" + this.GridView1.DataKeys[intId].Values["Subject"].ToString() + "”成功", "", this.Request.UserHostAddress, this.User.Identity.Name);
                }
            }
        }
        #region WebMethod
        // 获取节点
        [WebMethod]
        public static string getNodes(string node)
        {
            // Takes the first four characters of node as the code prefix and the node's own
            // OrderNo as a lower bound; e.g. node "ABCD01" lists enabled kinds whose codes start
            // with "ABCD" ordered at or after it. A node shorter than four characters makes
            // Substring throw.
            string data = Web.Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Name, RuleWriteText", "Code LIKE '" + SqlText(node.Substring(0,4))+"%' AND OrderNo >= (SELECT OrderNo FROM WebOA_AffairKind WHERE Code = '"+SqlText(node)+"') AND Censor = 1 ORDER BY OrderNo,Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        // 获取类别
        [WebMethod]
        public static string getKind()
        {
            // Column names match the ones Lib.MyCode returns, so ImportRow can copy its rows by
            // name.
            DataTable dtm = new DataTable();
            dtm.Columns.Add("code", System.Type.GetType("System.String"));
            dtm.Columns.Add("name", System.Type.GetType("System.String"));

            
            // 有管理角色
            if (Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin"))
            {
                // 构建一行数据
                DataRow dw = dtm.NewRow();
                dw["code"] = "*";
                dw["name"] = "*全部流程";
                dtm.Rows.Add(dw);
            }

            DataTable dt = Lib.MyCode("WebOA_AffairKind", "RuleManage", HttpContext.Current.User.Identity.Name, 1);
            foreach (DataRow drw in dt.Rows)
            {
                dtm.ImportRow(drw);
            }
            string data = Web.Lib.ToJson(dtm);
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        // 获取列表
        [WebMethod]
        public static string getList(string date1, string date2, string kind, string search)
        {
            // An unauthorised kind gets an empty list rather than an error.
            if (!CanManageKind(kind))
            {
                return "{\"data\":[],\"error\":\"\"}";
            }
            // Both DATEDIFF bounds are inclusive by day; kind "*" turns the kind test into Kind =
            // Kind; ISNULL keeps a null OrderNo or Url from nulling the whole search text, and an
            // empty search gives '%%', which matches everything. The comment column is wrapped in
            // brackets with CR and LF turned into backslash escapes, so the client can parse it as
            // an array.
            string data = Web.Lib.ToJson(Lib.GetTable("SELECT id, orderNo, kind, team, subject, addresserText, title, recipientsText, viewAmount, '[' + REPLACE(REPLACE(comment, '\n', '\\n'), '\r', '\\r') + ']' AS comment, CONVERT(VARCHAR(10),SendTime,120) AS sendTime, censor FROM WebOA_Affair WHERE DATEDIFF(day, '" + SqlText(date1) + "', SendTime) >= 0 AND DATEDIFF(day, '" + SqlText(date2) + "', SendTime) <= 0 AND Kind = REPLACE('" + SqlText(kind) + "', '*', Kind) AND ISNULL(OrderNo,'') + Subject + AddresserText + ISNULL(Url,'') LIKE '%" + SqlText(search) + "%' ORDER BY SendTime Desc, Id Desc"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        // 退签
        [WebMethod]
        public static string banData(string id)
        {
            string data = "false";
            int intId;
            // Short-circuit order matters: the id is parsed, then the record's Kind is authorised,
            // and only then is Censor reset; "true" means at least one row with team equal to kind
            // changed.
            if (int.TryParse(id, out intId) && CanManageKind(Lib.GetField("WebOA_Affair", "Kind", "Id = " + intId)) && Lib.UPD("WebOA_Affair", "Censor = 0", "Id = " + intId + " AND team = kind") > 0)
            {
                data = "true";
            }

            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        // 删除
        [WebMethod]
        public static string delData(string id)
        {
            string data = "false";
            int intId;
            // Same checks as banData, but removes the row; "true" and the log entry only follow an
            // actual deletion.
            if (int.TryParse(id, out intId) && CanManageKind(Lib.GetField("WebOA_Affair", "Kind", "Id = " + intId)) && Lib.DEL("WebOA_Affair", "Id = " + intId + " AND team = kind") > 0)
            {
                data = "true";
                //记录日志
                Web.Lib.MyLog("应用日志", 1, "*事务办理中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        #endregion

        // 转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 当前用户是否可管理该流程类别
        internal static bool CanManageKind(string kind)
        {
            if (Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin"))
            {
                return true;
            }
            DataTable dt = Lib.MyCode("WebOA_AffairKind", "RuleManage", HttpContext.Current.User.Identity.Name, 1);
            foreach (DataRow drw in dt.Rows)
            {
                // Exact string match against each managed code, so a non-admin passing "*" is
                // refused unless some code is literally "*".
                if (drw["code"].ToString() == kind)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
