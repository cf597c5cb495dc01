/*
 * Administration grid for assets. It loads the shared script, binds the department, kind and team
 * filters once, and shows the row count. It also drives the page-size and page-index dropdowns in
 * the pager and deletes every checked row one at a time, writing a log entry for each.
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

namespace WebOA.App.OA.Asset.Admin
{
    public partial class Admin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            tbx_Keyword.Focus();

            // The filters are bound only on the first request, so postbacks keep the chosen
            // values.
            if (!IsPostBack)
            {
                ddlDept.DataBind();
                ddlKind.DataBind();
                ddlTeam.DataBind();
            }
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the grid's select returned.
            lblTotal.Text = "资产数量：" + e.AffectedRows.ToString();
        }

        /// <summary>
        /// The pager dropdown lives four Parent steps below the GridView whose PageSize it sets.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList _ddl = sender as DropDownList;
            GridView _gv = (_ddl.Parent.Parent.Parent.Parent as GridView);

            // Fills one entry per page, with the text "page i+1 of N" and the zero-based index as
            // the value.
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
            // Forces the bottom pager row visible whenever rows exist, so its dropdowns remain
            // reachable when there is a single page.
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
                // Each checked row triggers a separate Delete with its key, followed by a log line
                // naming the item from the Name data key.
                if (cbxCheck.Checked)
                {
                    int RowIndex = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[RowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((IDictionary)GridView1.DataKeys[RowIndex].Values)["Name"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }
}
