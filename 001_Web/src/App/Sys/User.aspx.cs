/*
 * Runs an admin page for user accounts, keeping each user in step across the ASP.NET Membership
 * and Roles providers and the system_UserDetail table. In the grid path, GridView1 lists the
 * detail rows through SqlDataSource1. The footer row creates users, edit mode changes password,
 * roles, lock and approval, and checked rows can be deleted, moved to another kind or exported.
 * The data source's Inserted, Updated and Deleted events pass the same user on to Lib_wx. Static
 * WebMethods give a second, JSON-returning path that builds SQL text through Lib helpers, escaping
 * quotes with EscapeSql. Both creation paths make the membership account first and delete it again
 * when the detail write fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class User : System.Web.UI.Page
    {
        protected HtmlForm form1;
        /// <summary>
        /// Holds the insert, update, delete and select commands for the detail rows; the handlers
        /// below fill its parameters before calling Insert or Delete, and its status events forward
        /// the results.
        /// </summary>
        protected SqlDataSource SqlDataSource1;
        /// <summary>
        /// Shows the row count reported by SqlDataSource1_Selected after each select.
        /// </summary>
        protected Label lbl_Total;
        protected DropDownList ddl_Kind;
        protected CheckBoxList cbl_Limit;
        protected DropDownList ddl_OrderBy;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        /// <summary>
        /// Collects the result messages that the grid, role and save handlers add one item at a
        /// time during a postback.
        /// </summary>
        protected BulletedList blsMsg;
        /// <summary>
        /// Second grid used only by lbt_Exp_Click, which makes it visible just long enough to
        /// render it into the export.
        /// </summary>
        protected GridView GridView2;

        /// <summary>
        /// Binding ddl_Kind only on the first request keeps postbacks from resetting the kind the
        /// user picked, which view state then carries.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }
        #region SetAjax(AJAX-Control,失去验证[只有这一个函数])
        /// <summary>
        /// AJAX-Control,失去验证[只有这一个函数]
        /// </summary>
        /// <param name="control"></param>
        public override void VerifyRenderingInServerForm(Control control)
        {
            // Returning without the base check lets lbt_Exp_Click call RenderControl on GridView2
            // outside the server form; the base page throws in that case.
            return;
        }
        #endregion SetAjax
        #region GridView查询
        /// <summary>
        /// Moves the kind selection back to its first entry before rebinding, so each query starts
        /// from that first kind.
        /// </summary>
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            ddl_Kind.SelectedIndex = 0;
            GridView1.DataBind();
        }
        protected void CleanKeyword(object sender, EventArgs e)
        {
            // Only empties the box; the grid is not rebound here, so the list changes on the next
            // bind.
            tbx_Keyword.Text = "";
        }

        #endregion GridView查询

        #region TextBox控件变化事件
        /// <summary>
        /// 只读属性设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// OnChange -- 引号使用'单引号'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tbx_TrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
            ((TextBox)sender).Attributes["OnChange"] = "var spell = GetSpell(this.value);" +
                "document.getElementById(this.id.replace('tbx_TrueName', 'tbx_UserName')).value = spell;" +
                "document.getElementById(this.id.replace('tbx_TrueName', 'tbx_Password')).value = spell;";
        }

        /// <summary>
        /// 用户名变更 --》密码同步变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tbx_UserName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onChange"] = "document.getElementById(this.id.replace('tbx_UserName','tbx_Password')).value = this.value";
        }
        #endregion TextBox控件变化事件

        #region DropDownList控件选择变化事件
        /// <summary>
        /// Reselects the kind stored by the last successful btn_Save_Click, so consecutive new
        /// users default to the same kind; before any save it leaves the bound selection alone.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (ViewState["Kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = ViewState["Kind"].ToString();
            }
        }


        #endregion DropDownList控件选择变化事件

        #region GridView封装
        /// <summary>
        /// Walks four parents from the pager dropdown (cell, pager row, child table) up to its
        /// GridView; changing the pager template's nesting makes the cast yield null and this line
        /// throw.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        /// <summary>
        /// Builds one entry per page with a one-based label and a zero-based value; with PageCount
        /// 3 the values are 0, 1 and 2, labelled page 1 to 3 of 3.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            // Same four-level climb as ddlPageSize_SelectedIndexChanged; PageCount must already be
            // known when this Init runs.
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        /// <summary>
        /// The item value is already the zero-based index, so it goes straight into PageIndex.
        /// </summary>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        /// <summary>
        /// The GridView hides its pager when all rows fit on one page; forcing it visible keeps the
        /// page-size and page-index dropdowns reachable whenever there are rows.
        /// </summary>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                //如果 GridView1 中包含至少一行，则显示底部分页行
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        #endregion GridView封装

        #region GridView控件事件
        /// <summary>
        /// The footer holds the new-user inputs; it is hidden while a row is in edit mode and shown
        /// again on cancel or after the update completes.
        /// </summary>
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            //编辑行隐藏页脚
            GridView1.ShowFooter = false;
        }

        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            //退出编辑行显示页脚
            GridView1.ShowFooter = true;
        }

        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }



        /// <summary>
        /// For each checked row, deletes the membership account first and only when that succeeds
        /// deletes the detail row. It does so through SqlDataSource1's delete command keyed on
        /// original_UserName, whose Deleted event then calls Lib_wx.userDelete. Rows whose
        /// membership delete fails get no message and keep their detail row.
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {

            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    // The row's first data key is the user name; TrueName must also be in
                    // DataKeyNames for the message and log lines below.
                    string userName = GridView1.DataKeys[gvr.RowIndex].Value.ToString();
                    if (Membership.DeleteUser(userName))
                    {
                        SqlDataSource1.DeleteParameters["original_UserName"].DefaultValue = userName;
                        SqlDataSource1.Delete();
                        blsMsg.Items.Add(new ListItem("用户“" + GridView1.DataKeys[gvr.RowIndex].Values["TrueName"].ToString() + "”删除成功！"));
                        Lib.MyLog("应用日志", 1, "删除用户“" + GridView1.DataKeys[gvr.RowIndex].Values["TrueName"].ToString() + "［" + userName + "］”成功", "", Request.UserHostAddress, User.Identity.Name);
                    }
                }
            }
        }
        /// <summary>
        /// Creates a user from the footer row (or whichever row holds the button) in three stages:
        /// membership account, role memberships, then the detail row insert.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // Counts detail rows with a non-empty user name against Application["AppLicense"];
            // with a limit of 50 and 50 users, 50 < 50 is false and the limit message is shown. A
            // missing setting converts to 0 and blocks every creation.
            if (Lib.CountCode("system_UserDetail", "UserName <> ''") < Convert.ToInt32(Application["AppLicense"]))
            {
                GridViewRow gvr = (sender as Button).NamingContainer as GridViewRow;
                string trueName = (gvr.FindControl("tbx_TrueName") as TextBox).Text.Trim();
                string userName = (gvr.FindControl("tbx_UserName") as TextBox).Text.Trim();
                // The password is not trimmed, unlike the names, so leading or trailing spaces
                // become part of it.
                string password = (gvr.FindControl("tbx_Password") as TextBox).Text;
                string UserNo = (gvr.FindControl("tbx_UserNo") as TextBox).Text;
                string kind = (gvr.FindControl("ddl_Kind") as DropDownList).SelectedValue;
                string director = (gvr.FindControl("cbx_Director") as CheckBox).Checked.ToString();
                string mobile = (gvr.FindControl("tbx_MobilePhone") as TextBox).Text;
                string censor = (gvr.FindControl("cbx_Censor") as CheckBox).Checked.ToString();
                string mailSpace = (gvr.FindControl("tbx_MailSpace") as TextBox).Text;
                string fileSpace = (gvr.FindControl("tbx_FileSpace") as TextBox).Text;
                string fileSize = (gvr.FindControl("tbx_FileSize") as TextBox).Text;
                string msgAmount = (gvr.FindControl("tbx_MsgAmount") as TextBox).Text;
                MembershipCreateStatus createStatus;
                try
                {
                    CheckBox cbx_IsApproved =  gvr.FindControl("cbx_IsApproved") as CheckBox;
                    // Uses fixed e-mail, question and answer values for every account; with the
                    // status overload a failed creation returns null and sets createStatus instead
                    // of throwing.
                    MembershipUser u = System.Web.Security.Membership.CreateUser(userName, password, "mail@lorvonia.cn", "八五科技网址？", "www.lorvonia.cn", cbx_IsApproved.Checked, out createStatus);
                    if (u == null)
                    {
                        blsMsg.Items.Add(new ListItem(Lib.GetErrorMessage(createStatus)));
                    }
                    else
                    {
                        // Roles are added before the detail insert, and their names are joined for
                        // the Profession column; roles A and C checked give "A,C".
                        List<string> roleItem = new List<string>();
                        CheckBoxList cbl = gvr.FindControl("cbl_Role") as CheckBoxList;
                        for (int i = 0; i < cbl.Items.Count; i++)
                        {
                            if (cbl.Items[i].Selected)
                            {
                                Roles.AddUserToRole(userName, cbl.Items[i].Value);
                                roleItem.Add(cbl.Items[i].Value);
                            }
                        }
                        // The provider's user key links the detail row to the membership account,
                        // so it must come from the account just created.
                        SqlDataSource1.InsertParameters["UserId"].DefaultValue = u.ProviderUserKey.ToString();
                        SqlDataSource1.InsertParameters["UserName"].DefaultValue = userName;
                        SqlDataSource1.InsertParameters["TrueName"].DefaultValue = trueName;
                        SqlDataSource1.InsertParameters["UserNo"].DefaultValue = UserNo;
                        SqlDataSource1.InsertParameters["Kind"].DefaultValue = kind;
                        SqlDataSource1.InsertParameters["Director"].DefaultValue = director;
                        SqlDataSource1.InsertParameters["MobilePhone"].DefaultValue = mobile;
                        SqlDataSource1.InsertParameters["Profession"].DefaultValue = String.Join(",", roleItem);
                        SqlDataSource1.InsertParameters["MsgAmount"].DefaultValue = msgAmount;
                        SqlDataSource1.InsertParameters["Censor"].DefaultValue = censor;
                        SqlDataSource1.InsertParameters["MailSpace"].DefaultValue = mailSpace;
                        SqlDataSource1.InsertParameters["FileSpace"].DefaultValue = fileSpace;
                        SqlDataSource1.InsertParameters["FileSize"].DefaultValue = fileSize;
                        try
                        {

                            SqlDataSource1.Insert();
                            blsMsg.Items.Add(new ListItem("用户“" + trueName + "”添加成功！"));
                            // Remembered only on success, so ddl_Kind_Init defaults the next new
                            // user to this kind.
                            ViewState["Kind"] = kind;
                        }
                        catch (Exception)
                        {
                            // Removes the membership account so a failed detail insert does not
                            // leave a login without a detail row. The rethrown exception is not a
                            // MembershipCreateUserException, so it escapes this handler.
                            Membership.DeleteUser(userName);
                            throw;
                        }
                    }
                }
                catch (MembershipCreateUserException ex)
                {
                    blsMsg.Items.Add(new ListItem(Lib.GetErrorMessage(ex.StatusCode)));
                }
            }
            else
            {
                blsMsg.Items.Add(new ListItem("当前用户数超过许可用户数！"));
            }
        }
        #endregion GridView控件事件

        #region GridView数据源直接控制
        /// <summary>
        /// Appends the order dropdown's value as raw SQL text to the select command, so each of its
        /// values must be a fragment that completes the markup's SELECT, and the command must end
        /// where that fragment can follow.
        /// </summary>
        protected void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {

            e.Command.CommandText += ddl_OrderBy.SelectedValue;
        }


        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {

            // Shows the affected row count from the select as the total.
            lbl_Total.Text = e.AffectedRows.ToString();
        }
        /// <summary>
        /// Runs before SqlDataSource1's update. It handles the membership side here, meaning
        /// password and roles, and leaves the other fields to the data source's parameters, whose
        /// Updated event then informs Lib_wx.
        /// </summary>
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            string password = (GridView1.Rows[GridView1.EditIndex].FindControl("tbx_Password") as TextBox).Text.Trim();
            // An empty password box keeps the current password.
            if (password != "")
            {
                MembershipUser u = Membership.GetUser(userName);
                // A locked-out account cannot change its password, so it is unlocked first.
                if (u.IsLockedOut)
                {
                    u.UnlockUser();
                }
                try
                {
                    // ChangePassword needs the old password, so a reset first yields a known one,
                    // which is then replaced by the typed password.
                    string s = Lib.ResetPassword(u, "www.lorvonia.cn");
                    if (u.ChangePassword(s, password))
                    {
                        // Clears AllowMAC for this user after a successful change; the user name
                        // has its quotes doubled by EscapeSql.
                        Lib.SetField("system_UserDetail", "AllowMAC = NULL", "UserName = '" + EscapeSql(userName) + "'");
                        blsMsg.Items.Add(new ListItem("用户“" + userName + "”密码修改成功！"));
                    }
                    else
                    {
                        blsMsg.Items.Add(new ListItem("用户“" + userName + "”密码修改失败！"));
                    }
                }
                catch (Exception ex)
                {
                    // The exception text is HTML-encoded because the bulleted list renders it as
                    // markup.
                    blsMsg.Items.Add(new ListItem("密码修改失败：" + Server.HtmlEncode(ex.Message)));
                }
            }
            // Syncs role membership with the checkboxes. With user roles A and B and checked B and
            // C, C is added, A is removed, B is left as is, and Profession becomes "B,C".
            List<string> roleItem = new List<string>();

            CheckBoxList cbl_Role = GridView1.Rows[GridView1.EditIndex].FindControl("cbl_Role") as CheckBoxList;
            for (int i = 0; i < cbl_Role.Items.Count; i++)
            {
                if (cbl_Role.Items[i].Selected)
                {
                    if (!Roles.IsUserInRole(userName, cbl_Role.Items[i].Value))
                    {
                        Roles.AddUserToRole(userName, cbl_Role.Items[i].Value);
                    }
                    roleItem.Add(cbl_Role.Items[i].Value);
                }
                else
                {
                    if (Roles.IsUserInRole(userName, cbl_Role.Items[i].Value))
                    {
                        Roles.RemoveUserFromRole(userName, cbl_Role.Items[i].Value);
                    }
                }
            }
            SqlDataSource1.UpdateParameters["Profession"].DefaultValue = String.Join(",", roleItem);
        }
        /// <summary>
        /// Calls the role and membership providers once for each data row bound, so a page of n
        /// rows costs 2n lookups.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string userName = GridView1.DataKeys[e.Row.RowIndex].Value.ToString();
                string[] itemName = Roles.GetRolesForUser(userName);
                MembershipUser mu = Membership.GetUser(userName);

                CheckBoxList cbl_Role = e.Row.FindControl("cbl_Role") as CheckBoxList;
                CheckBox cbx_IsLock = e.Row.FindControl("cbx_IsLock") as CheckBox;
                CheckBox cbx_IsApproved = e.Row.FindControl("cbx_IsApproved") as CheckBox;
                // Rows in edit mode carry the Edit flag, e.g. Alternate | Edit, so they fail both
                // equality tests and reach the else branch.
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                {
                    // In display mode the checkbox list shows only the user's own roles.
                    cbl_Role.DataSource = itemName;
                    cbl_Role.DataBind();
                    cbx_IsLock.Checked = mu.IsLockedOut;
                    cbx_IsApproved.Checked = mu.IsApproved;
                }
                else
                {
                    // In edit mode the list already holds all roles, and those the user has are
                    // ticked; the inner break stops at the first matching name.
                    for (int i = 0; i < cbl_Role.Items.Count; i++)
                    {
                        foreach (string item in itemName)
                        {
                            if (item == cbl_Role.Items[i].Value)
                            {
                                cbl_Role.Items[i].Selected = true;
                                break;
                            }
                        }
                    }
                    // The lock box is enabled only for a locked-out user, so it can be cleared to
                    // unlock; otherwise its markup settings stand.
                    if (mu.IsLockedOut)
                    {
                        cbx_IsLock.Checked = true;
                        cbx_IsLock.Enabled = true;
                    }
                    cbx_IsApproved.Checked = mu.IsApproved;
                }
            }
        }
        /// <summary>
        /// Acts only when the edited user is locked out: it unlocks the account and leaves edit
        /// mode. Ticking the box has no effect, since MembershipUser offers unlocking but no
        /// locking.
        /// </summary>
        protected void cbx_IsLock_CheckedChanged(object sender, EventArgs e)
        {
            //激活用户
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            MembershipUser u = Membership.GetUser(userName);
            if (u.IsLockedOut)
            {
                u.UnlockUser();
                GridView1.EditIndex = -1;
            }
        }
        /// <summary>
        /// Saves approval as soon as the box changes, apart from the row's Update command, and
        /// leaves edit mode.
        /// </summary>
        protected void cbx_IsApproved_CheckedChanged(object sender, EventArgs e)
        {
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            MembershipUser u = Membership.GetUser(userName);
            CheckBox cbx_IsApproved = sender as CheckBox;
            u.IsApproved = cbx_IsApproved.Checked;
            Membership.UpdateUser(u);
            GridView1.EditIndex = -1;
        }
        /// <summary>
        /// The role name comes from the clicked link's own row, but the refreshed list is the
        /// footer's, so the new role appears in the new-user form.
        /// </summary>
        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            TextBox tbx_Role = ((sender as LinkButton).NamingContainer as GridViewRow).FindControl("tbx_Role") as TextBox;
            string roleName = tbx_Role.Text.Trim();
            if (Roles.RoleExists(roleName))
            {
                blsMsg.Items.Add(new ListItem("角色“" + roleName + "”已经存在！"));
            }
            else
            {
                Roles.CreateRole(roleName);
                CheckBoxList cbl_Role = GridView1.FooterRow.FindControl("cbl_Role") as CheckBoxList;
                cbl_Role.DataBind();
                blsMsg.Items.Add(new ListItem("角色“" + roleName + "”添加成功！"));
            }
        }
        /// <summary>
        /// Deletes each ticked role that has no members and reports the ones still in use; the list
        /// is rebound only if at least one item was ticked.
        /// </summary>
        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            CheckBoxList cbl_Role = ((sender as LinkButton).NamingContainer as GridViewRow).FindControl("cbl_Role") as CheckBoxList;
            for (int i = 0; i < cbl_Role.Items.Count; i++)
            {
                if (cbl_Role.Items[i].Selected)
                {
                    if (Roles.GetUsersInRole(cbl_Role.Items[i].Value).Length == 0)
                    {
                        Roles.DeleteRole(cbl_Role.Items[i].Value);
                        blsMsg.Items.Add(new ListItem("角色 " + cbl_Role.Items[i].Text + " 删除成功！"));
                    }
                    else
                    {
                        blsMsg.Items.Add(new ListItem("角色 " + cbl_Role.Items[i].Text + " 被使用删除失败！"));
                    }
                }
            }
            if (cbl_Role.SelectedIndex >= 0)
            {
                cbl_Role.DataBind();
            }
        }

        #endregion GridView数据源直接控制

        #region 导出
        /// <summary>
        /// Sends GridView2 as an HTML table under a spreadsheet content type and an attachment
        /// header. The file name is URL-encoded so its non-ASCII characters survive in the header.
        /// </summary>
        protected void lbt_Exp_Click(object sender, EventArgs e)
        {
            HttpContext page = HttpContext.Current;
            StringWriter stringWrite = new StringWriter();
            HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
            page.Response.ContentType = "application/vnd.ms-excel";
            page.Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode("用户信息.xls"));
            GridView2.Visible = true;
            // Rendering needs the VerifyRenderingInServerForm override above, since GridView2 is
            // drawn outside the form.
            GridView2.RenderControl(htmlWrite);
            page.Response.Write(stringWrite.ToString());
            GridView2.Visible = false;
            // Ends the response here so the normal page markup is not appended to the download.
            page.Response.End();
        }
        #endregion 导出

        #region 迁移
        /// <summary>
        /// Builds a quoted, comma-separated list of checked user names, e.g. 'a','b', and sets
        /// their kind to the dropdown's value in one update.
        /// </summary>
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder users = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    if (users.Length == 0)
                    {
                        users.AppendFormat("'{0}'", EscapeSql(GridView1.DataKeys[gvr.RowIndex].Value.ToString()));
                    }
                    else
                    {
                        users.AppendFormat(",'{0}'", EscapeSql(GridView1.DataKeys[gvr.RowIndex].Value.ToString()));
                    }
                }
            }
            Lib.UPD("system_UserDetail", "Kind = '" + EscapeSql(ddlMove.SelectedValue) + "'", "UserName IN (" + users.ToString() + ")");
            GridView1.DataBind();
            // Resetting to the first entry lets the same target kind be chosen again to fire this
            // event on a later postback.
            ddlMove.SelectedIndex = 0;
        }
        #endregion

        #region 微信通知
        /// <summary>
        /// Runs after SqlDataSource1's insert and forwards the user to Lib_wx.userCreate only when
        /// a mobile phone was given.
        /// </summary>
        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Command.Parameters["@MobilePhone"].Value.ToString()))
            {
                // Looks up the Id of the kind whose Code matches and wraps it in brackets; if code
                // 0001 has Id 7, Kind becomes "[7]".
                string Kind = "[" + Lib.GetField("system_UserKind", "Id", "Code = '" + EscapeSql(e.Command.Parameters["@Kind"].Value.ToString()) + "'") + "]";
                // The Director parameter holds the string from Checked.ToString(), so "True" maps
                // to "[1]" and anything else to "[0]".
                string Director = "[" + (e.Command.Parameters["@Director"].Value.ToString() == "True" ? "1" : "0") + "]";
                // UserNo is converted to int here, so it must hold digits when a mobile phone is
                // present.
                Lib_wx.userCreate(e.Command.Parameters["@UserName"].Value.ToString(), e.Command.Parameters["@TrueName"].Value.ToString(), e.Command.Parameters["@MobilePhone"].Value.ToString(), Kind, Convert.ToInt32(e.Command.Parameters["@UserNo"].Value), Director);
            }
        }

        /// <summary>
        /// Same forwarding as SqlDataSource1_Inserted, but it identifies the user by
        /// original_UserName, the key the row had before editing.
        /// </summary>
        protected void SqlDataSource1_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Command.Parameters["@MobilePhone"].Value.ToString()))
            {
                string Kind = "[" + Lib.GetField("system_UserKind", "Id", "Code = '" + EscapeSql(e.Command.Parameters["@Kind"].Value.ToString()) + "'") + "]";
                string Director = "[" + (e.Command.Parameters["@Director"].Value.ToString() == "True" ? "1" : "0") + "]";
                Lib_wx.userUpdate(e.Command.Parameters["@original_UserName"].Value.ToString(), e.Command.Parameters["@TrueName"].Value.ToString(), e.Command.Parameters["@MobilePhone"].Value.ToString(), Kind, Convert.ToInt32(e.Command.Parameters["@UserNo"].Value), Director);
            }
        }

        /// <summary>
        /// Forwards every delete that SqlDataSource1 runs, as in lbtDeleteAll_Click, without
        /// checking the affected row count.
        /// </summary>
        protected void SqlDataSource1_Deleted(object sender, SqlDataSourceStatusEventArgs e)
        {
            Lib_wx.userDelete(e.Command.Parameters["@original_UserName"].Value.ToString());
        }
        #endregion

        #region Web-Method
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, so "'" + null + "'" yields an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns kinds with Censor = 1 in code order, each with a count of users in that kind.
        /// Names are indented by the padding character repeated Len(Code)/4-1 times: a 4-character
        /// code gets none, an 8-character code gets one.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            string data = Lib.ToJson(Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM system_UserDetail WHERE Kind = system_UserKind.Code) AS total", "Censor = 1 ORDER BY Code"));
            // Wraps the table JSON in the envelope shared by every method here, where an empty
            // error string means success.
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getList(string kind)
        {
            // Lists users of one kind, directors first, then by number and name. The date shifts
            // lastActivityDate from UTC by the whole-hour gap between GETDATE and GETUTCDATE and
            // formats it with style 120; at UTC+8, 02:00 UTC shows as 10:00.
            string data = Lib.ToJson(Lib.GetTable("system_UserDetail a INNER JOIN aspnet_Users b ON a.userId = b.userId", "a.id,a.userName,a.trueName, a.kind, a.mobilePhone, a.telephone, a.profession, a.imageType AS userImg, CONVERT(varchar(19), DATEADD(hour, DATEDIFF(hour,GETUTCDATE(),GETDATE()), b.lastActivityDate), 120) AS date", "a.Kind = '" + EscapeSql(kind) + "' ORDER BY a.director Desc,a.userNo,a.trueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string search(string search)
        {
            // Matches the text as a substring of real name, user name or mobile phone, and returns
            // signature where getList returns profession.
            string data = Lib.ToJson(Lib.GetTable("system_UserDetail a INNER JOIN aspnet_Users b ON a.userId = b.userId", "a.id,a.userName,a.trueName, a.kind, a.mobilePhone, a.telephone, a.signature, a.imageType AS userImg, CONVERT(varchar(19), DATEADD(hour, DATEDIFF(hour,GETUTCDATE(),GETDATE()), b.lastActivityDate), 120) AS date", "a.trueName LIKE '%" + EscapeSql(search) + "%' OR a.userName LIKE '%" + EscapeSql(search) + "%' OR a.mobilePhone LIKE '%" + EscapeSql(search) + "%' ORDER BY a.director Desc,a.userNo,a.trueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getItem()
        {
            // Same kind list as getKind without counts, combined with all role names so a form can
            // be filled with one call.
            string kinds = Lib.ToJson(Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", "Censor = 1 ORDER BY Code"));
            string roles = Lib.ToJson(Roles.GetAllRoles());
            string data = "\"kinds\":" + kinds + ",\"roles\":" + roles;
            // Produces {"data":{"kinds":[...],"roles":[...]},"error":""}.
            return "{\"data\":{" + data + "},\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            // Expects id to match one row, as Rows[0] below requires. The password column is blank
            // so the form starts empty, and msgAmount becomes the text 'true' or 'false'.
            DataTable data = Lib.GetTable("system_UserDetail", "userId, trueName, userName, '' AS password, kind, director, userNo, mobilePhone, profession, mailSpace, fileSpace, fileSize, (CASE WHEN msgAmount=1 THEN 'true' ELSE 'false' END) AS msgAmount, censor", "Id = '" + EscapeSql(id) + "'");
            // Approval and lock state live in the membership store, so they are added as extra
            // columns taken from the user found by its userId key.
            data.Columns.Add("isApproved", Type.GetType("System.Boolean"));
            data.Columns.Add("isLocked", Type.GetType("System.Boolean"));
            MembershipUser mu = Membership.GetUser(data.Rows[0]["userId"]);
            data.Rows[0]["isApproved"] = mu.IsApproved;
            data.Rows[0]["isLocked"] = mu.IsLockedOut;
            string json = Lib.ToJson(data);
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        /// <summary>
        /// An empty userId means create and any other value means update; every exception is caught
        /// and its message returned in the error field.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string setData(string userId, string trueName, string userName, string password, string kind, bool director, string userNo, string mobilePhone, string profession, string mailSpace, string fileSpace, string fileSize, bool msgAmount, bool censor, bool isApproved, bool isLocked)
        {
            string data = "", err = "";
            try
            {
                if (userId == "")
                {
                    System.Web.Security.MembershipCreateStatus createStatus;
                    // Same creation call as btn_Save_Click, with approval taken from the argument.
                    MembershipUser u = Membership.CreateUser(userName, password, "mail@lorvonia.cn", "八五科技网址？", "www.lorvonia.cn", isApproved, out createStatus);
                    if (u == null)
                    {
                        err = Lib.GetErrorMessage(createStatus);
                    }
                    else
                    {
                        // Profession is a comma-separated role list, e.g. "A,B" adds the user to A
                        // and to B.
                        if (profession != "")
                        {
                            string[] professionItem = profession.Split(new char[1] { ',' });
                            foreach (var item in professionItem)
                            {
                                Roles.AddUserToRole(userName, item);
                            }
                        }
                        // The values below follow these field names one to one, with each string
                        // quote-doubled and a null string written as SQL NULL.
                        string fields = "userId, trueName, userName, kind, director, userNo, mobilePhone, profession, mailSpace, fileSpace, fileSize, msgAmount, censor";
                        string values = "'" + u.ProviderUserKey.ToString() + "'";
                        values += "," + (trueName == null ? "NULL" : "'" + trueName.Replace("'", "''") + "'");
                        values += "," + (userName == null ? "NULL" : "'" + userName.Replace("'", "''") + "'");
                        values += "," + (kind == null ? "NULL" : "'" + kind.Replace("'", "''") + "'");
                        values += "," + (director ? "1" : "0");
                        values += "," + (userNo == null ? "NULL" : "'" + userNo.Replace("'", "''") + "'");
                        values += "," + (mobilePhone == null ? "NULL" : "'" + mobilePhone.Replace("'", "''") + "'");
                        values += "," + (profession == null ? "NULL" : "'" + profession.Replace("'", "''") + "'");
                        values += "," + (mailSpace == null ? "NULL" : "'" + mailSpace.Replace("'", "''") + "'");
                        values += "," + (fileSpace == null ? "NULL" : "'" + fileSpace.Replace("'", "''") + "'");
                        values += "," + (fileSize == null ? "NULL" : "'" + fileSize.Replace("'", "''") + "'");
                        values += "," + (msgAmount ? "1" : "0");
                        values += "," + (censor ? "1" : "0");
                        if (Lib.Insert("system_UserDetail", fields, values))
                        {
                            data = "用户创建成功！";
                            if (!string.IsNullOrEmpty(mobilePhone))
                            {
                                //添加成功后把人员信息添加到公众号用户中
                                string Kind = "[" + Lib.GetField("system_UserKind", "Id", "Code = '" + EscapeSql(kind) + "'") + "]";
                                string Director = "[" + (director ? "1" : "0") + "]";
                                Lib_wx.userCreate(userName, trueName, mobilePhone, Kind, Convert.ToInt32(userNo), Director);
                            }
                        }
                        else
                        {
                            // Rolls back the membership account when the detail insert reports
                            // failure.
                            Membership.DeleteUser(userName);
                            err = "用户创建失败！";
                        }
                    }
                }
                else
                {
                    // Looks the account up by the passed user name, so it must already exist under
                    // that name.
                    MembershipUser u = Membership.GetUser(userName);
                    if (password != "")
                    {
                        // Unlocks first and then replaces a reset password, as in
                        // GridView1_RowUpdating, because ChangePassword needs the old one.
                        if (u.IsLockedOut)
                            u.UnlockUser();
                        //将密码初始化，再修改
                        if (u.ChangePassword(Lib.ResetPassword(u, "www.lorvonia.cn"), password))
                            Lib.SetField("system_UserDetail", "AllowMAC = NULL", "UserName = '" + EscapeSql(userName) + "'");
                    }
                    //用户角色重置
                    if (Roles.GetRolesForUser(userName).Length != 0)
                    {
                        // Removes all current roles before adding the listed ones, so the result
                        // matches profession exactly and an empty profession leaves no roles.
                        Roles.RemoveUserFromRoles(userName, Roles.GetRolesForUser(userName));
                    }
                    if (profession != "")
                    {
                        string[] professionItem = profession.Split(new char[1] { ',' });
                        foreach (var item in professionItem)
                        {
                            Roles.AddUserToRole(userName, item);
                        }
                    }
                    // UpdateUser writes approval, while unlocking goes through its own UnlockUser
                    // call, done only when isLocked is false.
                    u.IsApproved = isApproved;
                    Membership.UpdateUser(u);
                    //如果未要求锁定而用户已锁定，则解除锁定
                    if (!isLocked && u.IsLockedOut)
                        u.UnlockUser();
                    // The detail row is matched by userId, so a changed user name is written into
                    // the row rather than used to find it.
                    string where = "userId = '" + EscapeSql(userId) + "'";
                    string fields = "trueName = " + (trueName == null ? "NULL" : "'" + trueName.Replace("'", "''") + "'");
                    fields += ",userName = " + (userName == null ? "NULL" : "'" + userName.Replace("'", "''") + "'");
                    fields += ",kind = " + (kind == null ? "NULL" : "'" + kind.Replace("'", "''") + "'");
                    fields += ",director = " + (director ? "1" : "0");
                    fields += ",userNo = " + (userNo == null ? "NULL" : "'" + userNo.Replace("'", "''") + "'");
                    fields += ",mobilePhone = " + (mobilePhone == null ? "NULL" : "'" + mobilePhone.Replace("'", "''") + "'");
                    fields += ",profession = " + (profession == null ? "NULL" : "'" + profession.Replace("'", "''") + "'");
                    fields += ",mailSpace = " + (mailSpace == null ? "NULL" : "'" + mailSpace.Replace("'", "''") + "'");
                    fields += ",fileSpace = " + (fileSpace == null ? "NULL" : "'" + fileSpace.Replace("'", "''") + "'");
                    fields += ",fileSize = " + (fileSize == null ? "NULL" : "'" + fileSize.Replace("'", "''") + "'");
                    fields += ",msgAmount = " + (msgAmount ? "1" : "0");
                    fields += ",censor = " + (censor ? "1" : "0");
                    if (Lib.SetField("system_UserDetail", fields, where))
                    {
                        data = "用户修改成功！";
                        if (!string.IsNullOrEmpty(mobilePhone))
                        {
                            //修改成功后把人员信息修改到公众号用户中
                            string Kind = "[" + Lib.GetField("system_UserKind", "Id", "Code = '" + EscapeSql(kind) + "'") + "]";
                            string Director = "[" + (director ? "1" : "0") + "]";
                            Lib_wx.userUpdate(userName, trueName, mobilePhone, Kind, Convert.ToInt32(userNo), Director);
                        }
                    }
                    else
                    {
                        err = "用户修改失败！";
                    }
                }


            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            // Returns data and error as JSON string values.
            return "{\"data\":\"" + data + "\",\"error\":\"" + err + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string delData(string userName)
        {
            string data = "", err = "";
            // The detail row is removed only after the membership account is deleted. Either step
            // failing gives the same error text, and success is logged and forwarded to
            // Lib_wx.userDelete.
            if (Membership.DeleteUser(userName))
            {
                if (Lib.DEL("system_UserDetail", "UserName = '" + EscapeSql(userName) + "'") > 0)
                {
                    Lib.MyLog("应用日志", 1, "删除用户【" + userName + "】成功", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
                    data = "用户【" + userName + "】删除成功！";
                    Lib_wx.userDelete(userName);
                }
                else
                {
                    err = "用户【" + userName + "】删除失败！";
                }
            }
            else
            {
                err = "用户【" + userName + "】删除失败！";
            }
            return "{\"data\":\"" + data + "\",\"error\":\"" + err + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string Check(string userName)
        {
            // Looks the name up in aspnet_Users and returns the UserName field that Lib.GetField
            // gives for it.
            return Lib.GetField("aspnet_Users", "UserName", "UserName = '" + EscapeSql(userName) + "'");
        }
        #endregion Web-Method
    }
}
