/*
 * Lists help records for management through GridView1, which is bound to SqlDataSource1. Around
 * the grid sit a keyword box, date range boxes, a category filter, page size and page number
 * drop-downs, moving checked records to another category and deleting checked records. The pager
 * drop-downs reach the grid by climbing four parent controls. The bulk actions walk the grid rows,
 * pick those whose cbxCheck box is ticked and read their keys from GridView1.DataKeys. The static
 * web methods getKind, getList and delData give client script the same data as JSON objects with
 * data and error fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Text;
using System.Web.Services;

namespace Web.App.Sys.Help
{
    public partial class List : System.Web.UI.Page
    {
        private string SortExpression = "Lastdate DESC";	//缺省排序语句符

        protected void Page_Load(object sender, EventArgs e)
        {
            //输入光标定位在输入框上
            tbx_Keyword.Focus();

            if (!IsPostBack)
            {
                // The category list is bound only on the first request, so a postback keeps the
                // user's choice.
                ddl_Kind.DataBind();
            }
        }

        //缺省开始日期自动取年初
        protected void Date1_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            (sender as TextBox).Attributes["onFocus"] = "setday(this)";
        }

        //缺省结束日期自动取年尾
        protected void Date2_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            (sender as TextBox).Attributes["onFocus"] = "setday(this)";
        }

        //清空检索关键字框
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        //检索选择结果数绑定到页面顶部的Label上
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows here holds the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        //绑定每页显示记录数
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        //绑定分页页码
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ((ddl.Parent.Parent.Parent.Parent) as GridView);
            // Each option stores the zero-based page index and shows the one-based position with
            // the total. For example, three pages give values 0, 1 and 2.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        //绑定记录跳转页码框
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        //数据库绑定记录控制绑定分页
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                // This forces the bottom pager row to show whenever rows exist, so the page size
                // and page drop-downs stay available even when there is only one page.
                GridView1.BottomPagerRow.Visible = true;	//绑定分页页码等
            }
        }

        //移动选中分类到新分类
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder ids = new StringBuilder();
            DropDownList ddlKind = sender as DropDownList;

            //循环选取所有选中的信息记录
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    ids.Append(string.Format("{0},", GridView1.DataKeys[gvr.RowIndex].Value));
                }
            }

            //执行更新
            string id = ids.ToString().TrimEnd(',');
            if (id != "")
            {
                // The ids come from the grid's data keys and go unquoted into the IN list; the
                // target category code is quoted.
                Lib.SetField("system_Help", "Kind ='" + (ddlKind.SelectedValue ?? "").Replace("'", "''") + "'", "Id IN (" + id + ")");
                GridView1.DataBind();
            }

            //重置
            ddlKind.SelectedIndex = 0;
        }

        //删除所有选中的记录
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            // Deletes checked rows one at a time through SqlDataSource1's original_Id parameter
            // and logs each row's Subject. Subject must therefore be among the grid's data key
            // names.
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    int rowIndex = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.Delete();

                    //记录日志
                    Lib.MyLog("应用日志", 1, "删除帮助信息“" + GridView1.DataKeys[rowIndex].Values["Subject"].ToString() + "”成功",
                        "", Request.UserHostAddress, this.User.Identity.Name);
                }
            }
        }

        /***** 以下为WebMethod方法 *****/ 

        //获取分类
        [WebMethod]
        public static string getKind()
        {
            // Lists only categories with Censor = 1, with names indented by depth. Total counts
            // records whose Kind equals the code exactly, so records in subcategories are not
            // counted.
            string data = Lib.ToJson(Lib.GetTable("system_HelpKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name"
                + ",(SELECT COUNT(*) FROM system_Help WHERE Kind = system_HelpKind.Code) AS total"
                , "Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        //获取列表
        [WebMethod]
        public static string getList(string kind, string search)
        {
            // Single quotes in both inputs are doubled before they are placed inside quoted SQL
            // literals; null inputs become empty strings.
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");
            // An empty kind makes the CASE compare Kind with itself, which matches every category.
            // An empty search turns the LIKE into '%%', which matches every non-null subject.
            // Title is the first 18 characters of Subject, and style 120 formats SendTime as
            // yyyy-mm-dd.
            string data = Lib.ToJson(Lib.GetTable(@"SELECT system_Help.id, system_Help.subject, LEFT (system_Help.Subject, 18) AS title, system_Help.addresserText, CONVERT(VARCHAR(10),system_Help.SendTime,120) AS sendTime
                    ,system_HelpKind.Code FROM system_Help INNER JOIN system_HelpKind ON system_Help.Kind = system_HelpKind.Code
                    WHERE system_Help.Censor = 1 AND system_Help.Subject IS NOT NULL AND system_Help.Kind = (CASE WHEN '" + kind + @"' = '' THEN system_Help.Kind ELSE '" + kind + @"' END)
                    AND system_Help.Subject LIKE '%" + search + @"%' ORDER BY system_Help.Id Desc"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        //删除记录
        [WebMethod]
        public static string delData(string id)
        {
            string data = "false";
            // Data is emitted as an unquoted JSON true or false, depending on whether any row was
            // deleted.
            if (Lib.DEL("system_Help", "Id = '" + (id ?? "").Replace("'", "''") + "'") > 0)
            {
                data = "true";
                Lib.MyLog("应用日志", 1, "帮助文档中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }

            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

    }
}
