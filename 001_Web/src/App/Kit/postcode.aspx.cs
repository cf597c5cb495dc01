/*
 * Looks up regions by name, zip and tel. A GridView bound to SqlDataSource1 shows the list, with
 * pager dropdowns reached through a four-level Parent chain. getData serves the same search as
 * JSON for client script.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace Web.App.Kit
{
    public partial class Postcode : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows of the select is the number of rows returned, shown in lbl_Total.
            lbl_Total.Text = "当前有" + e.AffectedRows + "条记录";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ((ddl.Parent.Parent.Parent.Parent) as GridView);
            // Adds one item per page, with 1-based text including the total and the 0-based index
            // as the value.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页" + "/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                //显示底部的分页栏
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        //转义SQL文本中的单引号
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /*--jQuery和WebMethod start--*/
        [WebMethod]
        public static string getData(string search)
        {
            // One search string is matched as a substring against name, GetSpell(name), zip and
            // tel, and any single match is enough. Results are ordered by code.
            string json = Lib.ToJson(Lib.GetTable("system_Region", "name, zip, tel", "name LIKE '%" + SqlText(search) + "%' OR dbo.GetSpell(name) LIKE '%" + SqlText(search) + "%' OR zip LIKE '%" + SqlText(search) + "%' OR tel LIKE '%" + SqlText(search) + "%' ORDER BY code"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        /*--jQuery和WebMethod end--*/
    }
}
