/*
 * Code-behind for a contact list. GridView1 is bound to SqlDataSource1 and filtered by kind, team,
 * region, industry and keyword controls. At Init the data source's select text gets a read-rule
 * condition from Lib.MyRule, or a match on the row's RuleWrite owner, so the filter is in place
 * before any query runs. Pager drop-downs inside the grid reach it by walking up four Parent
 * levels and set its page size or index directly. A bulk delete walks the rows, then deletes and
 * logs each checked one through the same data source.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Web.App
{
    public partial class Address : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            tbx_Keyword.Focus();
            // The drop-downs are bound only on the first load, so a postback keeps the kind and
            // team the user picked.
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
                ddl_Team.DataBind();
            }
        }

        /// <summary>
        /// Resets every filter except the keyword. Region and industry are each cleared in both the
        /// visible box and the paired hidden field, so the two never disagree.
        /// </summary>
        protected void btnSearch0_Click(object sender, EventArgs e)
        {
            ddl_Kind.SelectedIndex = 0;
            ddl_Team.SelectedIndex = 0;
            tbxIndustry.Text = "";
            hdfIndustry.Value = "";
            tbxRegion.Text = "";
            hdfRegion.Value = "";
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbx_Keyword_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "this.select()";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows from the select gives the number of matching contacts, which is shown
            // in the total label.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "个联系人";
        }

        protected void tbx_RegionText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onClick"] = "CleanValue('hdfRegion','tbxRegion')";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbx_IndustryText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onClick"] = "CleanValue('hdfIndustry','tbxIndustry')";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The markup's select must already end in a WHERE condition and have no ORDER BY,
            // because this appends both. Single quotes in the user name are doubled, so O'Neil
            // becomes O''Neil.
            SqlDataSource1.SelectCommand += " AND (" + Lib.MyRule("system_Address.RuleRead", User.Identity.Name, 2) + " OR (system_Address.RuleWrite = '" + User.Identity.Name.Replace("'", "''") + "')) ORDER BY system_Address.TrueName";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drop-down sits four control levels below the GridView. If the template nesting
            // changes, the as-cast yields null and the next line throws.
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView gridView = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // Each value is the zero-based page index and each text is one-based. With 5 pages,
            // value 2 reads as page 3 of 5.
            for (int i = 0; i < gridView.PageCount; i++)
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the pager row, with its page controls, visible even when every row fits on one
            // page. The row is left alone when nothing was bound.
            if (GridView1.Rows.Count > 0)
                GridView1.BottomPagerRow.Visible = true;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int i;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    i = gvr.RowIndex;
                    // Each checked row is deleted at once, keyed by its data key. The logged name
                    // comes from DataKeys Values, so DataKeyNames must include TrueName.
                    SqlDataSource1.DeleteParameters["original_UserId"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除联系人“" + GridView1.DataKeys[i].Values["TrueName"].ToString() + "”成功（IP：" + Request.UserHostAddress + "）", "", Request.RawUrl, User.Identity.Name);
                }
            }
        }
    }
}
