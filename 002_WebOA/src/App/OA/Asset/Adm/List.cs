/*
 * Lists assets in two ways: a postback GridView fed by SqlDataSource1, and static web methods that
 * return JSON to script callers. Both paths narrow rows with a condition that Web.Lib.MyRule
 * builds from a column name and the signed-in user's name. The pager dropdowns find their grid by
 * walking up the control tree.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

namespace WebOA.App.OA.Asset.Adm
{
    public class List : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lblTotal;
        protected LinkButton lbtNew;
        protected DropDownList ddlDept;
        protected DropDownList ddlKind;
        protected DropDownList ddlTeam;
        protected TextBox tbx_Keyword;
        protected Button btn_Search;
        protected GridView GridView1;
        protected SqlDataSource SqlDataSource1;

        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            tbx_Keyword.Focus();
            // The three filter lists are bound only on first load; later requests keep their items
            // from view state.
            if (IsPostBack) return;
            ddlDept.DataBind();
            ddlKind.DataBind();
            ddlTeam.DataBind();
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The markup SelectCommand must end inside a WHERE clause, since the rule is joined to
            // it with AND.
            SqlDataSource1.SelectCommand += " AND " + Web.Lib.MyRule("Addresser", User.Identity.Name, 0) + " ORDER BY Num";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lblTotal.Text = "资产数量：" + e.AffectedRows.ToString();
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent steps climb from the pager dropdown to the grid; at any other nesting
            // depth the cast gives null and the next line throws.
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Values are zero-based: with PageCount 3 they are 0, 1 and 2, labelled page 1 of 3
            // through page 3 of 3.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ListItem li = new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString());
                ddl.Items.Add(li);
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // GridView hides its pager when there is only one page; forcing it visible keeps the
            // page dropdowns reachable whenever rows exist.
            if (GridView1.Rows.Count > 0)
            {
                // 显示页脚行
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        //删除多条
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow item in GridView1.Rows)
            {
                if ((item.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    int rowIndex = item.RowIndex; //取得这一行的索引
                    // The shared original_Id parameter is overwritten with this row's key before
                    // each Delete, so each call removes exactly that row.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    Web.Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[rowIndex].Values["Name"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            // Replicate indents names by code length in steps of four: an 8-character code gets
            // one full-width space, and a 4-character code gets none.
            string result = Web.Lib.ToJson(Lib.GetTable("WebOA_AssetKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM WebOA_Asset WHERE Kind = WebOA_AssetKind.Code AND " + Web.Lib.MyRule("Addresser", HttpContext.Current.User.Identity.Name, 0) + ") AS total"
                , "" + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY OrderNo,Code"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getList(string kind, string search)
        {
            // Quotes are doubled because both values go inside SQL string literals below; null
            // becomes empty.
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");
            // An empty kind makes the CASE compare Kind with itself, so all kinds match, and
            // search matches either Num or Name. months is the remaining term: Months of 36 with
            // Date1 ten months back gives 26.
            string result = Web.Lib.ToJson(Lib.GetTable("SELECT WebOA_Asset.id, WebOA_Asset.num, WebOA_Asset.name, WebOA_Asset.spec, WebOA_Asset.Months - DATEDIFF(m, WebOA_Asset.Date1, GETDATE()) AS months, WebOA_AssetTeam.Name AS teamName FROM WebOA_Asset INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = WebOA_AssetTeam.Code WHERE (WebOA_Asset.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_Asset.Kind ELSE '" + kind + "' END) AND WebOA_Asset.Num LIKE '%" + search + "%' OR WebOA_Asset.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_Asset.Kind ELSE '" + kind + "' END) AND WebOA_Asset.Name LIKE '%" + search + "%') AND " + Web.Lib.MyRule("WebOA_Asset.Addresser", HttpContext.Current.User.Identity.Name, 0) + " ORDER BY WebOA_Asset.Num"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string delData(string id)
        {
            string result = "false";
            // Only a numeric id whose row has the current user as Addresser is deleted; anything
            // else returns false.
            long key;
            // 当前员工资产删除
            if (long.TryParse(id, out key) && Lib.DEL("WebOA_Asset", "Id = " + key + " AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'") > 0)
            {
                result = "true";
                Web.Lib.MyLog("应用日志", 1, "资产管理中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
    }
}
