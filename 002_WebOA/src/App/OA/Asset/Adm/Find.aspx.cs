/*
 * Lists assets for the current user and serves the same data to script callers. Page events bind
 * the filter dropdowns, narrow the grid's query with a Lib.MyRule condition on Recipients, show
 * the row count, drive the pager dropdowns and delete the checked rows. Two static web methods
 * return kind and asset lists as JSON, wrapped in a {"data":...,"error":""} object. Each applies
 * the same Recipients rule for the signed-in user.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Web;

namespace WebOA.App.OA.Asset.Adm
{
    public partial class Find : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();

            // The filter dropdowns are bound only on the first request, so later postbacks keep
            // the user's selections.
            if (!IsPostBack)
            {
                ddlDept.DataBind();
                ddlKind.DataBind();
                ddlTeam.DataBind();
            }
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The appended text starts with AND and ends with the ordering, so the SelectCommand
            // set in markup has to end in an open WHERE clause with no ORDER BY of its own.
            SqlDataSource1.SelectCommand += " AND " + Lib.MyRule("Recipients", User.Identity.Name) + " ORDER BY Num";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows here is the number of rows the select returned, shown as the asset
            // count.
            lblTotal.Text = "资产数量：" + e.AffectedRows.ToString();
        }

        /// <summary>
        /// The page-size dropdown sits in the grid's pager template, four Parent steps below the
        /// GridView it resizes.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList _ddl = sender as DropDownList;
            GridView _gv = (_ddl.Parent.Parent.Parent.Parent as GridView);

            // Adds one item per page, labelled "page i+1 of N", with the zero-based index as its
            // value; with PageCount 3 the values are 0, 1 and 2.
            for (int i = 0; i < _gv.PageCount; i++)
            {
                _ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + _gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the bottom pager visible whenever there are rows, so the page-size and
            // page-index dropdowns stay usable even when there is a single page.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                CheckBox cbxCheck = gvr.FindControl("cbxCheck") as CheckBox;
                // Each checked row gets its own Delete call and log entry. The grid's DataKeys
                // must carry the Id as the main value and a Name entry for the log text.
                if (cbxCheck.Checked)
                {
                    int RowIndex = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[RowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((IDictionary)GridView1.DataKeys[RowIndex].Values)["Name"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        // 获取分类
        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            // Each name is indented with one full-width space per four code characters beyond the
            // first four; a Code of length 12 gets two spaces. The total column counts that kind's
            // assets that pass the same Recipients rule.
            string str = Lib.ToJson(Lib.GetTable("WebOA_AssetKind",
                                                   "code, " +
                                                   "Replicate('　',Len([Code])/4-1)+[Name] as name, " +
                                                   "(SELECT COUNT(*) FROM WebOA_Asset WHERE Kind = WebOA_AssetKind.Code AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name) + ") AS total",
                                                   Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY OrderNo,Code"));

            return "{\"data\":" + str + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getList(String kind, String search)
        {
            // Null arguments become empty strings, and single quotes are doubled before the values
            // are spliced into the SQL text.
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");

            // An empty kind makes each CASE return the row's own Kind, so every kind matches. The
            // search text is matched as a substring of either Num or Name. The months column is
            // the remaining term: Months minus the whole months elapsed since Date1.
            string str = Lib.ToJson(Lib.GetTable("SELECT WebOA_Asset.id, " +
                                                    "WebOA_Asset.num, WebOA_Asset.name, " +
                                                    "WebOA_Asset.spec, WebOA_Asset.Months - DATEDIFF(m, WebOA_Asset.Date1, GETDATE()) AS months, " +
                                                    "WebOA_AssetTeam.Name AS teamName " +
                                                  "FROM WebOA_Asset INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = WebOA_AssetTeam.Code " +
                                                  "WHERE (WebOA_Asset.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_Asset.Kind ELSE '" + kind + "' END) " +
                                                    "AND WebOA_Asset.Num LIKE '%" + search + "%' " +
                                                  "OR WebOA_Asset.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_Asset.Kind ELSE '" + kind + "' END) " +
                                                    "AND WebOA_Asset.Name LIKE '%" + search + "%') " +
                                                  "AND " + Lib.MyRule("WebOA_Asset.Recipients", HttpContext.Current.User.Identity.Name) +
                                                  " ORDER BY WebOA_Asset.Num"));

            return "{\"data\":" + str + ",\"error\":\"\"}";
        }
    }
}
