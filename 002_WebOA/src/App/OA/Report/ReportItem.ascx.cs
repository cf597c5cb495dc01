using System;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>The desktop's report part: the report forms sent to the user that the user has still to fill
    /// (not past their revert time), within the setting DesktopReport's months when it is not 0, as Report.aspx lists them.</summary>
    public class ReportItem : System.Web.UI.UserControl
    {
        protected SqlDataSource SqlDataSource1;
        protected Label lblTotal;
        protected GridView GridView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            int months = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopReport"] != null)
            {
                months = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopReport"]);
            }
            SqlDataSource1.SelectParameters["user"].DefaultValue = Page.User.Identity.Name;
            SqlDataSource1.SelectParameters["months"].DefaultValue = months.ToString();
            SqlDataSource1.SelectCommand += (months == 0 ? "" : " AND (DATEADD(month, @months, SendTime) >= getdate())") +
                " AND (DATEDIFF(day, getdate(), RevertTime) >= 0) AND (',' + ISNULL(Recipients,'') + ',' LIKE '%,' + @user + ',%')" +
                " AND (',' + ISNULL(RuleWrite,'') + ',' NOT LIKE '%,' + @user + ',%') ORDER BY Id Desc";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lblTotal.Text = e.AffectedRows.ToString();
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow) e.Row.Cells[0].Text = "·";
        }
    }
}
