/*
 * Builds two trees for the signed-in user and keeps them in step with the system_UserTeam table.
 * TreeView1 lists user kinds from system_UserKind, with sub-kinds and users loaded when a node is
 * expanded. TreeView2 lists the user's own teams, with each team's members read from its
 * comma-separated Memo column. The add and delete buttons rewrite a team's Comment and Memo and
 * then rebuild TreeView2 through PopulateUserTeam, which every insert, update and delete handler
 * also calls. The static web methods getData and setData read and write the same team rows as
 * JSON, always restricted to rows whose RuleManage is the current user.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Web.App.Kit
{
    public partial class Partner : System.Web.UI.Page
    {
        /// <summary>
        /// Each tree root is filled only on the first request, because the populate methods append
        /// nodes without clearing; running them on every postback would add a second copy.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PopulateUserKind(TreeView1.Nodes[0]);
                PopulateUserTeam(TreeView2.Nodes[0], "");
            }
        }

        /// <summary>
        /// These are the only column names that setData accepts besides "id". The set ignores case,
        /// so "Name" and "name" both pass, and any other key makes setData throw ArgumentException.
        /// </summary>
        private static readonly HashSet<string> EditableFields = new HashSet<string>(
            new string[] { "name", "comment", "memo" },
            StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Converts the value to text and doubles each single quote so it can sit inside a '...'
        /// SQL literal; for example it's becomes it''s, and a null object becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Adds the direct child kinds of parentNode. A child's Code starts with the parent code
        /// and is exactly 4 characters longer. For example, parent "0001" gives LEN 8 and matches
        /// "00010002" but not "000100020003". Asterisks are stripped first, so a root value of "*"
        /// gives prefix "" and length 4, which selects the top-level codes. For users outside the
        /// System role, Lib.MyRule adds a further condition built from the first four characters of
        /// Code and RuleRead.
        /// </summary>
        private void PopulateUserKind(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);

            string sSql = "Select Code,Name,Memo From system_UserKind Where (Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)="
                        + (parentNode.Value.Replace("*", "").Length + 4).ToString()
                        + ") AND "
                        + Lib.MyRule("',' + LEFT(Code,4) + ',' + IsNull(RuleRead,'')", User.Identity.Name, 0)
                        + " Order By OrderNo Desc,Code";

            // System role members get the same query without the Lib.MyRule clause, so they see
            // every censored kind.
            if (User.IsInRole("System"))
            {
                sSql = "Select Code,Name,Memo From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)="
                        + (parentNode.Value.Replace("*", "").Length + 4).ToString()
                        + " Order By OrderNo Desc,Code";
            }
            SqlCommand Comm = new SqlCommand(sSql, Conn);
            // The same stripped value used for the length is bound here, so the prefix and the
            // length always agree.
            Comm.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            try
            {
                //初始化
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                //当前单位
                SqlDataReader Reader = Comm.ExecuteReader();
                while (Reader.Read())
                {
                    TreeNode node = new TreeNode();

                    node.Text = Reader["Name"].ToString();
                    node.Value = Reader["Code"].ToString();
                    node.ToolTip = Reader["Memo"].ToString();
                    node.ImageUrl = "~/Content/Images/web/Icon16Organization.png";
                    // Children of a kind are not loaded here. Expanding the node raises
                    // TreeNodePopulate, which TreeView1_TreeNodePopulate handles by loading its
                    // sub-kinds and users.
                    node.PopulateOnDemand = true;
                    // A new node copies its parent's checked state, so users loaded under a
                    // checked kind arrive already checked and are picked up by btnAdd_Click.
                    node.Checked = parentNode.Checked;
                    node.SelectAction = TreeNodeSelectAction.Expand;
                    node.Expanded = true;

                    parentNode.ChildNodes.Add(node);
                }
                Reader.Close();
                Reader.Dispose();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged; the finally block still disposes the
                // command and closes the connection.
                throw;
            }
            finally
            {
                Comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Adds the censored users whose Kind equals the node value, directors first. The keyword
        /// from tbx_Keyword must appear in TrueName or UserName; an empty keyword becomes '%%',
        /// which matches every user of that kind.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Comm = new SqlCommand("Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND Kind = @Kind"
                                             + " AND (TrueName LIKE '%' + @Keyword + '%' OR UserName LIKE '%' + @Keyword + '%')"
                                             + " Order By Director Desc,UserNo Desc,TrueName"
                                             , Conn);
            Comm.Parameters.AddWithValue("@Kind", parentNode.Value);
            Comm.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            try
            {
                //初始化
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                //当前单位
                SqlDataReader Reader = Comm.ExecuteReader();
                while (Reader.Read())
                {
                    TreeNode node = new TreeNode();

                    node.Text = Reader["TrueName"].ToString();
                    // UserName is stored as the node value; btnAdd_Click copies it into a team's
                    // Memo list.
                    node.Value = Reader["UserName"].ToString();
                    // Directors get a different icon from other users.
                    if (Convert.ToBoolean(Reader["Director"]))
                    {
                        node.ImageUrl = "~/content/images/web/icon16Partner.png";
                    }
                    else
                    {
                        node.ImageUrl = "~/content/images/web/icon16User.png";
                    }
                    // Clicking a user does nothing; users are chosen only by their check boxes.
                    node.SelectAction = TreeNodeSelectAction.None;

                    parentNode.ChildNodes.Add(node);
                }
                Reader.Close();
                Reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the signed-in user's team tree under TreeView2's root and reselects the team
        /// whose Code equals selectVal. Max(Id) sizes an array indexed by Id, so each row can be
        /// linked to its parent in a single pass.
        /// </summary>
        private void PopulateUserTeam(TreeNode parentNode,String selectVal)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);

            SqlCommand CommCount = new SqlCommand("Select Max(Id) As count From system_UserTeam Where RuleManage = @RuleManage", Conn);
            SqlCommand Comm = new SqlCommand("Select Id,ParentId,Code,Name,Memo,RuleManage From system_UserTeam Where RuleManage = @RuleManage"
                                             + " Order By OrderNo,Code"
                                             , Conn);
            CommCount.Parameters.AddWithValue("@RuleManage", User.Identity.Name);
            Comm.Parameters.AddWithValue("@RuleManage", User.Identity.Name);

            try
            {
                //初始化
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                //节点计数
                Object o = CommCount.ExecuteScalar();
                // When the user owns no teams, Max returns NULL, and the tree is left as it is and
                // nothing is read.
                if (o != DBNull.Value)
                {
                    // Holds one slot per Id from 0 to the maximum; for example, Max(Id) = 12 gives
                    // 13 slots. All slots are created in advance, so a child read before its
                    // parent is attached to the parent's node, and that node is filled in when the
                    // parent row is read.
                    TreeNode[] menuchild = new TreeNode[(Int32)o + 1];
                    for (Int32 i = 0; i < menuchild.Length; i++)
                    {
                        menuchild[i] = new TreeNode();
                    }

                    // This clears TreeView2's root, not parentNode; every caller passes
                    // TreeView2.Nodes[0].
                    TreeView2.Nodes[0].ChildNodes.Clear();

                    //当前单位
                    SqlDataReader Reader = Comm.ExecuteReader();
                    while (Reader.Read())
                    {
                        Int32 pid = (Int32)Reader["ParentId"];
                        Int32 id = (Int32)Reader["Id"];

                        menuchild[id].Text = Reader["Name"].ToString();
                        // ToolTip holds the Memo member list, which PopulatePartner reads to find
                        // the team's users.
                        menuchild[id].ToolTip = Reader["Memo"].ToString();
                        // Code is the node value that selection and Lib.NewCode use. Target
                        // carries the row Id, which btnAdd, btnDel and FormView1_ItemInserting
                        // read back as the row key or ParentId.
                        menuchild[id].Value = Reader["Code"].ToString();
                        menuchild[id].Target = Reader["Id"].ToString();
                        // ImageToolTip carries the owning RuleManage value.
                        menuchild[id].ImageToolTip = Reader["RuleManage"].ToString();
                        menuchild[id].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        menuchild[id].ExpandAll();
                        // Reselects the team the caller had selected, so the selection survives
                        // the rebuild.
                        if (menuchild[id].Value == selectVal) menuchild[id].Selected = true;

                        // A ParentId of 0 marks a top-level team.
                        if (pid == 0)
                        {
                            parentNode.ChildNodes.Add(menuchild[id]);
                        }
                        else
                        {
                            menuchild[pid].ChildNodes.Add(menuchild[id]);
                        }

                        //加载节点下级对象
                        PopulatePartner(menuchild[id]);
                    }
                    Reader.Close();
                    Reader.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CommCount.Dispose();
                Comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Adds under a team node the censored users listed in that team's Memo, read from the
        /// node's ToolTip. Both sides are wrapped in commas so that only whole names match. For
        /// example, with Memo "ab,abc" the search text is ",ab,abc,", which contains ",ab," but not
        /// ",a,".
        /// </summary>
        protected void PopulatePartner(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Comm = new SqlCommand("Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND CHARINDEX(',' + UserName + ',',',' + @Members + ',')>0"
                                             + " Order By Director Desc,UserNo Desc,TrueName"
                                             , Conn);
            Comm.Parameters.AddWithValue("@Members", parentNode.ToolTip);
            try
            {
                //初始化
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                //当前单位
                SqlDataReader Reader = Comm.ExecuteReader();
                while (Reader.Read())
                {
                    TreeNode node = new TreeNode();

                    node.Text = Reader["TrueName"].ToString();
                    node.Value = Reader["UserName"].ToString();
                    // Directors get a different icon from other users.
                    if (Convert.ToBoolean(Reader["Director"]))
                    {
                        node.ImageUrl = "~/content/images/web/icon16Partner.png";
                    }
                    else
                    {
                        node.ImageUrl = "~/content/images/web/icon16User.png";
                    }
                    // Member nodes are chosen only by their check boxes.
                    node.SelectAction = TreeNodeSelectAction.None;

                    parentNode.ChildNodes.Add(node);
                }
                Reader.Close();
                Reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Comm.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Adding and removing members are possible only while a team is selected.
        /// </summary>
        protected void TreeView2_SelectedNodeChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = TreeView2.SelectedValue == "" ? false : true;
            btnDel.Enabled = TreeView2.SelectedValue == "" ? false : true;
        }

        /// <summary>
        /// Expanding a kind loads both its sub-kinds and the users directly in it.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateUserKind(e.Node);
            PopulateUser(e.Node);
        }

        /// <summary>
        /// Copies the users checked in TreeView1 into the selected team, skipping any that are
        /// already members, then saves the team's name and user lists and rebuilds TreeView2.
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            //检测是否选中分组
            if (string.IsNullOrEmpty(TreeView2.SelectedValue)) return;

            //遍历选中对象
            foreach (TreeNode snode in TreeView1.CheckedNodes)
            {
                //检测是否存在数字型value
                if ( Regex.IsMatch(snode.Value, "^\\d+$")) continue;

                //检测是否已经添加
                bool bAdd = false;
                // Checks for a duplicate by comparing user names with the selected team's current
                // member nodes.
                for (int i = 0; i < TreeView2.SelectedNode.ChildNodes.Count; i++)
                {
                    if (snode.Value == TreeView2.SelectedNode.ChildNodes[i].Value)
                    {
                        bAdd = true;
                        break;
                    }
                }

                //增加对象
                if (!bAdd)
                {
                    // The added node always gets the plain user icon; the director icon comes back
                    // after the rebuild through PopulatePartner.
                    TreeView2.SelectedNode.ChildNodes.Add(new TreeNode(snode.Text, snode.Value, "~/Content/Images/web/Icon16User.png"));
                }
            }

            //保存
            string sVal = "", sText = "";
            // Builds both lists from the same nodes in the same order, so the Nth name in Comment
            // belongs to the Nth user name in Memo.
            foreach (TreeNode vnode in TreeView2.SelectedNode.ChildNodes)
            {
                sVal = sVal + (sVal == "" ? "" : ",") + vnode.Value;
                sText = sText + (sText == "" ? "" : ",") + vnode.Text;
            }
            // A team with no members at all is not saved.
            if (!string.IsNullOrEmpty(sVal))
            {
                // The row is found by the Id kept in the selected node's Target. Memo is the list
                // that PopulatePartner reads back.
                Lib.SetField("system_UserTeam"
                              , "Comment = '" + SqlText(sText) + "', Memo = '" + SqlText(sVal) + "'"
                              , "Id = '" + SqlText(TreeView2.SelectedNode.Target) + "'"
                );
                // The selected value is passed so the same team stays selected after the rebuild.
                PopulateUserTeam(TreeView2.Nodes[0], TreeView2.SelectedValue);
            }
        }

        /// <summary>
        /// Removes the checked members of the selected team by saving only the unchecked ones.
        /// </summary>
        protected void btnDel_Click(object sender, EventArgs e)
        {
            //检测是否有子对象
            if (TreeView2.SelectedNode.ChildNodes.Count <= 0) return;

            //过滤对象
            string sVal = "",sText="";
            foreach (TreeNode vnode in TreeView2.SelectedNode.ChildNodes)
            {
                if (!vnode.Checked)
                {
                    sVal = sVal + (sVal == "" ? "" : ",") + vnode.Value;
                    sText = sText + (sText == "" ? "" : ",") + vnode.Text;
                }
            }
            // Unlike the add path, this save also runs when every member was checked, and it
            // writes empty Comment and Memo.
            Lib.SetField("system_UserTeam"
                          , "Comment = '" + SqlText(sText) + "', Memo = '" + SqlText(sVal) + "'"
                          , "Id = '" + SqlText(TreeView2.SelectedNode.Target) + "'"
            );
            //树状菜单显示刷新
            PopulateUserTeam(TreeView2.Nodes[0], TreeView2.SelectedValue);
        }

        /// <summary>
        /// Reloads the top-level kinds. The keyword takes effect later, when PopulateUser runs as
        /// kinds are expanded.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateUserKind(TreeView1.Nodes[0]);
        }

        /// <summary>
        /// With a keyword, users are loaded straight under the root, using the root value as Kind;
        /// without one, the kind tree is rebuilt.
        /// </summary>
        protected void TreeView1_Refresh()
        {
            TreeView1.Nodes[0].ChildNodes.Clear();
            if (tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(TreeView1.Nodes[0]);
            }
            else
            {
                PopulateUserKind(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// "-1" expands the whole tree and "0" collapses it; any other value changes nothing.
        /// </summary>
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
                return;
            }
            if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        /// <summary>
        /// Puts the signed-in user name into the hidden field.
        /// </summary>
        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Gives the new-team name box focus as soon as it is created.
        /// </summary>
        protected void tbxName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// Inserts a new top-level team (ParentId "0"). Lib.NewCode derives its code from the
        /// selected team's code and is limited to the user's own rows. The tree is then rebuilt.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            // The new team is always placed at the top level.
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            //生成新编码将当前组值更新
            string sValue = TreeView2.SelectedValue;
            string sCode = Lib.NewCode("system_UserTeam", sValue, "RuleManage = '" + SqlText(User.Identity.Name) + "'");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = sCode;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
            try
            {
                SqlDataSource1.Insert();

                TreeView2.Nodes[0].ChildNodes.Clear();
                PopulateUserTeam(TreeView2.Nodes[0], sValue);
                // A success alert is registered for the browser.
                this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Sets the parameters for an insert through FormView1. The new team goes under the
        /// selected team, using that node's Target as ParentId, or at the top level ("0") when
        /// nothing is selected.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string sParentId = "0";
            if (TreeView2.SelectedNode != null) sParentId = TreeView2.SelectedNode.Target;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = sParentId;

            //生成新编码
            string sValue = TreeView2.SelectedValue;
            // The new code is derived from the selected team's code and limited to the user's own
            // rows.
            string sCode = Lib.NewCode("system_UserTeam", sValue, "RuleManage = '" + SqlText(User.Identity.Name) + "'");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = sCode;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            string sValue = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            // The selected value is passed so the same team stays selected after the rebuild.
            PopulateUserTeam(TreeView2.Nodes[0], sValue);
            this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            string sValue = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateUserTeam(TreeView2.Nodes[0], sValue);
            // A success alert is registered for the browser.
            this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组修改成功！');</script>");
        }

        /// <summary>
        /// Passes an empty selection, because the deleted team's code no longer exists in the tree.
        /// </summary>
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateUserTeam(TreeView2.Nodes[0], "");
            this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组删除成功！');</script>");
        }

        /// <summary>
        /// Returns the user's teams, ordered by code, in the form {"data":[rows],"error":""}.
        /// </summary>
        [WebMethod]
        public static string getData()
        {
            string json = global::Web.Lib.ToJson(global::Web.Lib.GetTable("system_UserTeam", "id, name, comment, memo", "RuleManage = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "' ORDER BY code"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Saves one team from a JSON object. An empty "id" inserts a new row with a generated Code
        /// and the user as RuleManage; any other "id" updates that row only if the user owns it.
        /// Every other key must be in EditableFields. For example, {"id":"","name":"A"} gives the
        /// fields "Code, RuleManage,name" with the values code, user and 'A'.
        /// </summary>
        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            jsSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                Dictionary<string, object> metas = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                //判断是增加还是修改
                if (Convert.ToString(metas["id"]) == "")
                {
                    //新增：生成编码
                    string sCode = Lib.NewCode("system_UserTeam", "", "RuleManage = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'");
                    //1.构造表结构
                    string sFields = "Code, RuleManage";
                    //2.构造表记录数据
                    string sVals = "'" + SqlText(sCode) + "', '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'";
                    //将每个单元格信息转化成更新信息
                    foreach (KeyValuePair<string, object> meta in metas)
                    {
                        if (meta.Key != "id")
                        {
                            // An unlisted or non-word key throws here, and the catch block turns
                            // that into an error reply.
                            if (!Regex.IsMatch(meta.Key, "^\\w+$") || !EditableFields.Contains(meta.Key)) throw new ArgumentException("Invalid field name: " + meta.Key);
                            sFields = sFields + "," + meta.Key;
                            sVals = sVals + ",'" + SqlText(meta.Value) + "'";
                        }
                    }
                    //保存数据到数据库中
                    if (Lib.Insert("system_UserTeam", sFields, sVals))
                    {
                        // The new row's Id is taken as the highest Id among the user's rows.
                        return "{\"data\":\"" + Lib.GetMaxId("system_UserTeam", "RuleManage = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'") + "\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {
                    //修改
                    //构造表记录数据
                    string sVals = "";
                    //获取主键编码
                    string sKey = "";
                    //将每个单元格信息转化成更新信息
                    foreach (KeyValuePair<string, object> meta in metas)
                    {
                        if (meta.Key== "id")
                        {
                            // Adding RuleManage to the key keeps the update from touching rows
                            // that another user owns.
                            sKey = "Id = '" + SqlText(meta.Value) + "' AND RuleManage = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'";
                        }
                        else
                        {
                            if (!Regex.IsMatch(meta.Key, "^\\w+$") || !EditableFields.Contains(meta.Key)) throw new ArgumentException("Invalid field name: " + meta.Key);
                            sVals = sVals + (sVals == "" ? "" : ",") + meta.Key + " = '" + SqlText(meta.Value) + "'";
                        }
                    }
                    if (Lib.SetField("system_UserTeam", sVals, sKey))
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
            }
            catch (Exception Err)
            {
                // Any exception, including a missing "id" key or a rejected field name, is
                // returned as the error text instead of being thrown.
                return "{\"data\":\"\",\"error\":\"" + Err.Message + "\"}";
            }
        }
    }
}
