/*
 * Drives a search page for affairs over a date range, listed in a paged grid. Init handlers fill
 * the date boxes from the query string or defaults, put the value of Lib.GetSessionCode() in the
 * Addresser hidden field and set the data source's operator and host parameters. After the select,
 * a label shows the row count. Dropdowns in the grid's pager set the page size or jump to a page,
 * and DataBound keeps their selections in step with the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace WebOA.App.OA.Affair
{
    public partial class Find : System.Web.UI.Page
    {
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            // With no Date1 in the query string, the format fixes the day at 01, so the range
            // starts on the first day of the current month.
            textbox.Text = Request.QueryString["Date1"] ?? System.DateTime.Now.ToString("yyyy-MM-01");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            textbox.Text = Request.QueryString["Date2"] ?? System.DateTime.Now.ToString("yyyy-MM-dd");
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows holds the number of rows returned.
            lbl_Total.Text = "共有" + e.AffectedRows + "项事务";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField hid = (HiddenField)sender;
            hid.Value = Lib.GetSessionCode();
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            //绑定列表
            for (int i = 1; i <= GridView1.PageCount; i++)
            {
                // The text counts pages from 1 and the value from 0. With PageCount 3 the values
                // are 0, 1 and 2, so each item's position equals its value, which the
                // SelectedIndex handler relies on.
                ddlPageIndex.Items.Add(new ListItem("转到第" + i + "页", (i - 1).ToString()));
            }
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView1.PageIndex = ((DropDownList)sender).SelectedIndex;
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            foreach (System.Web.UI.WebControls.Parameter p in SqlDataSource1.SelectParameters)
            {

                // Names are matched without regard to case, and any other parameters keep their
                // markup defaults.
                if (p.Name.ToUpper() == "OPERATOR")
                { p.DefaultValue = Context.User.Identity.Name; }
                else if (p.Name.ToUpper() == "USERHOST")
                { p.DefaultValue = Request.UserHostAddress; }
            }
        }

        protected void GridView1_DataBound(object sender, System.EventArgs e)
        {
            //分页伸缩
            GridView GridView1 = (GridView)sender;

            // With no bottom pager row there are no pager dropdowns to sync, so the handler stops
            // here.
            if (GridView1.BottomPagerRow == null)
            {
                return;
            }

            Panel pagerPanel = (Panel)GridView1.BottomPagerRow.Cells[0].FindControl("PagerPanel");
            DropDownList ddlPageIndex = (DropDownList)pagerPanel.FindControl("ddlPageIndex");
            DropDownList ddlPageSize = (DropDownList)pagerPanel.FindControl("ddlPageSize");
            if (ddlPageSize != null)
            {
                ddlPageSize.SelectedValue = GridView1.PageSize.ToString();
            }
            if (ddlPageIndex != null)
            {
                ddlPageIndex.SelectedValue = GridView1.PageIndex.ToString();
            }

            // The pager panel shows only while PageSize is at most Lib.PagerPanelMaxPageSize.
            pagerPanel.Visible = (GridView1.PageSize <= WebOA.Lib.PagerPanelMaxPageSize);

        }

    }
}
