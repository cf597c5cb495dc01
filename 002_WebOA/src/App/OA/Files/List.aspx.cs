/*
 * Shows the signed-in user's own document folders as a tree and their files in a paged grid, and
 * lets them create, edit and delete folders and move, lock, copy or delete checked files. Folder
 * rows are filtered by RuleManage equal to the user name. PopulateTreeView rebuilds the tree on
 * first load and after every folder change, taking a folder code to reselect. The hidden field
 * hdfKind carries the chosen folder code to the markup's data sources. The static WebMethods
 * return the same folder and file data as JSON text shaped {"data":...,"error":""} for AJAX
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace WebOA.App.OA.Files
{
    public partial class List : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, so the keyword box keeps the cursor after
            // each round trip.
            tbx_Keyword.Focus();
            // On first load the tree is built with selectVal "0", which selects the first root
            // folder.
            if (!IsPostBack)
            {
                //=========================目录部分=========================
                PopulateTreeView(TreeView1, "WebOA_FileKind", "", "0");
                // The panel is shown only when a folder ended up selected, so a user with no
                // folders does not see it.
                if (!string.IsNullOrEmpty(TreeView1.SelectedValue)) { Panel.Visible = true; }
                //=========================使用存储========================
                File_SpaceSize.DataBind();
                // Both usage controls are bound once here; later postbacks rely on view state.
                FileSize.DataBind();
            }

        }

        /// <summary>
        /// Writes the login name into the hidden field it is attached to, so the form has the owner
        /// without the user typing it.
        /// </summary>
        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Starts new entries with order number 999, so they sort after lower numbers.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }
        /// <summary>
        /// e.AffectedRows is the row count the file query returned, shown as the number of
        /// documents in the current folder.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前文件夹共" + e.AffectedRows.ToString() + "个文档";
        }


        //某一目录被改变（点击）
        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Clearing the keyword shows the whole newly chosen folder, not a filtered view of the
            // old one.
            tbx_Keyword.Text = "";
            // SelectedValue is the folder Code, not its Id, because PopulateTreeView stores Code
            // in each node's Value.
            hdfKind.Value = TreeView1.SelectedValue;
        }

        //创建目录树
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            // Builds the folder tree from rows owned by the current user whose Code starts with
            // the Code argument; an empty Code takes every folder. selectVal picks the node to
            // select: "0" selects the first root, "" selects none, and any other value selects the
            // node whose code equals it.
            SqlConnection myConn = new SqlConnection(Lib.ConnWebOA);
            // MAX(Id) sizes an array indexed directly by Id, so every row's Id must fall within
            // 0..max; rows are filtered the same way as in the second query so that holds.
            SqlCommand count = new SqlCommand("Select Max(Id) As count From " + tableName + " Where RuleManage = @RuleManage AND Code Like @Code + '%'", myConn);
            count.Parameters.AddWithValue("@RuleManage", User.Identity.Name);
            count.Parameters.AddWithValue("@Code", Code ?? "");
            SqlCommand selCommand = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite,RuleManage From " + tableName + " Where RuleManage = @RuleManage AND Code Like @Code + '%' Order By OrderNo,Code", myConn);
            selCommand.Parameters.AddWithValue("@RuleManage", User.Identity.Name);
            selCommand.Parameters.AddWithValue("@Code", Code ?? "");

            try
            {
                if (myConn.State != ConnectionState.Open) { myConn.Open(); };
                object num = count.ExecuteScalar();
                // With no matching rows MAX returns NULL, and the tree is then neither cleared nor
                // rebuilt.
                if (num != System.DBNull.Value)
                {
                    // For example, a max Id of 7 gives 8 slots, 0 to 7. Every slot gets a node up
                    // front, so a child whose parent row is read later still attaches to the
                    // parent object that row will fill in.
                    TreeNode[] nodes = new TreeNode[(int)num + 1];
                    for (int i = 0; i < nodes.Length; i++) { nodes[i] = new TreeNode(); }
                    TreeView1.Nodes.Clear();
                    SqlDataReader myReader = selCommand.ExecuteReader();
                    while (myReader.Read())
                    {
                        int intParentId = (int)myReader["ParentId"];
                        int intID = (int)myReader["Id"];
                        nodes[intID].Text = myReader["Name"].ToString();
                        nodes[intID].ToolTip = myReader["Comment"].ToString();
                        nodes[intID].Value = myReader["Code"].ToString();
                        // Target holds the database Id; FormView1_ItemInserting reads it back as
                        // the ParentId of a new subfolder.
                        nodes[intID].Target = myReader["Id"].ToString();
                        nodes[intID].ImageToolTip = myReader["RuleManage"].ToString();
                        nodes[intID].ExpandAll();
                        //选择后重载能够记忆选定值
                        if (selectVal != "" && selectVal != "0" && nodes[intID].Value == selectVal)
                        {
                            nodes[intID].Selected = true;
                            hdfKind.Value = selectVal;
                        }
                        // ParentId 0 marks a root, added straight to the tree; any other value
                        // hangs the node under the slot with that Id. A parent outside the
                        // returned rows leaves its child on a node that is never shown.
                        if (intParentId == 0)
                        {
                            // The icon is chosen by priority: a non-empty write rule gives the
                            // store icon, otherwise a non-empty read rule gives the share icon,
                            // otherwise the plain folder icon.
                            if (myReader["RuleWrite"].ToString().Trim() != "")
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16FolderStore.png";
                            }
                            else if (myReader["RuleRead"].ToString().Trim() != "")
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16FolderShare.png";
                            }
                            else
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                            }
                            myTreeView.Nodes.Add(nodes[intID]);
                        }
                        else
                        {
                            if (myReader["RuleWrite"].ToString().Trim() != "")
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16FolderStore.png";
                            }
                            else if (myReader["RuleRead"].ToString().Trim() != "")
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16FolderShare.png";
                            }
                            else
                            {
                                nodes[intID].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                            }
                            nodes[intParentId].ChildNodes.Add(nodes[intID]);
                        }
                    }
                    myReader.Close();
                    myReader.Dispose();
                    // Only the "0" request falls back to the first root; a code that matched no
                    // node leaves the tree unselected.
                    if (TreeView1.Nodes.Count > 0 && selectVal == "0")
                    {
                        TreeView1.Nodes[0].Selected = true;
                        hdfKind.Value = TreeView1.Nodes[0].Value;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                count.Dispose();
                selCommand.Dispose();
                myConn.Close();
                myConn.Dispose();
            }
        }
        //-----------------------控制区-----------------------
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// A new subfolder goes under the selected node, so a node must be selected before
        /// inserting.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //上一层父ID,TargetID逐个加入，方便编辑操作
            string parentId = "0";
            parentId = TreeView1.SelectedNode.Target;
            SqlDataSource0.InsertParameters["ParentId"].DefaultValue = parentId;
            //code的相同部份
            string parentCode = TreeView1.SelectedValue;
            // The new code is generated from the parent's code and the folder table, so it lines
            // up with the LIKE Code + '%' prefix filters used elsewhere.
            string cod = Lib.NewCode("WebOA_FileKind", parentCode);
            SqlDataSource0.InsertParameters["Code"].DefaultValue = cod;
            //创建者
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity).Ticket;
            var jsser = new JavaScriptSerializer();
            // The forms ticket's UserData is read as a JSON object of strings, and its "user" and
            // "name" keys must be present.
            Dictionary<string, string> profile = jsser.Deserialize<Dictionary<string, string>>(ticket.UserData);
            SqlDataSource0.InsertParameters["RuleManage"].DefaultValue = profile["user"].ToString();
            SqlDataSource0.InsertParameters["RuleManageText"].DefaultValue = profile["name"].ToString();
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前文件夹创建成功！');</script>");
            // The code is taken before the tree is cleared, so the rebuild can reselect the same
            // folder.
            string nodeValue = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "WebOA_FileKind", "", nodeValue);

        }

        /// <summary>
        /// The owner is reset from the ticket on each update, so the form cannot store another
        /// owner.
        /// </summary>
        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            //创建者
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity).Ticket;
            var jsser = new JavaScriptSerializer();
            Dictionary<string, string> profile = jsser.Deserialize<Dictionary<string, string>>(ticket.UserData);
            SqlDataSource0.UpdateParameters["RuleManage"].DefaultValue = profile["user"].ToString();
            SqlDataSource0.UpdateParameters["RuleManageText"].DefaultValue = profile["name"].ToString();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前文件夹修改成功！');</script>");
            string nodeValue = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "WebOA_FileKind", "", nodeValue);
        }

        /// <summary>
        /// Cancels the delete when any file's Kind starts with this folder's code, so files in
        /// subfolders also block it. The code is escaped before it goes into the filter text.
        /// </summary>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string cod = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.Count("WebOA_File", "Kind LIKE '" + SqlText(cod) + "%'") > 0)
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('失败：当前文件夹下有文件，请删除文件后重试！');</script>");
                e.Cancel = true;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The log reads the selected node's text before the tree is cleared and rebuilt.
            Web.Lib.MyLog("应用日志", 1, "删除个人文档文件夹“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前文件夹删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // After a delete the old code no longer exists, so "0" falls back to the first root.
            PopulateTreeView(TreeView1, "WebOA_FileKind", "", "0");
        }

        //AJAX插入  2015-4-20
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            //-----------------参数编辑-----------------
            SqlDataSource0.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource0.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            //Code相同部份
            string cod = Lib.NewCode("WebOA_FileKind", "");
            SqlDataSource0.InsertParameters["Code"].DefaultValue = cod;
            SqlDataSource0.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource0.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource0.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource0.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource0.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource0.InsertParameters["RuleModify"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfModify")).Value;
            SqlDataSource0.InsertParameters["RuleModifyText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxModify")).Text;
            //创建者
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity).Ticket;
            var jsser = new JavaScriptSerializer();
            Dictionary<string, string> profile = jsser.Deserialize<Dictionary<string, string>>(ticket.UserData);
            SqlDataSource0.InsertParameters["RuleManage"].DefaultValue = profile["user"].ToString();
            SqlDataSource0.InsertParameters["RuleManageText"].DefaultValue = profile["name"].ToString();
            //-----------------执行-----------------
            try
            {
                SqlDataSource0.Insert();
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前文件夹创建成功！');</script>");
                // Passing the new code reselects the new folder; PopulateTreeView clears the old
                // nodes itself when rows exist.
                PopulateTreeView(TreeView1, "WebOA_FileKind", "", cod);
            }
            catch (Exception)
            {
                throw;
            }
        }


        //数据显示处理
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((GridView)((DropDownList)sender).Parent.Parent.Parent.Parent).PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView myGridView = (GridView)ddlPageIndex.Parent.Parent.Parent.Parent;
            // Adds one item per page, shown 1-based but valued 0-based; with PageCount 3 the
            // values are "0", "1" and "2", labelled page 1 of 3 and so on.
            for (int i = 0; i < myGridView.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + myGridView.PageCount + "页", i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((GridView)((DropDownList)sender).Parent.Parent.Parent.Parent).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the bottom pager row, which holds these dropdowns, visible whenever the grid
            // has rows.
            if (GridView1.Rows.Count > 0) { GridView1.BottomPagerRow.Visible = true; }
        }

        //==================================更改文档所属文件夹=============================
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            //下拉菜单
            DropDownList ddlGroupCopy = sender as DropDownList;
            // Sets the chosen folder code as Kind on each checked row and runs SqlDataSource1's
            // update once per row, keyed by the row's DataKeys value.
            foreach (GridViewRow Row in GridView1.Rows)
            {
                CheckBox chk = (CheckBox)Row.FindControl("cbxCheck");
                if (chk.Checked)
                {
                    int rowIndex = Row.RowIndex;
                    SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.UpdateParameters["Kind"].DefaultValue = ddlGroupCopy.SelectedValue;
                    SqlDataSource1.Update();
                }
            }
            // Resetting to the first item lets the same choice fire the change event again.
            ddlGroupCopy.SelectedIndex = 0;
        }

        //=================================锁定集体存储 2015.10.5=============================
        protected void ddlLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            //下拉菜单
            DropDownList ddlGroupCopy = sender as DropDownList;
            // Same per-row update as the move dropdown, but it writes the chosen value into Censor
            // instead of Kind.
            foreach (GridViewRow Row in GridView1.Rows)
            {
                CheckBox chk = (CheckBox)Row.FindControl("cbxCheck");
                if (chk.Checked)
                {
                    int rowIndex = Row.RowIndex;
                    SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ddlGroupCopy.SelectedValue;
                    SqlDataSource1.Update();
                }
            }
            ddlGroupCopy.SelectedIndex = 0;
        }

        //创建复本
        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            //下拉菜单
            DropDownList ddlGroupCopy = sender as DropDownList;
            // Runs SqlDataSource1's insert once per checked row with the source Id and the target
            // folder code.
            foreach (GridViewRow Row in GridView1.Rows)
            {
                CheckBox chk = (CheckBox)Row.FindControl("cbxCheck");
                if (chk.Checked)
                {
                    int rowIndex = Row.RowIndex;
                    SqlDataSource1.InsertParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.InsertParameters["Kind"].DefaultValue = ddlGroupCopy.SelectedValue;
                    SqlDataSource1.Insert();
                }
            }
            ddlGroupCopy.SelectedIndex = 0;
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('当前选中的文件复制成功，请到相关文件夹中查看！');</script>");
        }


        //==================================批量删除=============================
        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            // Deletes checked rows one by one; a row is logged only when Lib.DEL reports more than
            // zero rows removed.
            foreach (GridViewRow Row in GridView1.Rows)
            {
                CheckBox chk = (CheckBox)Row.FindControl("cbxCheck");
                if (chk.Checked)
                {
                    int rowIndex = Row.RowIndex;
                    if (Lib.DEL("WebOA_File", "ID = " + GridView1.DataKeys[rowIndex].Value.ToString()) > 0) 
                    {
                        // FileName must be one of the grid's DataKeyNames for Values["FileName"]
                        // to exist.
                        Web.Lib.MyLog("应用日志", 1, "删除【个人文档】文件“" + GridView1.DataKeys[rowIndex].Values["FileName"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                    }
                }
            }
            // Rebinding drops the deleted rows and refreshes the row count label.
            GridView1.DataBind();
        }

        //========================ajax方法=========================
        [WebMethod]
        public static string getKind()
        {
            // Indents each name with full-width spaces, Len(Code)/4-1 of them: an 8-character code
            // gets one, a 4-character code none. total counts the folder's own files with a
            // Subject, not those in subfolders.
            string sJson = Web.Lib.ToJson(Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM WebOA_File WHERE Subject IS NOT NULL AND Kind = WebOA_FileKind.Code) AS total", "RuleManage = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' Order By Code"));
            return "{\"data\":" + sJson + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string getList(string kind, string search)
        {
            // An empty kind makes the CASE compare Kind with itself, so files from every folder
            // the user owns are listed. The search text is matched anywhere in the Subject.
            // fileSize passes the body plus ten attachment sizes through dbo.MaxUnit, and style
            // 120 turns SendTime into yyyy-mm-dd.
            string sJson = Web.Lib.ToJson(Lib.GetTable("SELECT WebOA_File.id, fid=0, WebOA_File.Subject AS fileName, dbo.MaxUnit(WebOA_File.BodySize + WebOA_File.File0Size + WebOA_File.File1Size + WebOA_File.File2Size + WebOA_File.File3Size + WebOA_File.File4Size + WebOA_File.File5Size + WebOA_File.File6Size + WebOA_File.File7Size + WebOA_File.File8Size + WebOA_File.File9Size) AS fileSize, WebOA_File.addresserText, CONVERT(VARCHAR(10),WebOA_File.SendTime,120) AS sendTime,WebOA_File.team,WebOA_FileKind.code FROM WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code WHERE WebOA_File.Subject IS NOT NULL AND WebOA_File.Kind = (CASE WHEN '" + SqlText(kind) + "' = '' THEN WebOA_File.Kind ELSE '" + SqlText(kind) + "' END) AND WebOA_File.Subject LIKE '%" + SqlText(search) + "%' AND WebOA_FileKind.RuleManage = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' ORDER BY WebOA_File.SendTime Desc"));
            return "{\"data\":" + sJson + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string delData(string id)
        {
            // rt is written unquoted, so the caller gets a JSON true or false.
            string rt = "false";
            int fileId;
            // Deletes only when id parses as an integer and the row's Addresser is the current
            // user; a zero result leaves "false".
            if (int.TryParse(id, out fileId) && (Lib.DEL("WebOA_File", "Id = " + fileId + " AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'") > 0)) { rt = "true"; Web.Lib.MyLog("应用日志", 1, "个人文档中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name); }
            return "{\"data\":" + rt + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL string, turning it's into
        /// it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
