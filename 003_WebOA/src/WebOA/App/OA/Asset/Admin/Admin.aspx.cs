/*
 * Reports the data source's row count in a label, then strips any ORDER BY clause from its select
 * command once the grid has bound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace WebOA.App.OA.Asset.Admin
{
    public partial class Admin : System.Web.UI.Page
    {

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // 查询结果合计
            lblTotal.Text = "共有：<font color=\"red\">" + e.AffectedRows + "</font>条记录";
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Lowercasing finds ORDER BY in any letter case; -1 means the command has no such
            // clause.
            int rowsnum = this.SqlDataSource1.SelectCommand.ToLower().IndexOf("order by");
            if (rowsnum != -1)
            {
                // Keeps only the text before the clause, so anything after it is dropped too.
                this.SqlDataSource1.SelectCommand = SqlDataSource1.SelectCommand.Substring(0, rowsnum);
            }
        }
    }
}
