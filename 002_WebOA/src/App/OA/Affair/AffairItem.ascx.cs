/*
 * Shows the signed-in user's pending affairs in a grid. Before the data source selects, its
 * command gains conditions that the user is among the recipients and on Team and read state,
 * followed by a sort; after selecting, the returned count is displayed.
 */
using System;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    public class AffairItem : System.Web.UI.UserControl
    {
        protected SqlDataSource SqlDataSource1;
        protected Image Image1;
        protected Label lblTitle;
        protected Label lblTotal;
        protected ImageButton ibtMore;
        protected GridView GridView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // AND binds tighter than OR, so an affair of Team 0000 or 9999 is kept only while the
            // user is absent from its RuleRead list; affairs of every other team are always kept.
            SqlDataSource1.SelectCommand += " AND (Team <> '0000' AND Team <> '9999' OR ',' + ISNULL(RuleRead,'') + ',' NOT LIKE '%," + Page.User.Identity.Name.Replace("'", "''") + ",%') AND " + Lib.MyRule("Recipients", Page.User.Identity.Name, 0) + " ORDER BY RevertTime Desc, Id Desc";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lblTotal.Text = e.AffectedRows.ToString();
        }

        protected void lblTitle_Init(object sender, EventArgs e)
        {
            lblTitle.Text = "待办事务";
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // The first cell of each data row is replaced by a bullet dot, whatever it was bound
            // to.
            if (e.Row.RowType == DataControlRowType.DataRow) e.Row.Cells[0].Text = "·";
        }
    }
}
