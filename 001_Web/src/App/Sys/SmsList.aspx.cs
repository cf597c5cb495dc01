/*
 * Lists rows of system_SMS in GridView1, with a date range, a censor filter and a keyword search.
 * Date1 and Date2 start at one year ago and today. Paging dropdowns in the pager row find the grid
 * by walking up four parents. Checked rows can be deleted together in one DELETE statement. The
 * static getData method returns the same filtered list as JSON.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Web.App.Sys
{
    public class SmsList : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lbl_Total;
        protected TextBox Date1;
        protected TextBox Date2;
        protected DropDownList ddlCensor;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected SqlDataSource SqlDataSource1;
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox txb = (TextBox)sender;
            DateTime date = DateTime.Today;
            date = date.AddYears(-1);
            // ToShortDateString uses the server's current culture, so the text format follows that
            // culture.
            txb.Text = date.ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox txb = (TextBox)sender;
            DateTime date = DateTime.Today;
            txb.Text = date.ToShortDateString();
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbxKeyword.Text = "";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The label shows the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条消息";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            // The dropdown sits four levels below the GridView in its pager row, so this cast
            // gives null if the template nesting changes.
            GridView grv = ddl.Parent.Parent.Parent.Parent as GridView;

            grv.PageSize = Convert.ToInt32(ddl.SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView grv = ddl.Parent.Parent.Parent.Parent as GridView;

            for (int i = 0; i < grv.PageCount; i++)
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + grv.PageCount + "页", i.ToString()));
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView grv = ddl.Parent.Parent.Parent.Parent as GridView;

            grv.PageIndex = Convert.ToInt32(ddl.SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The bottom pager row is made visible whenever there are rows, even with a single
            // page, so the page-size dropdown stays reachable.
            if (GridView1.Rows.Count > 0)
                GridView1.BottomPagerRow.Visible = true;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            string where = "";
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;

                if (cbx.Checked == true)
                {
                    // Checked rows are joined by their DataKeys, for example "Id=3 OR Id=7". If
                    // nothing is checked, where stays empty and no command runs.
                    if (string.IsNullOrEmpty(where))
                        where = "Id=" + GridView1.DataKeys[row.RowIndex].Value.ToString();
                    else
                        where += " OR Id=" + GridView1.DataKeys[row.RowIndex].Value.ToString();
                }
            }

            if (!string.IsNullOrEmpty(where))
            {
                SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
                SqlCommand myCommand = new SqlCommand("DELETE FROM system_Sms WHERE " + where, myConnection);
                try
                {
                    if (myConnection.State != ConnectionState.Open) myConnection.Open();

                    // The alert shows the row count that ExecuteNonQuery returns, and the grid is
                    // then rebound to drop the deleted rows.
                    ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前选择的消息批量删除成功（共" + myCommand.ExecuteNonQuery().ToString() + "条）');", true);
                    GridView1.DataBind();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    myCommand.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }            
        }

        [System.Web.Services.WebMethod]
        public static string getData(string date1, string date2, string censor, string search)
        {
            //此处censor是父级别权限
            string data = Lib.ToJson(Lib.GetTable("system_SMS", "CONVERT(varchar(19), SendTime, 120) AS date, subject, body, recipients, comment, censor", "censor = REPLACE('" + (censor ?? "").Replace("'", "''") + "','*',censor) AND DATEDIFF(day, '" + (date1 ?? "").Replace("'", "''") + "', SendTime) >= 0 AND DATEDIFF(day, '" + (date2 ?? "").Replace("'", "''") + "', SendTime) <= 0 AND body LIKE '%" + (search ?? "").Replace("'", "''") + "%' ORDER BY SendTime DESC"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
    }
}
