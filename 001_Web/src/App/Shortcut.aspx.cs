/*
 * Shows two trees for the signed-in user: one lists the applications their roles allow, and the
 * other lists their saved shortcuts. The shortcuts are stored as a comma-separated list of
 * application codes in system_UserDetail.Interest. On the first request that list is copied into
 * TreeView2's root node Value, which both button handlers read as the current list. Add merges the
 * codes checked in TreeView1 into the list, and Del removes the codes checked in TreeView2. After
 * any change, either handler writes the new list back and rebuilds both trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace Web.App
{
    public class Shortcut : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected TreeView TreeView1;
        protected TreeView TreeView2;
        protected Panel Panel;
        protected DropDownList ddl_Expand;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected Button btnAdd;
        protected Image imgHelp;
        protected Button btnDel;
        protected Image imgLamp;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Turning off caching and storage makes a back navigation reload the page, so it
            // cannot show an older shortcut list than the one saved.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();

            // Trees are built only on the first request; on postbacks the handlers below clear and
            // rebuild them after a change.
            if (!IsPostBack)
            {
                Populate(TreeView1.Nodes[0]);

                // The root Value holds the raw stored string, for example "A01,B02", and acts as
                // the before-image that btnAdd_Click and btnDel_Click compare against.
                TreeView2.Nodes[0].Value = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
                Populate2(TreeView2.Nodes[0]);
            }
        }

        #region 判断用户是否有权查看该栏目

        /// <summary>
        /// Adds one level of children under parentNode, filtered by role and optionally by keyword.
        /// Entries with null Roles are visible to everyone. Otherwise Roles is a comma list matched
        /// per role with both sides wrapped in commas. For example, Roles "admin,hr" becomes
        /// ",admin,hr,", which matches role "hr" through LIKE '%,hr,%' but does not match role "h".
        /// </summary>
        private void Populate(TreeNode parentNode)
        {
            SqlConnection DataConnection = new SqlConnection(Lib.ConnWeb);

            string q = "";

            string strWhere = "Roles Is Null";

            string[] roles = Roles.GetRolesForUser(this.Page.User.Identity.Name);

            for (int i = 0; i < roles.Length; i++)
            {
                // This builds placeholders @role0, @role1 and so on, whose values are bound in the
                // same index order further down.
                strWhere += " OR ',' + Roles + ',' LIKE '%,' + @role" + i + " + ',%'";
            }

            // The keyword is applied at every level, so a parent whose name lacks the keyword is
            // left out and its children are never loaded.
            if (tbx_Keyword.Text.Trim() == "")
            {
                q = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @parentCode) AND (" + strWhere + ") ORDER BY Number";
            }
            else
            {
                q = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @parentCode  AND Name LIKE '%' + @keyword + '%') AND (" + strWhere + ") ORDER BY Number";
            }

            SqlCommand DataCommand = new SqlCommand(q, DataConnection);
            // Asterisks are stripped from the node value, which is then compared to ParentCode,
            // where a null ParentCode counts as an empty string.
            DataCommand.Parameters.AddWithValue("@parentCode", parentNode.Value.Replace("*", ""));
            DataCommand.Parameters.AddWithValue("@keyword", tbx_Keyword.Text.Trim());
            for (int i = 0; i < roles.Length; i++)
            {
                DataCommand.Parameters.AddWithValue("@role" + i, roles[i]);
            }
            try
            {
                if (DataConnection.State != ConnectionState.Open)
                {
                    DataConnection.Open();
                }

                SqlDataReader dr = DataCommand.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode node = new TreeNode();
                    node.Text = dr["Name"].ToString();
                    node.Value = dr["Code"].ToString();
                    node.Target = "_blank";

                    if (!string.IsNullOrEmpty(dr["IconType"].ToString()))
                    {
                        node.ImageUrl = "~/App/Icon.ashx?code=" + dr["Code"].ToString() + "&size=16";
                    }
                    else
                    {
                        node.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                    }

                    // Only entries with a Url get a checkbox, so grouping entries without a Url
                    // cannot be added as shortcuts.
                    node.ShowCheckBox = !String.IsNullOrEmpty(dr["Url"].ToString());
                    // Each node fetches its children through TreeView1_TreeNodePopulate, which
                    // calls Populate again for that node, so the tree grows level by level.
                    node.PopulateOnDemand = true;
                    node.Expanded = true;
                    node.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(node);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Every call opens and closes its own connection, one per tree level populated.
                DataCommand.Dispose();
                DataConnection.Close();
                DataConnection.Dispose();
            }
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        #endregion

        #region 创建和加载主菜单项 +protected void Populate2(TreeNode rootNode)
        /// <summary>
        /// Rebuilds the shortcut tree from the Interest value read from the database, not from
        /// rootNode.Value. It groups the shortcut entries under their parent applications. First
        /// throws if the user has no system_UserDetail row.
        /// </summary>
        protected void Populate2(TreeNode rootNode)
        {
            using (var DB = new DB())
            {


                var shortcut =
                DB.system_UserDetail.First(a => a.UserName == System.Web.HttpContext.Current.User.Identity.Name).Interest;//获取快捷方式编号
                if (!string.IsNullOrEmpty(shortcut))
                {
                    var q = DB.system_Applications.Where(a => a.Enable == true && shortcut.Split(new char[] { Convert.ToChar(',') }, StringSplitOptions.RemoveEmptyEntries).Contains(a.Code));
                    // The query starts with the unrestricted entries. Each Union adds the entries
                    // one role permits, and Union drops any duplicates that overlap between roles.
                    var e = q.Where(a => a.Roles == null);
                    string[] roles = Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
                    foreach (var role in roles)
                    {
                        e = e.Union(q.Where(a => ("," + a.Roles + ",").Contains("," + role + ",")));
                    }
                    string m = "";
                    TreeNode t = null;

                    // The inner join keeps only entries whose ParentCode matches an existing
                    // application, so entries with no parent are not shown.
                    var list =

                        (from a in e.OrderBy(a => a.Number)
                         join b in DB.system_Applications on a.ParentCode equals b.Code
                         select new
                         {
                             a.ParentCode,
                             a.Code,
                             a.Name,
                             a.Url,
                             a.Target,
                             a.IconType,
                             ParentName = b.Name,
                             ParentIconType = b.IconType
                         });

                    foreach (var r in list)
                    {
                        // Here m is the last ParentCode seen and t is its group node. A group node
                        // is created whenever ParentCode differs from the previous row, so a
                        // ParentCode that reappears after a different one gets a second group
                        // node.
                        if (r.ParentCode != m)
                        {
                            m = r.ParentCode;
                            t = new TreeNode();
                            t.Text = r.ParentName.ToString();
                            t.Value = r.ParentCode.ToString();
                            if (!string.IsNullOrEmpty(r.ParentIconType))
                            {
                                t.ImageUrl = "~/App/Icon.ashx?code=" + r.ParentCode.ToString() + "&size=16";
                            }
                            else
                            {
                                t.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                            }
                            t.ShowCheckBox = false;
                            t.Expanded = true;
                            t.SelectAction = TreeNodeSelectAction.Expand;
                            rootNode.ChildNodes.Add(t);
                        }
                        TreeNode node = new TreeNode();
                        node.Text = r.Name.ToString();
                        node.Value = r.Code.ToString();
                        if (!string.IsNullOrEmpty(r.IconType))
                        {
                            node.ImageUrl = "~/App/Icon.ashx?code=" + r.Code.ToString() + "&size=16";
                        }
                        else
                        {
                            node.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                        }
                        // Every shortcut leaf is checkable so that it can be picked for deletion,
                        // and clicking it has no action.
                        node.ShowCheckBox = true;
                        node.SelectAction = TreeNodeSelectAction.None;
                        t.ChildNodes.Add(node);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Appends the codes checked in TreeView1 that are not already in the list, keeping the
        /// existing order first. For example, "A,B" with B and C checked becomes "A,B,C". Nothing
        /// is saved or rebuilt if the string is unchanged.
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            List<string> nodes = TreeView2.Nodes[0].Value.Split(new char[] { Convert.ToChar(',') }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (TreeNode node in TreeView1.CheckedNodes)
            {
                if (!nodes.Contains(node.Value)) { nodes.Add(node.Value); }
            }
            string newValue = String.Join(",", nodes.ToArray());

            if (newValue != TreeView2.Nodes[0].Value)
            {
                // The new list is saved first, because Populate2 reads Interest back from the
                // database.
                Lib.SetField("system_UserDetail", "Interest = '" + newValue.Replace("'", "''") + "'", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");

                TreeView2.Nodes[0].ChildNodes.Clear();
                TreeView2.Nodes[0].Value = newValue;
                Populate2(TreeView2.Nodes[0]);

                // Rebuilding TreeView1 clears its checkmarks and reapplies the current keyword.
                TreeView1.Nodes[0].ChildNodes.Clear();
                Populate(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Removes the codes checked in TreeView2; group nodes have no checkbox, so only leaf codes
        /// are removed. For example, "A,B,C" with B checked becomes "A,C". List.Remove drops only
        /// the first occurrence of each code.
        /// </summary>
        protected void btnDel_Click(object sender, EventArgs e)
        {
            List<string> nodes = TreeView2.Nodes[0].Value.Split(new char[] { Convert.ToChar(',') }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (TreeNode node in TreeView2.CheckedNodes)
            {
                nodes.Remove(node.Value);
            }
            string newValue = String.Join(",", nodes.ToArray());

            if (newValue != TreeView2.Nodes[0].Value)
            {
                Lib.SetField("system_UserDetail", "Interest = '" + newValue.Replace("'", "''") + "'", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");

                TreeView2.Nodes[0].ChildNodes.Clear();
                TreeView2.Nodes[0].Value = newValue;
                Populate2(TreeView2.Nodes[0]);

                TreeView1.Nodes[0].ChildNodes.Clear();
                Populate(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Rebuilds TreeView1 with the current keyword, and an empty keyword restores the
        /// unfiltered tree.
        /// </summary>
        protected void btn_Search_Click(object sender, EventArgs e)
        {
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
            
        }
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of "-1" expands everything and "0" collapses everything; any other value
            // leaves the tree as it is.
            if (ddl_Expand.SelectedValue == "-1"){
                
                this.TreeView1.ExpandAll();

            }else if (ddl_Expand.SelectedValue == "0") {
                this.TreeView1.CollapseAll();
            }
        }

    }
}
