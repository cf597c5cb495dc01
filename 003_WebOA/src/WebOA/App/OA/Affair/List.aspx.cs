/*
 * Code-behind for a page that lists affairs in GridView1, bound to SqlDataSource1. On init, the
 * two date boxes default to a one-month range ending today, and the current profile user name goes
 * into a hidden field. Pager dropdowns choose the page and the page size, and the page list is
 * rebuilt from GridView1.PageCount. Once data is bound, the bottom pager's delete and print
 * buttons are enabled only when rows are shown. Delete removes each checked row by its data key,
 * then rebinds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WebOA.App.OA.Affair
{
    public partial class List : System.Web.UI.Page
    {
        protected void Date1_Init(object sender, EventArgs e)
        {
            if (Date1.Text.Trim().Length == 0)
            {
                // Fills only an empty box, so a date the user typed is kept on postback; "d" is
                // the current culture's short date pattern.
                Date1.Text = DateTime.Now.AddMonths(-1).ToString("d");
            }
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            if (Date2.Text.Trim().Length == 0)
            {
                Date2.Text = DateTime.Now.ToString("d");
            }
        }
        protected void Addresser_Init(object sender, EventArgs e)
        {
            Addresser.Value = this.Context.Profile.UserName;
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "查询到 <b>" + e.AffectedRows + "</b> 条事务";
        }
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            ddlPageIndex.Items.Clear();
            for (int i = 0; i < GridView1.PageCount; i++)
            {
                // Text is 1-based and value 0-based, so a PageCount of 3 gives items 1, 2 and 3
                // with values 0, 1 and 2.
                ddlPageIndex.Items.Add(new ListItem((i + 1).ToString(), i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            // Item positions start at page 0, so SelectedIndex is the page index itself.
            GridView1.PageIndex = ddlPageIndex.SelectedIndex;
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageSize = (DropDownList)sender;
            GridView1.PageSize = Convert.ToInt32(ddlPageSize.SelectedValue);

            // A new page size changes PageCount, so the index dropdown in the same pager is
            // rebuilt.
            ddlPageIndex_Init(ddlPageSize.NamingContainer.FindControl("ddlPageIndex"), null);
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridViewRow pagerRow = GridView1.BottomPagerRow;
            if (pagerRow != null)
            {
                LinkButton lbtDelete = (LinkButton)pagerRow.FindControl("lbtDelete");
                LinkButton lbtPrint = (LinkButton)pagerRow.FindControl("lbtPrint");
                lbtDelete.Enabled = GridView1.Rows.Count > 0;
                lbtPrint.Enabled = GridView1.Rows.Count > 0;
            }

            if (GridView1.Rows.Count < 1)
            {
                GridView1.HeaderStyle.CssClass = "";
            }
        }
        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                GridViewRow dr = GridView1.Rows[i];
                CheckBox cbx = (CheckBox)dr.FindControl("cbxCheck");
                if (cbx.Checked)
                {
                    // DataKeys[i] matches Rows[i], so each checked row is deleted by its own key.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                }
            }
            // Rebinding refreshes the rows, the total label and the pager after the deletes.
            GridView1.DataBind();
        }
    }
}
