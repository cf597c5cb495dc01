/*
 * Code-behind for a mail inbox page. At Init, SqlDataSource1's query is extended to keep mail
 * whose recipients match the current user and to drop mail whose RuleList names that user;
 * GridView1 lists the rows. Bulk buttons act on checked rows through Lib and then rebind. Pager
 * dropdowns reach their GridView by walking up four parents. Two static web methods give script
 * callers the same list, filtered by date and subject, and a per-user delete, both as JSON with
 * data and error fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace WebOA.App.OA.Mail
{
    public partial class Receive : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            DateTime CurrYear = DateTime.Today;
            // Defaults the start of the date range to one year before today.
            CurrYear = CurrYear.AddYears(-1);//直接减就可以了
            obj.Text = CurrYear.ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox obj = (TextBox)sender;
            obj.Text = DateTime.Today.ToShortDateString();
        }

        protected void ddlStatus_Init(object sender, EventArgs e)
        {
            ddlStatus.Items.Add(new ListItem("全部", "true"));
            // Item values are SQL condition text, not keys. Wrapping RuleRead in commas makes
            // whole-name matching exact: "a,b" becomes ",a,b,", which matches '%,b,%' but not
            // '%,ab,%'.
            ddlStatus.Items.Add(new ListItem("未读", "NOT ',' + ISNULL(RuleRead,'') + ',' LIKE '%," + User.Identity.Name + ",%'"));
            ddlStatus.Items.Add(new ListItem("已读", "',' + ISNULL(RuleRead,'') + ',' LIKE '%," + User.Identity.Name + ",%'"));
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Appended at Init so the recipient and RuleList filters and the ordering are in the
            // command before any select runs.
            SqlDataSource1.SelectCommand += " AND " + Web.Lib.MyRule("Recipients", User.Identity.Name, 0) + " AND (',' + ISNULL(RuleList,'') + ',' NOT LIKE '%," + User.Identity.Name + ",%') ORDER BY SendTime Desc";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView).PageSize
                = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = (ddl.Parent.Parent.Parent.Parent as GridView);

            for (int i = 0; i < gv.PageCount; i++)
            {
                // Labels count from 1 while values stay 0-based for PageIndex. With PageCount 3,
                // the values are 0, 1 and 2.
                ddl.Items.Add(new ListItem(string.Concat("第", i + 1, "页/共", gv.PageCount, "页"), i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView).PageIndex
                = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Runs a separate select on the data source, so the total covers every page, not just
            // the rows shown.
            lblTotal.Text = "当前有" + ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count + "封邮件";

            if (GridView1.Rows.Count > 0)
            {
                // Keeps the pager dropdowns visible whenever rows exist, including when there is
                // only one page.
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void lbtReadAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridView1.Rows)
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    int id = int.Parse(GridView1.DataKeys[row.RowIndex].Value.ToString());
                    // Writes the user into RuleRead, the column the read and unread status
                    // conditions test.
                    Lib.SetRule("WebOA_Mail", "RuleRead", id, User.Identity.Name);
                }
            }
            // Rebinds after the loop so the grid reflects all the changes at once.
            GridView1.DataBind();
        }

        protected void lbtSaveAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridView1.Rows)
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    string id = GridView1.DataKeys[row.RowIndex].Value.ToString();
                    Lib.SaveAs("WebOA_Mail", "WebOA_MailSave", id, User.Identity.Name);
                }
            }
            GridView1.DataBind();
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridView1.Rows)
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    int id = int.Parse(GridView1.DataKeys[row.RowIndex].Value.ToString());
                    // Writes the user into RuleList, which the list query excludes, so the mail
                    // leaves only this user's view.
                    Lib.SetRule("WebOA_Mail", "RuleList", id, User.Identity.Name);
                }
            }
            GridView1.DataBind();
        }

        private static string SqlText(string value)
        {
            // Doubles quotes for use inside SQL literals, so "O'Neil" becomes "O''Neil". Null
            // becomes empty, so a null search gives LIKE '%%' and matches any subject.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        [WebMethod]
        public static string getList(string date1, string date2, string search)
        {
            // The two DATEDIFF tests compare by day, so the range includes both date1 and date2.
            // Only rows with Censor = 1 are listed.
            string sql = string.Concat(
                        "SELECT id, subject, addresserText, CONVERT(VARCHAR(10),SendTime,120) AS sendTime",
                        " FROM WebOA_Mail",
                        " WHERE Censor = 1 AND DATEDIFF(day, '", SqlText(date1), "', SendTime) >= 0 AND DATEDIFF(day, '", SqlText(date2), "', SendTime) <= 0",
                        " AND Subject LIKE '%", SqlText(search), "%'",
                        " AND " + Web.Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0),
                        " AND (',' + ISNULL(RuleList,'') + ',' NOT LIKE '%,", HttpContext.Current.User.Identity.Name, ",%') ",
                        " ORDER BY SendTime Desc");

            string json = Web.Lib.ToJson(Lib.GetTable(sql));

            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string delMail(int id)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            // Takes the user name from the "user" key in the forms ticket's JSON UserData, so the
            // identity must be a FormsIdentity carrying that key.
            Dictionary<string, string> userData =  jss.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);//获取cookie解码
            string cmd = Lib.SetRule("WebOA_Mail", "RuleList", id, userData["user"].ToString()).ToString();
            return "{\"data\":\"" + cmd + "\",\"error\":\"\"}";
        }
    }
}
