/*
 * Manages user accounts for one site: listing them in a grid, deleting one, and creating or
 * editing one through a form. The page stops early in Page_Load unless the session holds a UserID;
 * the handlers then read Session["UserID"] for the audit log and Session["Site"] to filter rows by
 * WSite. Row keys from GridView1 identify the user to delete or update. Every handler builds its
 * own SQL text with SqlStr-quoted values and runs it through the shared DBO instance. After a
 * delete or update, the grid is re-bound with the site filter and SqlDataSource1_Selected shows
 * the row count.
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

namespace Web.App.Sys
{
    public partial class User : System.Web.UI.Page
    {
        DBO dbo = DBO.Instance;
        /// <summary>
        /// Only transaction_mssqlServer sets these two fields. Code that runs only dbo.doSql leaves
        /// errNum at its starting 0.
        /// </summary>
        int errNum = 0;
        string errMsg = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.End stops the request here, so no later handler runs without a logged-in
            // user.
            if (Session["UserID"] == null || Session["UserID"].ToString() == "")
            {
                Response.Write("<script language=javascript>alert('您还未登录或登录已超时！请重新登录。');window.location.href='../../Index.aspx'</script>");
                Response.End();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a '...' SQL literal; for example O'Brien
        /// becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string SqlStr(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// GridView1控制
        /// </summary>
        protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The key comes from the DataKeys of the row being deleted, not from the selected row.
            string id = GridView1.DataKeys[e.RowIndex].Value.ToString();
            string sql = "select * from Sys_Users where UserID='" + SqlStr(id) + "'";
            // When no row matches, the deletion is cancelled so the data source does not go on to
            // delete anything.
            if (dbo.getRecordCount(sql) == 0)
            {
                lb_result.Text = "用户ID不存在";
                e.Cancel = true;
                return;
            }
            // The user's rows in Sys_RoleUsers are queued ahead of the Sys_Users row. Both
            // statements go to a single transaction call, which returns a nonzero errNum and a
            // message on failure.
            sql = "delete from Sys_RoleUsers where UserID='" + SqlStr(id) + "'";
            string[] sqlPool = { sql };
            sql = "delete from Sys_Users where UserID='" + SqlStr(id) + "'";
            sqlPool = sqlPool.Concat(new string[] { sql }).ToArray();
            dbo.transaction_mssqlServer(sqlPool, out errNum, out errMsg);
            if (errNum != 0)
            {
                lb_result.Text = "删除用户失败，请联系开发人员";
                logToFile.Write(errMsg, "User");
            }
            else
            {
                lb_result.Text = "删除用户成功";
                Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "删除", id, "删除用户");
            }
            // The grid is re-bound with a fresh select that is limited to the current session
            // site.
            SqlDataSource1.SelectCommand = "SELECT Sys_Users.UserID, Censor, Sys_Users.Name, Sys_Users.Pwd, case when Sys_Users.Sex=0 then '妇女' else '男' end Sex, Organizations.Name Organization, MailSpace, FileSpace, FileSize, MsgAmount, HelpEchelon, OnlineMaxDays, UserLevel, Sys_Users.Phone, Email, QQ, Sys_Users.Status, Sys_Users.Memo FROM Sys_Users left join Organizations on Sys_Users.OrgID = Organizations.OrgID where WSite=" + Session["Site"].ToString();
            GridView1.DataBind();
        }

        /// <summary>
        /// FormView控制
        /// </summary>
        protected void FormView1_PreRender(object sender, EventArgs e)
        {
            // While the form is editing or inserting, the grid shows all rows on one page; in any
            // other mode, paging returns.
            if (FormView1.CurrentMode == FormViewMode.Edit || FormView1.CurrentMode == FormViewMode.Insert)
                GridView1.AllowPaging = false;
            else
                GridView1.AllowPaging = true;
        }

        protected void SqlDataSource2_Inserting(object sender, SqlDataSourceCommandEventArgs e)
        {
            TextBox tbx = (TextBox)FormView1.FindControl("tbx_Password");
            TextBox tbx1 = (TextBox)FormView1.FindControl("tbx_Password1");
            // Both password boxes must match before anything is written.
            if (tbx.Text != tbx1.Text)
            {
                lb_result.Text = "密码和确认密码不一致，请重新输入。";
                e.Cancel = true;
                return;
            }
            TextBox tb_id = (TextBox)FormView1.FindControl("tbx_UserID");
            string sql = "select * from Sys_Users where UserID='" + SqlStr(tb_id.Text) + "'";
            if (dbo.getRecordCount(sql) != 0)
            {
                lb_result.Text = "用户ID已存在";
                e.Cancel = true;
                return;
            }

            TextBox tb_n = (TextBox)FormView1.FindControl("tb_CustomerName");
            // Builds a new row with fixed defaults. For example, the ID alice gets the Name
            // myalice, Status '00', MailSpace 100, FileSpace 100 and FileSize 10, and both RegTime
            // and LastLoginTime are set to the current time. The password is stored only after
            // Utils.strEncode.
            sql = "INSERT INTO [Sys_Users] ([UserID], [Name], [Pwd], [Censor], [MailSpace], [Balance], [Sex], [FileSpace], [FileSize],[MsgAmount], [HelpEchelon], [OnlineMaxDays],[UserLevel], [Phone], [Email], [QQ],[Memo], [OrgID], [Status], [RegTime],[LastLoginTime], [WSite]) VALUES ('" + SqlStr(tb_id.Text) + "', 'my" + SqlStr(tb_id.Text) + "', '" + SqlStr(Utils.strEncode(tbx.Text)) + "', 0,100,0,0,100,10,100,0,0,0,'','','','','','00','" + DateTime.Now.ToString() + "','" + DateTime.Now.ToString() + "'," + Session["site"].ToString() + ")";
            dbo.doSql(sql);
            lb_result.Text = "新建用户成功";
            Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "新建", tb_id.Text, "新建用户");

        }

        protected void SqlDataSource2_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            TextBox tbx = (TextBox)FormView1.FindControl("tbx_Password");
            TextBox tbx1 = (TextBox)FormView1.FindControl("tbx_Password1");
            if (tbx.Text != tbx1.Text)
            {
                lb_result.Text = "密码和确认密码不一致，请重新输入。";
                e.Cancel = true;
                return;
            }
            CheckBox cbx = (CheckBox)FormView1.FindControl("CheckBox1");
            int ck = 0;
            if (cbx.Checked) ck = 1;

            CheckBox cbx1 = (CheckBox)FormView1.FindControl("cbx_Censor");
            int ck1 = 0;
            if (cbx1.Checked) ck1 = 1;
            TextBox tbo = (TextBox)FormView1.FindControl("tbx_MailSpace");
            TextBox tbf = (TextBox)FormView1.FindControl("tbx_FileSpace");
            TextBox tbs = (TextBox)FormView1.FindControl("tbx_FileSize");

            // The user to update is the row selected in GridView1, not the row bound in the form.
            string id = GridView1.DataKeys[GridView1.SelectedIndex].Value.ToString();

            string sql = "";

            // With the "no password change" box cleared, only the password is written, together
            // with Censor and the space limits, and role links are not touched.
            if (!chk_NochangePwd.Checked)
            {
                sql = "update Sys_Users set Censor ='" + ck1 + "',MailSpace ='" + SqlStr(tbo.Text) + "',FileSpace ='" + SqlStr(tbf.Text) + "',FileSize ='" + SqlStr(tbs.Text) + "', Pwd ='" + SqlStr(Utils.strEncode(tbx.Text)) + "' where UserID='" + SqlStr(id) + "'";
                dbo.doSql(sql);
                Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "修改", id, "修改用户密码");

            }
            else
            {
                string[] sqlPool = new string[2];
                sql = "select * from Sys_RoleUsers where UserID ='" + SqlStr(id) + "' and RoleID = '00'";
                // CheckBox1 decides whether role '00' is linked. The link is deleted only if the
                // box is cleared and a link exists, and inserted only if the box is checked and no
                // link exists. In every other case sqlPool[0] stays null.
                if (ck == 0 && dbo.getRecordCount(sql) != 0)
                {
                    sql = "delete from Sys_RoleUsers where UserID = '" + SqlStr(id) + "' and RoleID = '00'";
                    Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "移除用户角色", id, "移除用户角色root");
                    sqlPool[0] = sql;
                }
                else if (ck == 1 && dbo.getRecordCount(sql) == 0)
                {
                    sql = "insert into Sys_RoleUsers (UserID,RoleID) values('" + SqlStr(id) + "','00')";

                    Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "赋予用户角色", id, "赋予用户角色root");
                    sqlPool[0] = sql;

                }
                // The Sys_Users update is always placed in slot 1, so it runs together with any
                // role change in one transaction call.
                sql = "update Sys_Users set Censor ='" + ck1 + "',MailSpace ='" + SqlStr(tbo.Text) + "',FileSpace ='" + SqlStr(tbf.Text) + "',FileSize ='" + SqlStr(tbs.Text) + "' where UserID='" + SqlStr(id) + "'";
                Utils.addSysLog(Session["UserID"].ToString(), "系统.用户", "修改", id, "修改用户");
                sqlPool[1] = sql;
                dbo.transaction_mssqlServer(sqlPool, out errNum, out errMsg);
            }

            if (errNum != 0)
            {
                lb_result.Text = "员工设置失败，请联系开发人员";
                logToFile.Write(errMsg, "User");
            }
            else
                lb_result.Text = "员工设置成功";
            SqlDataSource1.SelectCommand = "SELECT Sys_Users.UserID, Censor, Sys_Users.Name, Sys_Users.Pwd, case when Sys_Users.Sex=0 then '妇女' else '男' end Sex, Organizations.Name Organization, MailSpace, FileSpace, FileSize, MsgAmount, HelpEchelon, OnlineMaxDays, UserLevel, Sys_Users.Phone, Email, QQ, Sys_Users.Status, Sys_Users.Memo FROM Sys_Users left join Organizations on Sys_Users.OrgID = Organizations.OrgID where WSite= " + Session["Site"].ToString();
            GridView1.DataBind();
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows here holds the number of rows the select returned, which the label then
            // shows.
            int count = e.AffectedRows;
            string str = "共" + count.ToString() + "条记录如下：";
            lb_count.Text = str;
        }
    }
}
