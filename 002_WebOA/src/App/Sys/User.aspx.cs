/*
 * Manages user accounts through two paths that keep ASP.NET Membership, Roles and the
 * system_UserDetail table in step. The first path is GridView1, bound to SqlDataSource1: its
 * footer row adds users, its edit row updates them, and checked rows can be deleted, moved to
 * another kind or exported through GridView2. The second path is a set of static web methods that
 * return hand-built JSON strings. In every write, the membership account is created or deleted
 * first and the detail row follows, and a failed detail insert deletes the new account again. The
 * user's selected role names are also stored, comma-joined, in the Profession column. After an
 * insert, update or delete with a mobile phone number, the change is passed on to Web.Lib_wx.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.IO;
using System.Media;
using System.Web.Services;

namespace WebOA.App.Sys
{
    public partial class User : System.Web.UI.Page
    {

        /// <summary>
        /// The script include is registered on every request, postbacks included. ddl_Kind is bound
        /// only on the first GET, and on postbacks its items come back from view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            if (!IsPostBack) {
                ddl_Kind.DataBind();
            }
        }
        /// <summary>
        /// Left empty so that lbt_Exp_Click can call GridView2.RenderControl outside the form's
        /// normal rendering. The base Page implementation throws when a control that needs a server
        /// form is rendered that way.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
            
        }

        /// <summary>
        /// The kind list goes back to its first entry before GridView1 rebinds, so a new query does
        /// not keep an earlier kind selection.
        /// </summary>
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            ddl_Kind.SelectedIndex = 0;
            GridView1.DataBind();
        }
        /// <summary>
        /// Empties the keyword filter text box.
        /// </summary>
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
        /// <summary>
        /// Sets the HTML readonly attribute instead of the TextBox.ReadOnly property. The browser
        /// then blocks typing, but the server still loads the posted value, which ReadOnly would
        /// make it ignore.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Focuses the name box. When the name changes, the client function GetSpell converts it
        /// and the result is written into both the user name and the password box of the same row.
        /// Those boxes are found by swapping the id suffix, so all three boxes must share one
        /// naming container.
        /// </summary>
        protected void tbx_TrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
            ((TextBox)sender).Attributes["OnChange"] = "var spell = GetSpell(this.value);document.getElementById(this.id.replace('tbx_TrueName', 'tbx_UserName')).value = spell;document.getElementById(this.id.replace('tbx_TrueName', 'tbx_Password')).value = spell;";
        }
        /// <summary>
        /// Copies a typed user name into the same row's password box, so the password defaults to
        /// the user name unless it is edited afterwards.
        /// </summary>
        protected void tbx_UserName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onChange"] = "document.getElementById(this.id.replace('tbx_UserName','tbx_Password')).value = this.value";
        }
        /// <summary>
        /// Preselects the kind that btn_Save_Click stored after the last successful insert, so the
        /// next new user defaults to that kind. When nothing has been stored, the list keeps its
        /// normal default.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (this.ViewState["Kind"] != null) {
                ((DropDownList)sender).SelectedValue = this.ViewState["Kind"].ToString();            
            }
        }

        /// <summary>
        /// The pager dropdown reaches its GridView by climbing exactly four parents. Any change to
        /// the nesting of the pager template breaks the cast, and gv becomes null.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (sender as DropDownList) // sender指的是发生事件的对象(dropdownlist)
                                .Parent    // TableCell
                                .Parent    // TableRow
                                .Parent    // Table
                                .Parent    // GridView
                            as GridView;
           
            // A selected value of "20" shows 20 rows per page. A value that is not numeric throws
            // a FormatException.
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);

        }
        /// <summary>
        /// Adds one item per page. The item value is the zero-based page index, and the text counts
        /// from 1. With PageCount 3, the values are 0, 1 and 2, and the texts read page 1 to 3 of
        /// 3.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView; 
            for (int i = 0; i < gv.PageCount; i++) { 
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
           GridView gv = (sender as DropDownList) // sender指的是发生事件的对象(dropdownlist)
                                .Parent    // TableCell
                                .Parent    // TableRow
                                .Parent    // Table
                                .Parent    // GridView
                            as GridView;

            // The item value is already zero-based, so it is used as PageIndex without adjustment.
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }
        /// <summary>
        /// A GridView hides its pager when there is only one page. Forcing the bottom pager row
        /// visible whenever rows exist keeps the page-size and page-index dropdowns reachable.
        /// </summary>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0) {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// The footer holds the new-user inputs, which reuse the edit row's control IDs. It is
        /// hidden while a row is in edit mode.
        /// </summary>
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            GridView1.ShowFooter = false;
        }
        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            // Cancelling an edit brings the new-user footer back.
            GridView1.ShowFooter = true;
        }
        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            // The footer returns only after an update completes. If the update fails, the footer
            // stays hidden.
            GridView1.ShowFooter = true;
        }
 
        /// <summary>
        /// Only rows whose cbxCheck box is ticked are processed, and the membership account is
        /// deleted first. The detail row is deleted through SqlDataSource1, which also raises
        /// SqlDataSource1_Deleted, and a message and a log entry are added only when the membership
        /// delete returned true. GridView1.DataKeys must include TrueName alongside the user name
        /// key.
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridView1.Rows) {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;// FindControl在数据行中查找指定ID
                if (cbx.Checked) {
                    string userName = GridView1.DataKeys[row.RowIndex].Value.ToString();
                    if (Membership.DeleteUser(userName)) {
                        SqlDataSource1.DeleteParameters["original_UserName"].DefaultValue = userName;
                        SqlDataSource1.Delete();
                        blsMsg.Items.Add(new ListItem("用户“" + GridView1.DataKeys[row.RowIndex].Values["TrueName"].ToString() +"”删除成功！"));
                        Web.Lib.MyLog("应用日志", 1, "删除用户“" + GridView1.DataKeys[row.RowIndex].Values["TrueName"].ToString() + "［" + userName + "］”成功", "" , Request.UserHostAddress, this.User.Identity.Name);
                    }
                }
            }
        }

        /// <summary>
        /// A new user is refused once the count of detail rows with a non-empty UserName reaches
        /// Application["AppLicense"]. With a licence value of 50, a 50th user can be added, but not
        /// a 51st. If AppLicense is not set, Convert.ToInt32 yields 0 and every save is refused.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (Web.Lib.CountCode("system_UserDetail", "UserName <> ''") < Convert.ToInt32(Application["AppLicense"]))
            {//未超过许可用户数
                // The button's naming container is the footer row, so each FindControl below reads
                // the new-user inputs and not an edit row.
                GridViewRow gridViewRow = (sender as Button).NamingContainer as GridViewRow;

                string trueName = (gridViewRow.FindControl("tbx_TrueName") as TextBox).Text.Trim();
                string userName = (gridViewRow.FindControl("tbx_UserName") as TextBox).Text.Trim();
                string password = (gridViewRow.FindControl("tbx_Password") as TextBox).Text;
                string userNo = (gridViewRow.FindControl("tbx_UserNo") as TextBox).Text;
                string kind = (gridViewRow.FindControl("ddl_Kind") as DropDownList).SelectedValue;
                // The flags are stored as the strings "True" or "False". SqlDataSource1_Inserted
                // and SqlDataSource1_Updated compare the Director value against "True".
                string director = (gridViewRow.FindControl("cbx_Director") as CheckBox).Checked.ToString();
                string mobilePhone = (gridViewRow.FindControl("tbx_MobilePhone") as TextBox).Text;
                string censor = (gridViewRow.FindControl("cbx_Censor") as CheckBox).Checked.ToString();
                MembershipCreateStatus status;
                string mailSpace = (gridViewRow.FindControl("tbx_MailSpace") as TextBox).Text;
                string fileSpace = (gridViewRow.FindControl("tbx_FileSpace") as TextBox).Text;
                string fileSize = (gridViewRow.FindControl("tbx_FileSize") as TextBox).Text;
                string msgAmount = (gridViewRow.FindControl("tbx_MsgAmount") as TextBox).Text;
                try
                {
                    CheckBox cbx_IsApproved = (gridViewRow.FindControl("cbx_IsApproved") as CheckBox);
                    // Creates the account with a fixed e-mail address and a fixed password
                    // question and answer. The approval state comes from the footer checkbox. Some
                    // failures come back as a null user with a status, and others as a
                    // MembershipCreateUserException, so both are handled.
                    MembershipUser user = Membership.CreateUser(userName, password, "mail@lorvonia.cn"
                                                                 , "八五科技网址？"//密码提示问题
                                                                 , "www.lorvonia.cn"//密码提示问题答案
                                                                 , cbx_IsApproved.Checked
                                                                 , out status
                                                                 );
                    if (user == null)
                    {
                        blsMsg.Items.Add(new ListItem(Web.Lib.GetErrorMessage(status)));
                        
                    }
                    else {
                        // Each ticked role is granted and also collected, so the Profession column
                        // lists the same roles as the role store.
                        List<string> prof = new List<string>();
                        CheckBoxList cbl_Role = (gridViewRow.FindControl("cbl_Role") as CheckBoxList);
                        for (int i = 0; i < cbl_Role.Items.Count; i++)
                        {
                            if (cbl_Role.Items[i].Selected)
                            {
                                System.Web.Security.Roles.AddUserToRole(userName, cbl_Role.Items[i].Value);
                                prof.Add(cbl_Role.Items[i].Value);
                            }
                        }
                        SqlDataSource1.InsertParameters["UserId"].DefaultValue = user.ProviderUserKey.ToString();
                        SqlDataSource1.InsertParameters["UserName"].DefaultValue = userName;
                        SqlDataSource1.InsertParameters["TrueName"].DefaultValue = trueName;
                        SqlDataSource1.InsertParameters["UserNo"].DefaultValue = userNo;
                        SqlDataSource1.InsertParameters["Kind"].DefaultValue = kind;
                        SqlDataSource1.InsertParameters["Director"].DefaultValue = director;
                        SqlDataSource1.InsertParameters["MobilePhone"].DefaultValue = mobilePhone;
                        // For example, if roles A and C are ticked, Profession is stored as "A,C".
                        // If no role is ticked, it is stored as an empty string.
                        SqlDataSource1.InsertParameters["Profession"].DefaultValue = string.Join(",", prof);//string.Join
                        SqlDataSource1.InsertParameters["MsgAmount"].DefaultValue = msgAmount;
                        SqlDataSource1.InsertParameters["Censor"].DefaultValue = censor;
                        SqlDataSource1.InsertParameters["MailSpace"].DefaultValue = mailSpace;
                        SqlDataSource1.InsertParameters["FileSpace"].DefaultValue = fileSpace;
                        SqlDataSource1.InsertParameters["FileSize"].DefaultValue = fileSize;
                        // SqlDataSource1.Insert also raises SqlDataSource1_Inserted, so an
                        // exception from either one lands here.
                        try
                        {
                            SqlDataSource1.Insert();
                            blsMsg.Items.Add(new ListItem("用户“" + trueName + "”添加成功！"));
                            // Remembers the kind for ddl_Kind_Init, so the footer keeps this kind
                            // for the next user entered.
                            this.ViewState["Kind"] = kind; 
                        }
                        catch (Exception)
                        {
                            // Deleting the new membership account keeps the two stores aligned
                            // when the detail insert fails. The exception is then rethrown, and
                            // because it is not a MembershipCreateUserException it leaves this
                            // method.
                            Membership.DeleteUser(userName);
                            throw;
                        }
                        
                    }
                }
                catch (MembershipCreateUserException ex)
                {
                    // Turns the provider's status code into a message in the message list.
                    blsMsg.Items.Add(new ListItem(Web.Lib.GetErrorMessage(ex.StatusCode)));
                }
            }
            else {
                // Reports that the licensed user count has been reached, and nothing is created.
                blsMsg.Items.Add(new ListItem("当前用户数超过许可用户数！"));
            }
        }
        protected void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The selected sort expression is appended to the end of the select command text. The
            // command configured for SqlDataSource1 must therefore end at a point where that
            // fragment is valid SQL.
            e.Command.CommandText += ddl_OrderBy.SelectedValue;
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows holds the number of rows returned, and that number is
            // shown as the total.
            lbl_Total.Text = e.AffectedRows.ToString();
        }

        /// <summary>
        /// The key and the password are read from the row at EditIndex. A blank password leaves the
        /// current password unchanged.
        /// </summary>
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            string password = (GridView1.Rows[GridView1.EditIndex].FindControl("tbx_Password") as TextBox).Text.Trim();

            if (password != "")
            {
                MembershipUser u = Membership.GetUser(userName);

                // The account is unlocked before the password change, so the change can go
                // through.
                if (u.IsLockedOut)
                {
                    u.UnlockUser(); 
                }
                // Lib.ResetPassword is called with the fixed answer, and its result serves as the
                // old password. This lets an administrator set a new password without knowing the
                // current one. AllowMAC is then cleared for the user.
                u.ChangePassword(Lib.ResetPassword(u, "www.lorvonia.cn"), password);
                Web.Lib.SetField("system_UserDetail",
                                   "AllowMAC = NULL", 
                                     "UserName = '" + SqlText(userName) + "'");
            }
            
            //设置角色
           
            List<string> newRole = new List<string>();
            // Brings the role store in line with the checkboxes. A role is added only when it is
            // ticked and missing, and removed only when it is unticked and present. This avoids
            // the exceptions Roles throws on duplicate adds or on removing a role the user does
            // not hold.
            CheckBoxList cbl_Role = GridView1.Rows[GridView1.EditIndex].FindControl("cbl_Role") as CheckBoxList;
            for (int i = 0; i < cbl_Role.Items.Count; i++)
            {
                if (cbl_Role.Items[i].Selected)//角色被选中
                {
                    if (!(System.Web.Security.Roles.IsUserInRole(userName, cbl_Role.Items[i].Value)))//用户不在角色
                    { 
                        System.Web.Security.Roles.AddUserToRole(userName, cbl_Role.Items[i].Value);
                    }
                    newRole.Add(cbl_Role.Items[i].Value);
                }
                else {
                    if (System.Web.Security.Roles.IsUserInRole(userName, cbl_Role.Items[i].Value))//用户在角色
                    { 
                        System.Web.Security.Roles.RemoveUserFromRole(userName, cbl_Role.Items[i].Value);
                    }
                }
            }
            // Profession is built from the same ticked roles, so the stored list matches the role
            // store after the update.
            SqlDataSource1.UpdateParameters["Profession"].DefaultValue = string.Join(",", newRole);
        }

        /// <summary>
        /// Runs for each data row. It reads that user's roles and membership record to fill the
        /// role list and the lock and approval checkboxes.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                //此处设置 为数据行
                string userName = GridView1.DataKeys[e.Row.RowIndex].Value.ToString();
                string[] userRoles = Roles.GetRolesForUser(userName);
                MembershipUser u = Membership.GetUser(userName);
                CheckBoxList cbl_Role = e.Row.FindControl("cbl_Role") as CheckBoxList;
                CheckBox cbx_IsLocked = e.Row.FindControl("cbx_IsLock") as CheckBox;
                CheckBox cbx_IsApproved = e.Row.FindControl("cbx_IsApproved") as CheckBox;
                // Only rows whose state is exactly Normal or exactly Alternate are treated as
                // display rows. An alternate row in edit mode has the combined state
                // Alternate|Edit, so it takes the edit branch.
                if (e.Row.RowState == DataControlRowState.Normal || (e.Row.RowState == DataControlRowState.Alternate))
                {
                    // Display rows bind the role list to the user's own roles only, so the list
                    // shows just those roles.
                    cbl_Role.DataSource = userRoles;
                    cbl_Role.DataBind();
                    cbx_IsLocked.Checked = u.IsLockedOut;
                    cbx_IsApproved.Checked = u.IsApproved;
                }
                else {
                    // Edit rows keep the list's full set of items and tick each role the user
                    // holds. The inner loop stops at the first match.
                    for (int i = 0; i < cbl_Role.Items.Count; i++)
                    {
                        foreach (string roleName in userRoles)
                        {
                            if (roleName == cbl_Role.Items[i].Value)
                            {
                                cbl_Role.Items[i].Selected = true;
                                break;
                            }
                        }
                    }
                    // The lock checkbox is ticked and enabled only for a locked account, which
                    // lets the administrator untick it to unlock the user through
                    // cbx_IsLock_CheckedChanged.
                    if (u.IsLockedOut) {
                        cbx_IsLocked.Checked = true;
                        cbx_IsLocked.Enabled = true;
                    }
                    cbx_IsApproved.Checked = u.IsApproved;
                }
            }
        }
        /// <summary>
        /// Acts on the user at EditIndex. It only unlocks and never locks. If the account is not
        /// locked, nothing happens and the row stays in edit mode.
        /// </summary>
        protected void cbx_IsLock_CheckedChanged(object sender, EventArgs e)
        {
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            MembershipUser u = Membership.GetUser(userName);
            if (u.IsLockedOut)
            {   u.UnlockUser();
                GridView1.EditIndex = -1;
            }
        }
        /// <summary>
        /// The approval change is saved at once, without waiting for Update. The row then leaves
        /// edit mode.
        /// </summary>
        protected void cbx_IsApproved_CheckedChanged(object sender, EventArgs e)
        {
            string userName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            MembershipUser u = Membership.GetUser(userName);
            u.IsApproved = (sender as CheckBox).Checked;
            Membership.UpdateUser(u);
            GridView1.EditIndex = -1;
        }
        /// <summary>
        /// Creates the role typed in the row that holds the link. Afterwards the footer's role list
        /// is rebound so the new role can be ticked straight away. An existing name only produces a
        /// message.
        /// </summary>
        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            GridViewRow gridViewRow = (sender as LinkButton).NamingContainer as GridViewRow;
            string roleName = (gridViewRow.FindControl("tbx_Role") as TextBox).Text.Trim();
            if (Roles.RoleExists(roleName))
            {
                blsMsg.Items.Add(new ListItem("角色“" + roleName + "”已经存在！"));
            }
            else
            {
                Roles.CreateRole(roleName);
                (GridView1.FooterRow.FindControl("cbl_Role") as CheckBoxList).DataBind();
                blsMsg.Items.Add(new ListItem("角色“" + roleName + "”添加成功！"));
            }
        }
        /// <summary>
        /// A ticked role is deleted only when no user is in it. Roles still in use stay, and a
        /// message reports that each of them was not deleted.
        /// </summary>
        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            GridViewRow gridViewRow = (sender as LinkButton).NamingContainer as GridViewRow;
            CheckBoxList cbl_Role = gridViewRow.FindControl("cbl_Role") as CheckBoxList;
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
            // Rebinding when any item was ticked drops deleted roles from the list. It also clears
            // the selections made for this request.
            if (cbl_Role.SelectedIndex >= 0)
            {
                cbl_Role.DataBind();
            }
            
        }

        /// <summary>
        /// Renders GridView2 to a string and sends it as an attachment with an Excel content type.
        /// The file name is URL-encoded because it contains non-ASCII characters.
        /// </summary>
        protected void lbt_Exp_Click(object sender, EventArgs e)
        {
            HttpContext context = System.Web.HttpContext.Current;
            StringWriter stringWrite = new System.IO.StringWriter();
            HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
            context.Response.ContentType = "application/vnd.ms-excel";
            context.Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode("用户信息.xls"));
            // GridView2 is shown and bound only while it renders, then hidden again. Response.End
            // stops the rest of the page, so only the grid's HTML is sent.
            GridView2.Visible = true;
            GridView2.DataBind(); // Mono renders an unbound grid empty
            GridView2.RenderControl(htmlWrite);
            context.Response.Write(stringWrite.ToString());
            GridView2.Visible = false;
            context.Response.End();
        }

        /// <summary>
        /// Moves all checked users to the kind selected in the dropdown in a single update.
        /// </summary>
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;// FindControl在数据行中查找指定ID
                if (cbx.Checked)
                {
                    // Builds a quoted list of names for the IN clause. For checked users a and b,
                    // the list becomes 'a','b'. Single quotes inside a name are doubled by
                    // SqlText.
                    if (sb.Length == 0) {
                        sb.AppendFormat("'{0}'", SqlText(GridView1.DataKeys[row.RowIndex].Value.ToString()));//根据数据源指定的主键索引初始化每个标识行的DataKey对象
                    }
                    else {
                        sb.AppendFormat(",'{0}'", SqlText(GridView1.DataKeys[row.RowIndex].Value.ToString()));
                    }
                }
            }
            // With no checked rows, no update is sent.
            if (sb.Length > 0)
            {
                Web.Lib.UPD("system_UserDetail", "Kind = '" + SqlText(ddlMove.SelectedValue) + "'", "UserName IN (" + sb.ToString() + ")");
            }
            GridView1.DataBind();
            // Resetting to the first item lets the same kind be chosen again, because
            // SelectedIndexChanged only fires when the selection changes.
            ddlMove.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs inside SqlDataSource1.Insert, and only when a mobile phone number was entered. The
        /// kind's Id is looked up by its code and wrapped in brackets, so Id 5 becomes "[5]".
        /// Director "True" becomes "[1]" and anything else becomes "[0]". UserNo must convert to an
        /// integer, or the conversion throws.
        /// </summary>
        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Command.Parameters["@MobilePhone"].Value.ToString()))
            {
                string kind = "[" + Web.Lib.GetField("system_UserKind", "Id", "Code = '" + e.Command.Parameters["@Kind"].Value + "'") + "]";
                string department = "[" + (e.Command.Parameters["@Director"].Value.ToString() == "True" ? "1" : "0") + "]";
                Web.Lib_wx.userCreate(e.Command.Parameters["@UserName"].Value.ToString(), 
                    e.Command.Parameters["@TrueName"].Value.ToString(), 
                    e.Command.Parameters["@MobilePhone"].Value.ToString(), 
                    kind, 
                    Convert.ToInt32(e.Command.Parameters["@UserNo"].Value), 
                    department);
            }
        }

        /// <summary>
        /// Same mapping as SqlDataSource1_Inserted, with the user identified by its original key.
        /// Convert.ToString returns an empty string for a null phone value, so a missing phone
        /// skips the call.
        /// </summary>
        protected void SqlDataSource1_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.Command.Parameters["@MobilePhone"].Value)))
            {
                string kind = "[" + Web.Lib.GetField("system_UserKind", "Id", "Code = '" + e.Command.Parameters["@Kind"].Value + "'") + "]";
                string department = "[" + (e.Command.Parameters["@Director"].Value.ToString() == "True" ? "1" : "0") + "]";
                Web.Lib_wx.userUpdate(e.Command.Parameters["@original_UserName"].Value.ToString(),
                    e.Command.Parameters["@TrueName"].Value.ToString(),
                    e.Command.Parameters["@MobilePhone"].Value.ToString(),
                    kind,
                    Convert.ToInt32(e.Command.Parameters["@UserNo"].Value),
                    department);
            }
        }

        /// <summary>
        /// Passes the deleted user name to Web.Lib_wx.userDelete after each delete issued through
        /// SqlDataSource1, without checking how many rows were affected.
        /// </summary>
        protected void SqlDataSource1_Deleted(object sender, SqlDataSourceStatusEventArgs e)
        {
            Web.Lib_wx.userDelete(e.Command.Parameters["@original_UserName"].Value.ToString());
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the kinds whose Censor is 1, in code order, together with the number of users in
        /// each kind. Each name is prefixed with Len(Code)/4-1 full-width spaces: a 4-character
        /// code gets none and an 8-character code gets one, so the names indent by depth. The error
        /// field is always empty.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string strJson = "", strError = "";

            strJson = Web.Lib.ToJson(Web.Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM system_UserDetail WHERE Kind = system_UserKind.Code) AS total", "Censor = 1 ORDER BY Code"));

            return ("{\"data\":" + strJson + ",\"error\":\"" + strError + "\"}");
        }

        /// <summary>
        /// Lists the users of one kind, directors first. The last activity time is shifted from UTC
        /// to server time by the whole-hour offset, then formatted with CONVERT style 120 as
        /// yyyy-mm-dd hh:mi:ss.
        /// </summary>
        [WebMethod]
        public static string getList(string kind)
        {
            string strJson = "", strError = "";

                strJson = Web.Lib.ToJson(Web.Lib.GetTable("system_UserDetail a INNER JOIN aspnet_Users b ON a.userId = b.userId", "a.id,a.userName,a.trueName, a.kind, a.mobilePhone, a.telephone, a.profession, a.imageType AS userImg, CONVERT(varchar(19), DATEADD(hour, DATEDIFF(hour,GETUTCDATE(),GETDATE()), b.lastActivityDate), 120) AS date"
                    , "a.Kind = '" + SqlText(kind) + "' ORDER BY a.director Desc,a.userNo,a.trueName"));

            return ("{\"data\":" + strJson + ",\"error\":\"" + strError + "\"}");
        }

        /// <summary>
        /// Matches the text anywhere in the real name, the user name or the mobile phone. The
        /// result has the same ordering and date format as getList, with a signature column in
        /// place of profession.
        /// </summary>
        [WebMethod]
        public static string search(string search)
        {
            string strJson = "", strError = "";

            strJson = Web.Lib.ToJson(Web.Lib.GetTable("system_UserDetail a INNER JOIN aspnet_Users b ON a.userId = b.userId",
                "a.id,a.userName,a.trueName, a.kind, a.mobilePhone, a.telephone, a.signature, a.imageType AS userImg, CONVERT(varchar(19), DATEADD(hour, DATEDIFF(hour,GETUTCDATE(),GETDATE()), b.lastActivityDate), 120) AS date",
                "a.trueName LIKE '%" + SqlText(search) + "%' OR a.userName LIKE '%" + SqlText(search) + "%' OR a.mobilePhone LIKE '%" + SqlText(search) + "%' ORDER BY a.director Desc,a.userNo,a.trueName"));
            return ("{\"data\":" + strJson + ",\"error\":\"" + strError + "\"}");
        }

        /// <summary>
        /// Returns the kinds, built as in getKind but without totals, and every role name together
        /// in one data object. Both lists are filled into the dropdowns of the client's edit form.
        /// </summary>
        [WebMethod]
        public static string getItem()
        {
            string strJson = "";
            strJson = "\"kinds\":" + Web.Lib.ToJson(Web.Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", "Censor = 1 ORDER BY Code"));
            strJson += ",\"roles\":" + Web.Lib.ToJson(Roles.GetAllRoles());
            return ("{\"data\":{" + strJson + "},\"error\":\"\"}");            
        }

        /// <summary>
        /// Reads one detail row by Id, with the password returned blank and msgAmount turned into
        /// the text 'true' or 'false'. The isApproved and isLocked columns are then added from the
        /// membership record. If no row matches the Id, Rows[0] throws.
        /// </summary>
        [WebMethod]
        public static string getData(string id)
        {
            string strJson = "";

            DataTable dt = Web.Lib.GetTable("system_UserDetail", "userId, trueName, userName, '' AS password, kind, director, userNo, mobilePhone, profession, mailSpace, fileSpace, fileSize, (CASE WHEN msgAmount=1 THEN 'true' ELSE 'false' END) AS msgAmount, censor", "Id = '" + SqlText(id) + "'");
            dt.Columns.Add("isApproved", System.Type.GetType("System.Boolean"));
            dt.Columns.Add("isLocked", System.Type.GetType("System.Boolean"));

            MembershipUser u = Membership.GetUser(dt.Rows[0]["userId"]);
            dt.Rows[0]["isApproved"] = u.IsApproved;
            dt.Rows[0]["isLocked"] = u.IsLockedOut;

            strJson = Web.Lib.ToJson(dt); ;
            return ("{\"data\":" + strJson + ",\"error\":\"\"}");
        }

        /// <summary>
        /// An empty userId creates a user, and any other value, null included, updates the user
        /// found by userName. Profession is a comma-separated list of role names. Any exception
        /// becomes the error text.
        /// </summary>
        [WebMethod]
        public static string setData(string userId, string trueName, string userName, string password, string kind, bool director,
            string userNo, string mobilePhone, string profession,
            string mailSpace, string fileSpace, string fileSize, bool msgAmount,
            bool censor, bool isApproved, bool isLocked)
        {
            string strMsg = "", strError = "";

            try
            {
                if (userId == "")
                {
                    MembershipCreateStatus status;
                    MembershipUser user = Membership.CreateUser(userName, password, "mail@lorvonia.cn"
                                                                 , "八五科技网址？"//密码提示问题
                                                                 , "www.lorvonia.cn"//密码提示问题答案
                                                                 , isApproved
                                                                 , out status
                                                                 );

                    if (user == null)
                    {
                        strError = Web.Lib.GetErrorMessage(status);
                    }
                    else {

                        // An empty profession skips role assignment, because splitting "" yields
                        // one empty name, which AddUserToRole rejects.
                        if (profession != "") {
                            foreach (string roleName in profession.Split(','))
                            {
                                Roles.AddUserToRole(userName, roleName);
                            }
                        }                        

                        string strFields = "userId, trueName, userName, kind, director, userNo, mobilePhone, profession, mailSpace, fileSpace, fileSize, msgAmount, censor";
                        string strValues = "'" + user.ProviderUserKey.ToString() + "'";
                        // Each text value is quoted with its quotes doubled, and a null becomes
                        // SQL NULL. Booleans become 1 or 0.
                        strValues += "," + (trueName == null ? "NULL" : "'" + trueName.Replace("'", "''") + "'");
                        strValues += "," + (userName == null ? "NULL" : "'" + userName.Replace("'", "''") + "'");
                        strValues += "," + (kind == null ? "NULL" : "'" + kind.Replace("'", "''") + "'");
                        strValues += "," + (director ? "1" : "0");
                        strValues += "," + (userNo == null ? "NULL" : "'" + userNo.Replace("'", "''") + "'");
                        strValues += "," + (mobilePhone == null ? "NULL" : "'" + mobilePhone.Replace("'", "''") + "'");
                        strValues += "," + (profession == null ? "NULL" : "'" + profession.Replace("'", "''") + "'");
                        strValues += "," + (mailSpace == null ? "NULL" : "'" + mailSpace.Replace("'", "''") + "'");
                        strValues += "," + (fileSpace == null ? "NULL" : "'" + fileSpace.Replace("'", "''") + "'");
                        strValues += "," + (fileSize == null ? "NULL" : "'" + fileSize.Replace("'", "''") + "'");
                        strValues += "," + (msgAmount ? "1" : "0");
                        strValues += "," + (censor ? "1" : "0");

                        if (Web.Lib.Insert("system_UserDetail", strFields, strValues))
                        {
                            strMsg = "用户创建成功！";

                            if (!string.IsNullOrEmpty(mobilePhone))
                            {
                                string t_kind = "[" + Web.Lib.GetField("system_UserKind", "Id", "Code = '" + SqlText(kind) + "'") + "]";
                                string t_department = "[" + (director ? "1" : "0") + "]";
                                Web.Lib_wx.userCreate(userName, trueName, mobilePhone, t_kind, Convert.ToInt32(userNo), t_department);
                            }
                        }
                        else {
                            // When the detail row is not inserted, the new membership account is
                            // removed so no account exists without detail data.
                            Membership.DeleteUser(userName);
                            strError = "用户创建失败！";
                        }
                    }
                }
                else {
                    // The update finds the membership account by userName but writes the detail
                    // row by userId. If no account has that name, u is null and the outer catch
                    // reports the exception.
                    MembershipUser u = Membership.GetUser(userName);
                    if (password != "")
                    {
                        if (u.IsLockedOut)
                        {
                            u.UnlockUser();
                        }

                        // AllowMAC is cleared only when the password change actually succeeded.
                        if (u.ChangePassword(Lib.ResetPassword(u, "www.lorvonia.cn"), password))
                        {
                            Web.Lib.SetField("system_UserDetail",
                                               "AllowMAC = NULL",
                                                 "UserName = '" + SqlText(userName) + "'");
                        }
                    }

                    //设置角色
                    if (Roles.GetRolesForUser(userName).Length > 0) {
                        // The user's current roles are all removed, then the listed ones are
                        // granted, so profession fully replaces the role set.
                        Roles.RemoveUserFromRoles(userName, Roles.GetRolesForUser(userName));
                    }

                    if (profession != "") {
                        foreach (string roleName in profession.Split(','))
                        {
                            Roles.AddUserToRole(userName, roleName);
                        }
                    }
                    u.IsApproved = isApproved;
                    Membership.UpdateUser(u);
                    // isLocked can only unlock an account. Passing true leaves its state as it is,
                    // because an account cannot be locked here.
                    if (!isLocked && u.IsLockedOut)
                    {
                        u.UnlockUser();
                    }

                    string condition = "userId = '" + SqlText(userId) + "'";
                    string strSets = "trueName = " + (trueName == null ? "NULL" : "'" + trueName.Replace("'", "''") + "'");
                    strSets += ",userName = " + (userName == null ? "NULL" : "'" + userName.Replace("'", "''") + "'");
                    strSets += ",kind = " + (kind == null ? "NULL" : "'" + kind.Replace("'", "''") + "'");
                    strSets += ",director = " + (director ? "1" : "0");
                    strSets += ",userNo = " + (userNo == null ? "NULL" : "'" + userNo.Replace("'", "''") + "'");
                    strSets += ",mobilePhone = " + (mobilePhone == null ? "NULL" : "'" + mobilePhone.Replace("'", "''") + "'");
                    strSets += ",profession = " + (profession == null ? "NULL" : "'" + profession.Replace("'", "''") + "'");
                    strSets += ",mailSpace = " + (mailSpace == null ? "NULL" : "'" + mailSpace.Replace("'", "''") + "'");
                    strSets += ",fileSpace = " + (fileSpace == null ? "NULL" : "'" + fileSpace.Replace("'", "''") + "'");
                    strSets += ",fileSize = " + (fileSize == null ? "NULL" : "'" + fileSize.Replace("'", "''") + "'");
                    strSets += ",msgAmount = " + (msgAmount ? "1" : "0");
                    strSets += ",censor = " + (censor ? "1" : "0");
                    if (Web.Lib.SetField("system_UserDetail", strSets, condition))
                    {
                        strMsg = "用户修改成功！";

                        if (!string.IsNullOrEmpty(mobilePhone))
                        {
                            string t_kind = "[" + Web.Lib.GetField("system_UserKind", "Id", "Code = '" + SqlText(kind) + "'") + "]";
                            string t_department = "[" + (director ? "1" : "0") + "]";
                            Web.Lib_wx.userUpdate(userName, trueName, mobilePhone, t_kind, Convert.ToInt32(userNo), t_department);
                        }
                    }
                    else
                    {
                        strError = "用户修改失败！";
                    }
                }

            }
            catch (Exception e)
            {
                strError = e.Message;
            }

            // data carries the success message and error carries the failure message. On the
            // normal paths, only one of them is non-empty.
            return ("{\"data\":\"" + strMsg + "\",\"error\":\"" + strError + "\"}");
        }

        [WebMethod]
        public static string delData(string userName)
        {
            string strMsg = "", strError = "";
            // The detail row is deleted only after the membership delete succeeds. The log entry
            // and Web.Lib_wx.userDelete run only when both deletes succeed.
            if (Membership.DeleteUser(userName)) {
                if (Web.Lib.DEL("system_UserDetail", "UserName = '" + SqlText(userName) + "'") > 0)
                {
                    Web.Lib.MyLog("应用日志", 1, "删除用户【" + userName + "】成功", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
                    strMsg = "用户【" + userName + "】删除成功！";
                    Web.Lib_wx.userDelete(userName);
                }
                else
                {
                    strError = "用户【" + userName + "】删除失败！";
                }
            }
            else {
                
                strError = "用户【" + userName + "】删除失败！";
            }          
            
            return ("{\"data\":\"" + strMsg + "\",\"error\":\"" + strError + "\"}");
        }

        [WebMethod]
        public static string Check(string userName)
        {
            // Looks up the name in aspnet_Users so the client can tell whether a user name is
            // already taken. The result is returned to the client as it comes back from
            // Web.Lib.GetField.
            return Web.Lib.GetField("aspnet_Users","UserName","UserName = '" + SqlText(userName) + "'");
        }
}
}
