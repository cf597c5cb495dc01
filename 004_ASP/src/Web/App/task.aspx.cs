/*
 * Page handlers for GridView2 that fill its custom pager and show a row count after binding.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App {
    namespace Kit {
        public partial class Task : System.Web.UI.Page {
            /// <summary>
            /// Runs for every row but acts only on the pager row, and uses GridView2's page count
            /// and index whatever the sender is.
            /// </summary>
            protected void GridView1_RowDataBound(Object sender, GridViewRowEventArgs e) {
                if (e.Row.RowType == DataControlRowType.Pager) {
                    DropDownList ddlPage = (DropDownList)e.Row.FindControl("ddlPage");
                    Label lblPageCount = (Label)e.Row.FindControl("lblPageCount");
                    Utile.BindPageCount(ddlPage, lblPageCount, GridView2.PageCount, GridView2.PageIndex);
                }
            }                     

            #region 绑定统计数据 
            protected void GridView2_DataBound(object sender, EventArgs e) {                
                // Rows holds only the data rows of the current page, so with paging this shows at
                // most one page's count.
                RecordCount.Text = Convert.ToString(GridView2.Rows.Count);            
            }            
            #endregion
        }
    }
}
