/*
 * After a grid binds, a "<thead>" literal is inserted at the front of its inner table. The first
 * row's child controls are then flattened to plain text by PrepareControlForExportGridView1.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        protected void GridView1_DataBound(Object sender, EventArgs e)
        {
            #region 固定表头
            Literal literalHeader = new Literal();
            literalHeader.Text = @"<thead>";
            GridView gridView = (sender as GridView);
            if (gridView == null) return;
            // Returns early when the grid has not created its child table yet.
            if (gridView.Controls.Count <= 0 || gridView.Controls[0].Controls.Count <= 0) return;
            Table table = (gridView.Controls[0].Controls[0] as Table);
            if (table == null) return;
            //必须设置,标记表头部分开始,将整个表头用thread框起来 
            table.Controls.AddAt(0, new LiteralControl(literalHeader.Text));
            if (table.Rows.Count > 0 && table.Rows[0] != null)
                PrepareControlForExportGridView1(table.Rows[0]);
            #endregion
        }

    }
}
