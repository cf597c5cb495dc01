/*
 * Code-behind for the page that lists reports the current user has sent. Server handlers prefill
 * the date range and the hidden sender field. Drop-downs in the grid pager set page size and page
 * index, and checked rows are deleted through SqlDataSource1. Two page methods serve client script
 * directly. getList returns the caller's own reports with Censor = 1 inside a day range and
 * subject filter as JSON. delData deletes one report only when the caller is its Addresser.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.UI;

namespace WebOA.App.OA.Report
{
    public partial class List : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the HTML attribute instead of the ReadOnly property, so the browser blocks typing
        /// while a value posted back for the box is still accepted.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            (sender as System.Web.UI.WebControls.TextBox).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// The start date defaults to the same day ten years earlier, in the server's short date
        /// format.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.TextBox tbx = (System.Web.UI.WebControls.TextBox)sender;
            DateTime dt = DateTime.Today;
            dt = dt.AddYears(-10);
            tbx.Text = dt.ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.TextBox tbx = (System.Web.UI.WebControls.TextBox)sender;
            tbx.Text = DateTime.Today.ToShortDateString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField tbx = (System.Web.UI.WebControls.HiddenField)sender;
            tbx.Value = User.Identity.Name;
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        /// <summary>
        /// AffectedRows here is the number of rows the select returned, shown as the total.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, System.Web.UI.WebControls.SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows + "个已建表单";
        }

        protected void ddlPageSize_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The drop-down sits four Parent steps below the GridView in the pager; if that
            // nesting changes, the lookup yields null and the next line throws.
            System.Web.UI.WebControls.GridView gv = (System.Web.UI.WebControls.GridView)(((sender as System.Web.UI.WebControls.DropDownList).Parent.Parent.Parent.Parent) as System.Web.UI.WebControls.GridView);
            gv.PageSize = Convert.ToInt32((sender as System.Web.UI.WebControls.DropDownList).SelectedValue);

        }

        /// <summary>
        /// Adds one item per page, zero-based value with a one-based label; with PageCount 3 the
        /// values are 0, 1, 2 labelled page 1, 2, 3 of 3.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList ddlIndex = sender as System.Web.UI.WebControls.DropDownList;
            System.Web.UI.WebControls.GridView gv = (System.Web.UI.WebControls.GridView)(ddlIndex.Parent.Parent.Parent.Parent as System.Web.UI.WebControls.GridView);
            for (int i = 0; i < gv.PageCount; i += 1)
            {
                ddlIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(Object sender, EventArgs e)
        {
            System.Web.UI.WebControls.GridView gv = (System.Web.UI.WebControls.GridView)(((sender as System.Web.UI.WebControls.DropDownList).Parent.Parent.Parent.Parent) as System.Web.UI.WebControls.GridView);
            gv.PageIndex = Convert.ToInt32((sender as System.Web.UI.WebControls.DropDownList).SelectedValue);

        }

        /// <summary>
        /// A GridView hides its pager when there is only one page; forcing it visible keeps the
        /// size and page drop-downs on screen, and an empty grid is left alone.
        /// </summary>
        protected void GridView1_DataBound(Object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// Each checked row's key is written into the original_Id delete parameter before its own
        /// Delete call, so rows are deleted one at a time; the log reads Subject from DataKeys,
        /// which requires Subject among the grid's key names.
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gr in GridView1.Rows)
            {
                if ((gr.FindControl("cbxCheck") as System.Web.UI.WebControls.CheckBox).Checked)
                {
                    int rowindex = gr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowindex].Value.ToString();
                    SqlDataSource1.Delete();
                    Web.Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[rowindex].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        [WebMethod]
        public static string getList(string date1, string date2, string search)
        {
            // Quotes are doubled in the login name and each argument before they enter the
            // literals; DATEDIFF by day makes both end dates inclusive, so equal date1 and date2
            // return that whole day.
            string strSql = "SELECT id, subject, addresserText, CONVERT(VARCHAR(10),SendTime,120) AS sendTime " +
                "FROM WebOA_Report WHERE " +
                " Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' AND Censor = 1 AND " +
                "DATEDIFF(day, '" + SqlText(date1) + "', SendTime) >= 0 AND " +
                "DATEDIFF(day, '" + SqlText(date2) + "', SendTime) <= 0 AND " +
                "Subject LIKE '%" + SqlText(search) + "%'" +
                " ORDER BY SendTime Desc";
            // The result is wrapped in the data/error envelope, with error always empty here.
            string strData = Web.Lib.ToJson(Lib.GetTable(strSql));
            string entitys = "{\"data\":" + strData + ",\"error\":\"\"}";
            return entitys;
        }

        [WebMethod]
        public static string delData(string id)
        {
            // data is true only when id parses as an int and the delete removes at least one row
            // that the caller sent; the log entry is written only then.
            string strData = "false";
            int nId;
            if (int.TryParse(id, out nId) && Lib.DEL("WebOA_Report", "Id = " + nId + " AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'") > 0)
            {
                strData = "true";
                Web.Lib.MyLog("应用日志", 1, "工作表单中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            string entitys = "{\"data\":" + strData + ",\"error\":\"\"}";
            return entitys;
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL literals; null stays null and concatenates as
        /// an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
