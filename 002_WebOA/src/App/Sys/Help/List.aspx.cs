/*
 * Lists published help records and lets users filter, page, move and delete them. GridView1 binds
 * through SqlDataSource1, and pager drop-downs climb the control tree to reach the grid. Bulk
 * actions work on the rows whose cbxCheck box is ticked. Static page methods give a client-side
 * view the same data as JSON: categories with record counts, a filtered record list and
 * single-record deletion.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.Sys.Help
{
    public partial class List : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }
        /// <summary>
        /// The start date defaults to January 1 of the current year in the server's short date
        /// format; focusing the box calls a client-side setday function.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows after a select is the number of rows returned, so the label shows the
            // full match count rather than the page size.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent hops lead from the drop-down to the grid, so this depends on that exact
            // nesting; any other depth makes gdv null.
            GridView gdv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gdv.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView gdv = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;//转换
            // With PageCount 3 the items read 第1页/共3页 to 第3页/共3页, with zero-based values 0 to 2.
            for (int i = 0; i < gdv.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gdv.PageCount + "页", i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                // GridView hides its pager when there is only one page; this shows it whenever any
                // row is bound.
                GridView1.BottomPagerRow.Visible = true;              //控制分页控件的可见性
            }
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder IdStr = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow dr in GridView1.Rows)
            {
                if (((CheckBox)dr.FindControl("cbxCheck")).Checked)
                {
                    // Keys are gathered as a list such as 3,7,12 for the IN clause below.
                    IdStr.Append(string.Format("{0},", GridView1.DataKeys[dr.RowIndex].Value));
                }
            }
            string myIDs = IdStr.ToString().TrimEnd(',');
            if (myIDs != "")
            {
                Web.Lib.SetField("system_Help", "Kind ='" + (ddlMove.SelectedValue ?? "").Replace("'", "''") + "'", "Id IN (" + myIDs + ")");
                GridView1.DataBind();
            }
            // Resetting to the first item lets the same target be chosen again and still raise
            // SelectedIndexChanged.
            ddlMove.SelectedIndex = 0;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow dr in GridView1.Rows)
            {
                if (((CheckBox)dr.FindControl("cbxCheck")).Checked)
                {
                    int rowIndex = dr.RowIndex;
                    // The rows and DataKeys from the current binding stay readable during the
                    // loop. The log line needs Subject to be among the grid's DataKeyNames.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    //写入系统日志
                    Web.Lib.MyLog("应用日志", 1, "删除帮助信息“" + GridView1.DataKeys[rowIndex].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        /// <summary>
        /// 获取数据，返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            // Only categories with Censor = 1 are listed. total counts the records whose Kind
            // equals this exact code, not those under its subcategories.
            string myData = Web.Lib.ToJson(Web.Lib.GetTable("system_HelpKind",
                "code, Replicate('\u3000',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM system_Help WHERE Kind = system_HelpKind.Code) AS total",
                    "Censor = 1 ORDER BY Code"));
            string myError = "";
            return "{\"data\":" + myData + ",\"error\":\"" + myError + "\"}";
        }

        /// <summary>
        /// 获取数据，返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod]
        public static string getList(string kind, string search)
        {
            string safeKind = (kind ?? "").Replace("'", "''");
            string safeSearch = (search ?? "").Replace("'", "''");
            // An empty kind makes the CASE compare Kind with itself, so every category matches,
            // and search may match anywhere in Subject. Style 120 cut to VARCHAR(10) gives
            // yyyy-mm-dd, and title is the first 18 characters of Subject.
            string myData = Web.Lib.ToJson(Web.Lib.GetTable("SELECT system_Help.id, system_Help.subject, LEFT (system_Help.Subject, 18) AS title, " +
                "system_Help.addresserText, CONVERT(VARCHAR(10),system_Help.SendTime,120) AS sendTime,system_HelpKind.Code " +
                "FROM system_Help INNER JOIN system_HelpKind ON system_Help.Kind = system_HelpKind.Code " +
                "WHERE system_Help.Censor = 1 AND system_Help.Subject IS NOT NULL " +
                "AND system_Help.Kind = (CASE WHEN '" + safeKind + "' = '' THEN system_Help.Kind ELSE '" + safeKind + "' END) " +
                "AND system_Help.Subject LIKE '%" + safeSearch + "%' " +
                "ORDER BY system_Help.Id Desc"));
            string myError = "";
            return "{\"data\":" + myData + ",\"error\":\"" + myError + "\"}";
        }

        /// <summary>
        /// 按 ID 删除某一数据，返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <param name="id">要删除数据的ID</param>
        /// <returns></returns>	
        [System.Web.Services.WebMethod]
        public static string delData(string id)
        {
            string mySucceed = "false";
            // data is the bare JSON literal true or false, and it is true only when at least one
            // row was removed.
            if (Web.Lib.DEL("system_Help", "Id = '" + (id ?? "").Replace("'", "''") + "'") > 0)
            {
                mySucceed = "true";
                Web.Lib.MyLog("应用日志", 1, "帮助文档中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            return "{\"data\":" + mySucceed + ",\"error\":\"\"}";
        }
    }
}
