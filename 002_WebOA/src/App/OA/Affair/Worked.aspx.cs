/*
 * Lists affairs in which the signed-in user appears as a clerk in the JSON opinions stored in
 * Comment, with date and keyword filters and a dropdown-driven pager. Comment holds
 * comma-separated opinion objects without brackets, so each method that reads them wraps the text
 * in [] before deserializing. Recall appends a recall opinion and sends checked affairs back to
 * the first node returned by Lib.BackNode. Two page methods return the same kind of list, and the
 * remaining nodes of a kind, as JSON with a data and error envelope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Services;
using System.Web.Script.Serialization;


namespace WebOA.App.OA.Affair
{
    public partial class Worked : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll, getOpinion of the grid (the compiled page's head is blank)
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }

        #region 搜索工具栏
        /// <summary>
        /// The filter range starts one year back from today and ends today, written in the current
        /// culture's short date format.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox Date1 = (TextBox)sender;
            DateTime today = DateTime.Today;
            today = today.AddYears(-1);
            Date1.Text = today.ToShortDateString();
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox Date2 = (TextBox)sender;
            Date2.Text = DateTime.Today.ToShortDateString();
        }
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
        #endregion

        #region 临时用户名隐藏项
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        #endregion

        #region SQL命令
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Matches the literal text "clerk":"name" inside the opinion JSON, so any affair the
            // user has given an opinion on is listed, newest first.
            SqlDataSource1.SelectCommand += " AND Comment LIKE '%\"clerk\":\"" + SqlQuote(User.Identity.Name) + "\"%' ORDER BY SendTime Desc, Id Desc";
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "件已办事务";
        }
        #endregion
        #region 表格分页
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The walk up the parents assumes the dropdown sits in the pager template, four levels
            // below the GridView.
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = (ddl.Parent.Parent.Parent.Parent as GridView);
            // Each item shows a one-based page number and stores the zero-based index. For
            // example, three pages give the values 0, 1 and 2, labeled 第1页/共3页 and so on.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                this.GridView1.BottomPagerRow.Visible = true;
            }
        }
        #endregion

        #region 事务撤回
        /// <summary>
        /// Recall is allowed only when the last opinion's clerk equals the user key in the forms
        /// ticket's UserData JSON. An empty comment gives an empty list, so indexing the last entry
        /// throws, and the catch passes the exception on.
        /// </summary>
        protected bool CanRecall(string comment)
        {
            Dictionary<string, string> userTicket = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            JavaScriptSerializer jscript = new JavaScriptSerializer();
            try
            {
                List<Opinion> opinions = jscript.Deserialize<List<Opinion>>("[" + comment + "]");
                if (opinions[opinions.Count - 1].clerk == userTicket["user"].ToString())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        protected void lbtRecall_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> userTicket = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            JavaScriptSerializer jscript = new JavaScriptSerializer();
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if (((CheckBox)gvr.FindControl("cbxCheck")).Checked)
                {
                    // Team, Title and Comment are read from the grid's data keys, so the grid must
                    // list them as key names.
                    int Id = int.Parse(GridView1.DataKeys[gvr.RowIndex].Value.ToString());
                    string kind = ((IDictionary)GridView1.DataKeys[gvr.RowIndex].Values)["Team"].ToString();
                    string title = ((IDictionary)GridView1.DataKeys[gvr.RowIndex].Values)["Title"].ToString();
                    string comment = ((IDictionary)GridView1.DataKeys[gvr.RowIndex].Values)["Comment"].ToString();
                    // The first node returned by Lib.BackNode is the step the recalled affair
                    // returns to.
                    List<Node> nodes = jscript.Deserialize<List<Node>>(Lib.BackNode("WebOA_AffairKind", kind));
                    List<Opinion> opinions = jscript.Deserialize<List<Opinion>>("[" + comment + "]");
                    // The new opinion's index is the current opinion count, for example 2 after
                    // two entries. The leading comma lets it be appended directly to the stored
                    // list.
                    string opinion = ",{\"index\":" + opinions.Count + ",\"node\":\"" + kind + "\",\"nodeText\":\"" + title + "\",\"clerk\":\"" + userTicket["user"] + "\",\"clerkText\":\"" + userTicket["name"] + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\",\"result\":\"撤回\",\"opinion\":\"\"}";
                    // The affair moves to the first node, its title is prefixed with 【撤回】, and the
                    // recalling user becomes its only recipient.
                    Lib.UPD("WebOA_Affair", "Team = '" + nodes[0].Code + "',Title = '【撤回】" + SqlQuote(nodes[0].Name) + "',Recipients = '" + SqlQuote(userTicket["user"]) + "',RecipientsText = '" + SqlQuote(userTicket["name"]) + "',Comment = '" + SqlQuote(comment + opinion) + "'", "Id = " + Id);
                }
            }
            GridView1.DataBind();
            // Asks the parent frame's tab panel to reload tab_Main so it reflects the recalled
            // affairs.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_Main\");", true);
        }
        #endregion
        #region AJAX方法
        /// <summary>
        /// 获取已办事务列表
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        [WebMethod()]
        public static string getList(string date1, string date2, string search)
        {
            // DATEDIFF by day makes both ends inclusive, so any SendTime on date1 or date2 counts.
            // Affairs the user sent are excluded, and only those the user handled as a clerk are
            // kept.
            DataTable dataTable = Lib.GetTable("SELECT id, orderNo, team, subject, addresserText, title, recipientsText, viewAmount, CONVERT(VARCHAR(10),SendTime,120) AS sendTime, censor FROM WebOA_Affair WHERE DATEDIFF(day, '" + SqlQuote(date1) + "', SendTime) >= 0 AND DATEDIFF(day, '" + SqlQuote(date2) + "', SendTime) <= 0 AND Subject LIKE '%" + SqlQuote(search) + "%' AND Addresser <> '" + SqlQuote(HttpContext.Current.User.Identity.Name) + "' AND Comment LIKE '%\"clerk\":\"" + SqlQuote(HttpContext.Current.User.Identity.Name) + "\"%' ORDER BY SendTime Desc, Id Desc");
            string json = Web.Lib.ToJson(dataTable);
            // Wraps the rows in a {"data":[...],"error":""} object with the error field always
            // empty.
            json = "{\"data\":" + json + ",\"error\":\"\"}";
            return json;
        }
        /// <summary>
        /// 获取事务流程
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        [WebMethod()]
        public static string getNodes(string node)
        {
            // The first four characters of node are its top-level kind. The query returns that
            // kind's nodes ordered at or after the given node, where Censor = 1. A node shorter
            // than four characters makes Substring throw.
            DataTable dataTable = Lib.GetTable("WebOA_AffairKind", "Name, RuleWriteText", "Code LIKE '" + SqlQuote(node.Substring(0, 4)) + "%' AND OrderNo >= (SELECT OrderNo FROM WebOA_AffairKind WHERE Code = '" + SqlQuote(node) + "') AND Censor = 1 ORDER BY OrderNo,Code");
            string json = Web.Lib.ToJson(dataTable);
            json = "{\"data\":" + json + ",\"error\":\"\"}";
            return json;
        }
        #endregion

        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
