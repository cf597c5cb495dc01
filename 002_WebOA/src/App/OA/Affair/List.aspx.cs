/*
 * Lists the affairs the current user has sent, both as a server-rendered GridView backed by
 * SqlDataSource1 and through page methods for script callers. Init handlers preset the date range
 * to the past year and fill the Addresser hidden field with the login name. The pager dropdowns
 * find their grid by walking four parents up. The static methods getList, getNodes and delData
 * return JSON strings shaped as {data, error}.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Web.Services;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace WebOA.App.OA.Affair
{
    public class List : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lbl_Total;
        protected TextBox Date1;
        protected TextBox Date2;
        protected DropDownList ddl_Kind;
        protected Label Label13;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;

        /// <summary>
        /// The keyword box gets focus on every load. The kind list is bound only on the first
        /// request, so a postback keeps the user's selection.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            if (!IsPostBack) { ddl_Kind.DataBind(); }
        }

        /// <summary>
        /// The start date defaults to one year before today, in the server culture's short date
        /// format.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox dateStart = (TextBox)sender;
            DateTime nowTime = DateTime.Today;
            nowTime = nowTime.AddYears(-1);
            dateStart.Text = nowTime.ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox dateEnd = (TextBox)sender;
            dateEnd.Text = DateTime.Today.ToShortDateString();
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        /// <summary>
        /// Fills the hidden field with the login name on every request.
        /// </summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField Addresser = (HiddenField)sender;
            Addresser.Value = User.Identity.Name;
        }

        /// <summary>
        /// Shows the select's AffectedRows count in the total label.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "件已建事务";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown's fourth ancestor is taken as the owning GridView, so the same handler
            // serves any grid that uses this pager layout.
            GridView GridView2 = sender as DropDownList == null ? null : (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            GridView2.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        /// <summary>
        /// Adds one entry per page with zero-based values and one-based labels that include the
        /// total. For example, PageCount 3 gives values 0, 1 and 2.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView GridView2 = ddl.Parent.Parent.Parent.Parent as GridView;
            for (int i = 0; i < GridView2.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + GridView2.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView GridView2 = sender as DropDownList == null ? null : (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            GridView2.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        /// <summary>
        /// GridView normally hides the pager when everything fits on one page. Forcing it visible
        /// whenever there are rows keeps the size and page dropdowns reachable.
        /// </summary>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// Deletes checked rows one at a time. Before each Delete call, original_Id is set from the
        /// row's data key, and the subject is logged after each delete.
        /// </summary>
        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow dr in GridView1.Rows)
            {
                CheckBox cbxCheck = dr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked == true)
                {
                    int row = dr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[row].Value.ToString();
                    SqlDataSource1.Delete();
                    // Reading Subject from DataKeys requires Subject to be among the grid's data
                    // key names.
                    Web.Lib.MyLog("应用日志", 1, "删除事务“" + GridView1.DataKeys[row].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
            // After all deletes, tells the parent frame's tab panel to refresh tab_Main.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_Main\");", true);
        }

        [WebMethod]
        public static string getList(string date1, string date2, string search)
        {
            // DATEDIFF by day makes both date1 and date2 inclusive whatever the time of day. An
            // empty search matches every subject through LIKE '%%'. Results come newest first,
            // with Id breaking ties.
            string sql = "SELECT id, orderNo, kind, team, subject, addresserText, viewAmount, title, recipientsText, CONVERT(VARCHAR(10),SendTime,120) AS sendTime, censor FROM WebOA_Affair WHERE Addresser = '" + (HttpContext.Current.User.Identity.Name ?? "").Replace("'", "''") + "' AND DATEDIFF(day, '" + (date1 ?? "").Replace("'", "''") + "', SendTime) >= 0 AND DATEDIFF(day, '" + (date2 ?? "").Replace("'", "''") + "', SendTime) <= 0 AND Subject LIKE '%" + (search ?? "").Replace("'", "''") + "%' ORDER BY SendTime Desc, Id Desc";
            string aData = Web.Lib.ToJson(Lib.GetTable(sql));
            return "{\"data\":" + aData + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getNodes(string node)
        {
            // Returns Name and RuleWriteText of approved kinds whose code shares node's first four
            // characters and whose OrderNo is at or after node's own OrderNo. Results are sorted
            // by OrderNo, then Code.
            string aData = Web.Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Name, RuleWriteText", "Code LIKE '" + node.Substring(0, 4).Replace("'", "''") + "%' AND OrderNo >= (SELECT OrderNo FROM WebOA_AffairKind WHERE Code = '" + node.Replace("'", "''") + "') AND Censor = 1 ORDER BY OrderNo,Code"));
            return "{\"data\":" + aData + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string delData(string id)
        {
            string pass = "false";
            int idValue;
            // A delete happens only for a numeric id of the caller's own record whose team equals
            // its kind. Otherwise data is false and nothing is logged.
            if (int.TryParse(id, out idValue) && Lib.DEL("WebOA_Affair", "Id = " + idValue + " AND team = kind AND Addresser = '" + (HttpContext.Current.User.Identity.Name ?? "").Replace("'", "''") + "'") > 0)
            {
                pass = "true";
                Web.Lib.MyLog("应用日志", 1, "事务办理中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            return "{\"data\":" + pass + ",\"error\":\"\"}";
        }
    }
}
