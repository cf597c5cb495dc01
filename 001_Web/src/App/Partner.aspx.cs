/*
 * Code-behind for managing the signed-in user's own contact groups. TreeView1 shows organization
 * units from system_UserKind, loaded level by level on expand with their users, or a flat list of
 * users when a keyword is entered. TreeView2 shows the groups in system_UserTeam owned by the
 * user, with each group's members listed beneath it. A group's members are a comma-separated
 * user-name list kept in its Memo column and copied into the group node's ToolTip; Add and Del
 * rebuild that list from checked nodes, write it back with Lib.SetField, then reload TreeView2.
 * FormView1 and SqlDataSource1 create, rename and delete groups, and new codes come from
 * Lib.NewCode.
 */
using System;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Linq;

namespace Web.App
{
    public partial class Partner : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both trees are built only on the first request; later postbacks rely on the
                // TreeViews' own state plus explicit reloads.
                PopulateOrganization(TreeView1.Nodes[0]);
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
            }
        }
        #region 过程代码
        /// <summary>
        /// Loads groups whose Code starts with Code. It first reads the largest Id to size an array
        /// indexed by Id, so a parent can be found by its Id while rows stream in. Every slot is
        /// created in advance, so a child read before its parent is still attached to the right
        /// node. For example, Max 7 gives slots 0 to 7.
        /// </summary>
        private void PopulateTreeView(TreeNode parentNode, String tableName, string Code, string selectVal)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            {
                //动态生成节点
                SqlCommand cmdMaxId = new SqlCommand("Select Max(Id) As count From " + tableName
                        + " Where RuleManage = @RuleManage AND Code Like @Code + '%'", conn);
                cmdMaxId.Parameters.AddWithValue("@RuleManage", User.Identity.Name ?? "");
                cmdMaxId.Parameters.AddWithValue("@Code", Code ?? "");
                SqlCommand cmdValue = new SqlCommand("Select Id,ParentId,Code,Name,Memo,RuleManage From " + tableName
                        + " Where RuleManage = @RuleManage"
                        + " AND Code Like @Code + '%' Order By OrderNo,Code", conn);
                cmdValue.Parameters.AddWithValue("@RuleManage", User.Identity.Name ?? "");
                cmdValue.Parameters.AddWithValue("@Code", Code ?? "");
                try
                {
                    //建立与数据库的连接及数据检索
                    if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                    object obj = cmdMaxId.ExecuteScalar();
                    // MAX returns DBNull when the user owns no matching rows. In that case nothing
                    // is read and the existing children are not cleared.
                    if (obj != System.DBNull.Value)
                    {
                        int Max = (int)obj;
                        TreeNode[] tNode = new TreeNode[Max + 1];
                        for (int i = 0; i < tNode.Length; i++)
                            tNode[i] = new TreeNode();//需要首先创建节点
                        // Clears TreeView2's root, whatever parentNode is, so a reload replaces
                        // the nodes rather than duplicating them.
                        TreeView2.Nodes[0].ChildNodes.Clear();
                        SqlDataReader r = cmdValue.ExecuteReader();
                        while (r.Read())
                        {
                            int ParentId = (int)r["ParentId"];
                            int Id = (int)r["Id"];
                            // Node fields carry the row: Value holds the Code, ToolTip the Memo
                            // member list, Target the Id and ImageToolTip the owner. Add, Del and
                            // the insert handlers read these back.
                            tNode[Id].Text = r["Name"].ToString();
                            tNode[Id].ToolTip = r["Memo"].ToString();
                            tNode[Id].Value = r["Code"].ToString();
                            tNode[Id].Target = r["Id"].ToString();
                            tNode[Id].ImageToolTip = r["RuleManage"].ToString();
                            tNode[Id].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                            tNode[Id].ExpandAll();//展开
                            //选中
                            if ((selectVal != "") && (selectVal != "0") && (tNode[Id].Value == selectVal))
                                tNode[Id].Selected = true;
                            //根据ParentId的值确定当前节点放置的树上的位置
                            if (ParentId == 0)
                                parentNode.ChildNodes.Add(tNode[Id]);  //是父节点，则放置于树上
                            else   //不是父节点，放置于对应的父节点下
                                tNode[ParentId].ChildNodes.Add(tNode[Id]);
                            //添加用户
                            PopulatePartner(tNode[Id]);
                        }
                        r.Close();
                        r.Dispose();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    cmdMaxId.Dispose();
                    cmdValue.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds a leaf for each user with Censor = 1 whose UserName is in the group's comma list
        /// (the node ToolTip). Wrapping both sides in commas matches whole names only: "ann,bob"
        /// becomes ",ann,bob,", which contains ",bob," but not ",bo,".
        /// </summary>
        protected void PopulatePartner(TreeNode parentNode)//从数据库中选取用户
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            {
                String S = "Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND CHARINDEX(',' + UserName + ',',',' + @Members + ',')>0 Order By TrueName";
                SqlCommand cmd = new SqlCommand(S, conn);
                cmd.Parameters.AddWithValue("@Members", parentNode.ToolTip ?? "");
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())//对子节点进行循环，并添加相应的信息
                    {
                        TreeNode tnChild = new TreeNode();
                        tnChild.Text = r["TrueName"].ToString();
                        tnChild.Value = r["UserName"].ToString();
                        // A new node's ToolTip starts empty, so only the non-empty phone parts are
                        // appended.
                        if (r["TelePhone"].ToString() != "") tnChild.ToolTip += "电话：" + r["TelePhone"].ToString();
                        if (r["MobilePhone"].ToString() != "") tnChild.ToolTip += " 手机：" + r["MobilePhone"].ToString();
                        tnChild.ImageUrl = "~/Content/Images/web/Icon16User.png";
                        // Clicking a member does nothing, so it never changes which group is
                        // selected.
                        tnChild.SelectAction = TreeNodeSelectAction.None;
                        parentNode.ChildNodes.Add(tnChild);//添加子节点信息
                    }
                    r.Close();
                    r.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds one level of units under parentNode. Codes grow four characters per level, so the
        /// query takes codes that start with the parent's code (with "*" removed) and are exactly
        /// four longer. A parent "0001" gives eight-character children starting "0001". For
        /// non-System users, the Lib.MyRule condition is applied to the child's first four
        /// characters and its RuleRead list.
        /// </summary>
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            {
                string S = "Select Code,Name,Memo From system_UserKind Where (Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + ") AND " + Lib.MyRule("',' + LEFT(Code,4) + ',' + IsNull(RuleRead,'')", User.Identity.Name, 0) + " Order By OrderNo,Code";
                // Users in the System role get the same level query without the rule condition.
                if (User.IsInRole("System")) S = "Select Code,Name,Memo From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " Order By OrderNo,Code";
                SqlCommand cmd = new SqlCommand(S, conn);
                cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())//对子节点进行循环，并添加相应的信息
                    {
                        TreeNode tnChild = new TreeNode();
                        tnChild.Text = r["Name"].ToString();
                        tnChild.Value = r["Code"].ToString();
                        tnChild.ToolTip = r["Memo"].ToString();
                        tnChild.ImageUrl = "~/Content/Images/web/Icon16Organization.png";//设置节点图标
                        // PopulateOnDemand makes expanding a unit raise TreeNodePopulate, which
                        // then loads its sub-units and users.
                        tnChild.PopulateOnDemand = true;
                        // Children take the parent's check state, so a unit checked before it is
                        // expanded passes the check on to what loads under it.
                        tnChild.Checked = parentNode.Checked;
                        tnChild.SelectAction = TreeNodeSelectAction.Expand;
                        tnChild.Expanded = true;
                        parentNode.ChildNodes.Add(tnChild);//添加子节点信息
                    }
                    r.Close();
                    r.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds users under parentNode whose Kind equals the node's Value (the unit code). When the
        /// keyword box has text, it instead adds every user whose TrueName or UserName contains the
        /// keyword, whatever parentNode is. Both parameters are always supplied, though each query
        /// uses only one.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)//从数据库中选取用户
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            {
                String S = "Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND Kind = @Kind Order By UserNo,TrueName";
                if (tbx_Keyword.Text.Trim() != "") S = "Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND (TrueName LIKE '%' + @Keyword + '%' OR UserName LIKE '%' + @Keyword + '%') Order By UserNo,TrueName";
                SqlCommand cmd = new SqlCommand(S, conn);
                cmd.Parameters.AddWithValue("@Kind", parentNode.Value ?? "");
                cmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                    SqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())//对子节点进行循环，并添加相应的信息
                    {
                        TreeNode tnChild = new TreeNode();
                        tnChild.Text = r["TrueName"].ToString();
                        tnChild.Value = r["UserName"].ToString();
                        if (r["TelePhone"].ToString() != "") tnChild.ToolTip = "电话：" + r["TelePhone"].ToString();
                        if (r["MobilePhone"].ToString() != "") tnChild.ToolTip += " 手机：" + r["MobilePhone"].ToString();
                        tnChild.ImageUrl = "~/Content/Images/web/Icon16User.png";
                        tnChild.SelectAction = TreeNodeSelectAction.None;
                        tnChild.Checked = parentNode.Checked;
                        tnChild.Expanded = true;
                        parentNode.ChildNodes.Add(tnChild);//添加子节点信息
                    }
                    r.Close();
                    r.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
        #endregion
        #region 事件代码
        protected void TreeView2_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Add and Del act on the selected group, so both are off when nothing is selected.
            btnAdd.Enabled = TreeView2.SelectedValue == "" ? false : true;
            btnDel.Enabled = TreeView2.SelectedValue == "" ? false : true;
        }
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Sub-units are added first and then this unit's users, so units appear above people.
            PopulateOrganization(e.Node);
            PopulateUser(e.Node);
        }
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            // Starts from the group's current list and appends each checked TreeView1 value that
            // is not all digits. A name already in the list is appended again.
            var l = TreeView2.SelectedNode.ToolTip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (TreeNode tn in TreeView1.CheckedNodes)
            {
                if (!Regex.IsMatch(tn.Value, "^\\d+$")) l.Add(tn.Value);
            }
            string s = string.Join(",", l.ToArray());
            // Writes only if the list changed: "ann" plus a checked "bob" gives "ann,bob". The row
            // is matched by the Id in Target, then TreeView2 is reloaded with the same group
            // re-selected.
            if (s != TreeView2.SelectedNode.ToolTip)
            {
                Lib.SetField("system_UserTeam", "Memo = '" + s.Replace("'", "''") + "'", "Id = '" + TreeView2.SelectedNode.Target.Replace("'", "''") + "'");
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", TreeView2.SelectedValue);
            }
        }
        protected void btnDel_Click(object sender, EventArgs e)
        {
            // Removes checked TreeView2 member values from the group's list, ignoring values made
            // only of digits. List.Remove drops only the first matching entry.
            var l = TreeView2.SelectedNode.ToolTip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (TreeNode tn in TreeView2.CheckedNodes)
            {
                if (!Regex.IsMatch(tn.Value, "^\\d+$")) l.Remove(tn.Value);
            }
            string s = string.Join(",", l.ToArray());
            if (s != TreeView2.SelectedNode.ToolTip)
            {
                Lib.SetField("system_UserTeam", "Memo = '" + s.Replace("'", "''") + "'", "Id = '" + TreeView2.SelectedNode.Target.Replace("'", "''") + "'");
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", TreeView2.SelectedValue);
            }
        }
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            TreeView1_Refresh();
        }
        protected void TreeView1_Refresh()
        {
            // A keyword turns the tree into a flat list of matching users under the root; an empty
            // box brings back the top-level units.
            TreeView1.Nodes[0].ChildNodes.Clear();
            if (tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(TreeView1.Nodes[0]);
            }
            else
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 expands everything and 0 collapses everything; any other value leaves the tree as
            // it is.
            if (ddl_Expand.SelectedValue == "-1") TreeView1.ExpandAll();
            else if (ddl_Expand.SelectedValue == "0") TreeView1.CollapseAll();
        }
        #endregion
        #region 页事件
        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void tbxName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        #region 项目事件
        /// <summary>
        /// Creates a top-level group (ParentId 0). Its code comes from Lib.NewCode, given the
        /// selected group's Code and an owner filter. The insert runs directly on the data source,
        /// then TreeView2 is reloaded with nothing selected.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            string ChooseCode = TreeView2.SelectedValue;
            string newCode = Lib.NewCode("system_UserTeam", ChooseCode, "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
            try
            {
                SqlDataSource1.Insert();
                TreeView2.Nodes[0].ChildNodes.Clear();
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //首先获取父节点的Id
            string parentId = "0";
            // With a group selected, the new group goes under it, using the Id kept in Target;
            // otherwise it is top-level.
            if (TreeView2.SelectedNode != null)
            {
                parentId = TreeView2.SelectedNode.Target;
            }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = parentId;
            //为新节点生成Code值
            string code0 = TreeView2.SelectedValue;
            // The code is derived from the selected group's Code, within the groups this user
            // owns.
            string newCode = Lib.NewCode("system_UserTeam", code0, "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'");
            //将获得的Code值赋给InsertParameters相应的参数
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // The selected Code is kept across the reload, so the same group stays selected.
            string ChooseCode = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", ChooseCode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            string ChooseCode = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", ChooseCode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组修改成功！');</script>");
        }
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // Nothing is re-selected, since the selected group may be the one just deleted.
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组删除成功！');</script>");
        }
        #endregion
        #endregion
    }
}
