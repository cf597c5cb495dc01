/*
 * Backs a postcode search page whose GridView is fed by a SqlDataSource. After each select, the
 * row count is shown in a label. The pager template holds two drop-down lists, one for page size
 * and one for page index. Their handlers climb from the list to the owning GridView and change its
 * paging. After binding, the bottom pager row is forced to show whenever there are rows.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Web.App
{
    public class Postcode : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lbl_Total;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected ScriptManager ScriptManager1;
        protected SqlDataSource SqlDataSource1;
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the select returned; with 25 rows the label reads
            // 当前有25条记录.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条记录";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on the list sitting exactly four control levels below the GridView, as in the
            // pager template; any other nesting makes the cast yield null and the next line
            // throws.
            GridView gv = ((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageSelect = sender as DropDownList;
            GridView gv = (ddlPageSelect.Parent.Parent.Parent.Parent) as GridView;

            // Adds one entry per page, with a zero-based value and a one-based label, e.g.
            // PageCount 3 gives values 0, 1 and 2 labelled 第1页/共3页 and so on.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddlPageSelect.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView;
            // The stored zero-based value maps directly onto PageIndex.
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // GridView hides its pager when everything fits on one page, and forcing it visible
            // keeps the page-size and page-index lists reachable.
            if (GridView1.Rows.Count > 0)
            {
                // Set the visibility of  bottom pagerRow to true if the GridView has records
                GridView1.BottomPagerRow.Visible = true;
            }
        }


    }
}
