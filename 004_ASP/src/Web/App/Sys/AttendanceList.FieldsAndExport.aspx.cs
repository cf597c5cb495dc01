/*
 * Declares the attendance page's controls and handles the row count and the spreadsheet export.
 * After SqlDataSource1 selects, the count goes to lbl_Total, and when rows exist, GridView1's
 * bottom pager row and its btn_Exp button are made visible. The export renders GridView2 to HTML
 * and sends it with an Excel content type.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Sys
{
    partial class AttendanceList
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected TextBox tbxYearMonth;
        protected Button btnSearch;
        protected GridView GridView1;
        protected GridView GridView2;

        /// <summary>
        /// Left empty so that GridView2.RenderControl can run outside the form without the page's
        /// server-form check throwing.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = e.AffectedRows.ToString();
            if (e.AffectedRows > 0) GridView1.DataBound += (s, a) => { GridView1.BottomPagerRow.Visible = true; GridView1.BottomPagerRow.FindControl("btn_Exp").Visible = true; };
        }

        protected void btn_Exp_Click(object sender, System.EventArgs e)
        {
            System.IO.StringWriter stringWrite = new System.IO.StringWriter();
            Response.ContentType = "application/vnd.ms-excel";
            // UrlEncode keeps the non-ASCII file name ("考勤记录" plus the month text) valid in the
            // header.
            Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode("考勤记录" + tbxYearMonth.Text + ".xls"));
            GridView2.Visible = true;
            GridView2.DataBind();
            GridView2.RenderControl(new HtmlTextWriter(stringWrite));
            Response.Write(stringWrite.ToString());
            // Ends the response so that no page markup follows the exported table.
            Response.End();
        }

        // The header row's sort links and other controls become plain text.
        protected void PrepareControlForExportGridView1(TableRow row)
        {
            foreach (TableCell cell in row.Cells)
            {
                string text = cell.Text;
                foreach (Control c in cell.Controls) text += c is ITextControl ? ((ITextControl)c).Text : c is IButtonControl ? ((IButtonControl)c).Text : "";
                cell.Controls.Clear();
                cell.Text = text;
            }
        }
    }
}
