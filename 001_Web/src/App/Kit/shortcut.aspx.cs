/*
 * Manages a user's application shortcuts with two trees. TreeView1 lists the enabled applications
 * from system_Applications that the user's roles allow, filled one level at a time on demand.
 * TreeView2 shows the chosen shortcuts, grouped under their parent applications; they are stored
 * as comma-separated codes in the Interest column of the user's system_UserDetail row. The add and
 * remove buttons edit that code list, save it, then clear and rebuild both trees. The web methods
 * give client script the application list as JSON with a Checked flag, plus a generic save.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace Web.App.Kit
{
    public partial class Shortcut : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Disables browser and proxy caching, so returning to the page requests fresh trees.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            // Trees are built only on the first request. Postbacks keep them from view state until
            // a handler clears and rebuilds them.
            if (!IsPostBack)
            {
                Populate(TreeView1.Nodes[0]);
                // TreeView2's root Value holds the user's comma-separated Interest codes, which
                // btnAdd_Click and btnDel_Click edit and compare against.
                TreeView2.Nodes[0].Value = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + SqlText(User.Identity.Name) + "'");
                Populate2(TreeView2.Nodes[0]);
            }
        }

        //转义SQL文本中的单引号
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Adds one level of children under parentNode: enabled applications whose ParentCode
        /// equals the node's value with any * removed. IsNull turns a missing ParentCode into '',
        /// so a root whose value is then empty gets the top level. Each child is marked
        /// PopulateOnDemand, so its own children arrive later through TreeView1_TreeNodePopulate.
        /// </summary>
        private void Populate(System.Web.UI.WebControls.TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            string sqlString = "";
            // A null Roles value means visible to everyone. Otherwise the comma-wrapped Roles list
            // must contain the role: Roles admin,staff becomes ,admin,staff, and matches
            // %,staff,%, while admin,staffer does not match role staff.
            string sRoles = "Roles Is Null";
            string[] sNames = System.Web.Security.Roles.GetRolesForUser(Page.User.Identity.Name);
            foreach (var sName in sNames)
            {
                sRoles = sRoles + " OR ',' + Roles + ',' LIKE '%," + sName + ",%'";
            }
            // With a keyword, the Name filter applies at every level, so a node shows only if it
            // and each ancestor contain the keyword.
            if (tbx_Keyword.Text.Trim() == "")
            {
                sqlString = "Select Code,Name,Target,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = '" + SqlText(parentNode.Value.Replace("*", "")) + "') AND (" + sRoles + ") ORDER BY Number";
            }
            else
            {
                sqlString = "Select Code,Name,Target,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = '" + SqlText(parentNode.Value.Replace("*", "")) + "'  AND Name LIKE '%" + SqlText(tbx_Keyword.Text.Trim()) + "%') AND (" + sRoles + ") ORDER BY Number";
            }

            SqlCommand cmd = new SqlCommand(sqlString, conn);

            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                SqlDataReader sdr;
                sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    System.Web.UI.WebControls.TreeNode node = new System.Web.UI.WebControls.TreeNode();
                    node.Text = sdr["Name"].ToString();
                    node.Value = sdr["Code"].ToString();
                    node.Target = "_blank";
                    // A non-empty IconType uses the icon handler for this code at 16 pixels;
                    // otherwise a default shortcut image is shown.
                    if (!string.IsNullOrEmpty(sdr["IconType"].ToString()))
                    {
                        node.ImageUrl = "~/App/Icon.ashx?code=" + sdr["Code"].ToString() + "&size=16";
                    }
                    else
                    {
                        node.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                    }
                    // Only applications whose Target is not self get a checkbox, and only checked
                    // nodes reach btnAdd_Click.
                    node.ShowCheckBox = sdr["Target"].ToString() == "self" ? false : true;
                    node.PopulateOnDemand = true;
                    node.Expanded = true;
                    // Clicking the text expands the node instead of selecting it.
                    node.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(node);
                }
                sdr.Close();
                sdr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Disposes the command and closes the connection even when the reader throws.
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }

        }

        /// <summary>
        /// Runs for nodes marked PopulateOnDemand and loads their children.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        /// <summary>
        /// Rebuilds the shortcut tree from Interest as stored in the database, not from the root's
        /// Value, and an empty Interest leaves the tree empty. Selected applications are joined to
        /// their parent rows for the group name and icon.
        /// </summary>
        protected void Populate2(System.Web.UI.WebControls.TreeNode rootNode)
        {
            string sqlWhere = "a.Enable = 1";
            string sInterest = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'");
            if (!string.IsNullOrEmpty(sInterest))
            {
                // Keeps applications whose Code appears in the list; for example, Interest A1,B2
                // becomes ,A1,B2, which contains ,B2,.
                sqlWhere = sqlWhere + " AND '," + SqlText(sInterest) + ",' LIKE '%,' + a.Code + ',%'";
                string[] sNames = System.Web.Security.Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
                string sRoles = "a.Roles IS NULL";
                foreach (var sName in sNames)
                {
                    sRoles = sRoles + " OR ',' + a.Roles + ',' LIKE '%," + sName + ",%'";
                }
                sqlWhere = sqlWhere + " AND (" + sRoles + ") ORDER BY a.Number";
                DataTable table = Lib.SEL("system_Applications a LEFT JOIN system_Applications b ON a.ParentCode = b.Code", "a.ParentCode, a.Code, a.Name, a.Url, a.PhoneUrl, a.Target, a.Expand, a.IconType, ParentName = b.Name, ParentUrl = b.Url, ParentExpand = b.Expand, ParentIconType = b.IconType", sqlWhere);

                string sParentCode = "";
                System.Web.UI.WebControls.TreeNode ChildNode = null;
                foreach (DataRow dr in table.Rows)
                {
                    // A new group node starts whenever ParentCode differs from the previous row's,
                    // so groups form only from consecutive rows in Number order. A parent whose
                    // children are not adjacent appears more than once.
                    if (dr["ParentCode"].ToString() != sParentCode)
                    {
                        sParentCode = dr["ParentCode"].ToString();

                        ChildNode = new System.Web.UI.WebControls.TreeNode();
                        ChildNode.Text = dr["ParentName"].ToString();
                        ChildNode.Value = dr["ParentCode"].ToString();
                        if (!string.IsNullOrEmpty(dr["ParentIconType"].ToString()))
                        {
                            ChildNode.ImageUrl = "~/App/Icon.ashx?code=" + dr["ParentCode"].ToString() + "&size=16";
                        }
                        else
                        {
                            ChildNode.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                        }
                        // Group nodes have no checkbox, so only leaf shortcuts can be picked for
                        // removal.
                        ChildNode.ShowCheckBox = false;
                        ChildNode.Expanded = true;
                        ChildNode.SelectAction = TreeNodeSelectAction.Expand;
                        rootNode.ChildNodes.Add(ChildNode);
                    }

                    System.Web.UI.WebControls.TreeNode node = new System.Web.UI.WebControls.TreeNode();
                    node.Text = dr["Name"].ToString();
                    node.Value = dr["Code"].ToString();
                    if (!string.IsNullOrEmpty(dr["IconType"].ToString()))
                    {
                        node.ImageUrl = "~/App/Icon.ashx?code=" + dr["Code"].ToString() + "&size=16";
                    }
                    else
                    {
                        node.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                    }
                    node.ShowCheckBox = true;
                    node.SelectAction = TreeNodeSelectAction.None;
                    ChildNode.ChildNodes.Add(node);
                }

            }
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            // Merges the codes checked in TreeView1 into the current list, skipping ones already
            // present and keeping order, e.g. A,B plus checked B and C gives A,B,C.
            List<string> list = TreeView2.Nodes[0].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (System.Web.UI.WebControls.TreeNode node in TreeView1.CheckedNodes)
            {
                if (!list.Contains(node.Value))
                {
                    list.Add(node.Value);
                }
            }
            string sInterest = string.Join(",", list.ToArray());
            // Nothing is saved or rebuilt when the list is unchanged. Otherwise Interest is saved
            // and the root Value is updated before Populate2. TreeView1 is then rebuilt with new
            // nodes, which also clears its checks.
            if (sInterest != TreeView2.Nodes[0].Value)
            {
                Lib.SetField("system_UserDetail", "Interest = '" + SqlText(sInterest) + "'", "UserName = '" + SqlText(User.Identity.Name) + "'");
                TreeView2.Nodes[0].ChildNodes.Clear();
                TreeView2.Nodes[0].Value = sInterest;
                Populate2(TreeView2.Nodes[0]);
                TreeView1.Nodes[0].ChildNodes.Clear();
                Populate(TreeView1.Nodes[0]);
            }
        }

        protected void btnDel_Click(object sender, EventArgs e)
        {
            List<string> list = TreeView2.Nodes[0].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (System.Web.UI.WebControls.TreeNode node in TreeView2.CheckedNodes)
            {
                // Remove drops the first matching code, e.g. A,B,C with B checked gives A,C.
                list.Remove(node.Value);
            }
            string sInterest = string.Join(",", list.ToArray());
            if (sInterest != TreeView2.Nodes[0].Value)
            {
                Lib.SetField("system_UserDetail", "Interest = '" + SqlText(sInterest) + "'", "UserName = '" + SqlText(User.Identity.Name) + "'");
                TreeView2.Nodes[0].ChildNodes.Clear();
                TreeView2.Nodes[0].Value = sInterest;
                Populate2(TreeView2.Nodes[0]);
                TreeView1.Nodes[0].ChildNodes.Clear();
                Populate(TreeView1.Nodes[0]);
            }
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Clears and reloads TreeView1 from the root so the keyword in tbx_Keyword applies at
            // every level.
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
        }

        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of -1 expands every node and 0 collapses them; other values change nothing.
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        #region jQuery和WebMethod
        /// <summary>
        /// Returns every enabled, role-visible application as a flat list. Checked is 1 when the
        /// Code is in the user's Interest, using the same comma-wrapped matching as Populate2.
        /// </summary>
        [WebMethod]
        public static string getData()
        {
            string[] sRoles = System.Web.Security.Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
            string sWhere = "Enable = 1";
            string sInterest = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'");
            string sRoleWhere = "Roles IS NULL";
            foreach (var sRole in sRoles)
            {
                sRoleWhere = sRoleWhere + " OR ',' + Roles + ',' LIKE '%," + sRole + ",%'";
            }
            sWhere = sWhere + " AND (" + sRoleWhere + ") ORDER BY Number";
            string json = Lib.ToJson(Lib.SEL("system_Applications", "ParentCode, Code, Name, Url, PhoneUrl, Target, Checked = (CASE WHEN '," + SqlText(sInterest) + ",' LIKE '%,' + Code + ',%' THEN 1 ELSE 0 END)", sWhere));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            var jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            jsSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                var dic = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                var setField = "";
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    // Any key made of letters, digits and underscores is accepted and written as a
                    // column of the user's system_UserDetail row.
                    if (!Regex.IsMatch(kvp.Key, "^[A-Za-z0-9_]+$"))
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                    if (setField == "")
                    {
                        setField = kvp.Key + " = '" + SqlText(kvp.Value) + "'";
                    }
                    else
                    {
                        setField += ", " + kvp.Key + " = '" + SqlText(kvp.Value) + "'";
                    }
                }
                if (Lib.SetField("system_UserDetail", setField, "UserName = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'"))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
            }
            catch (Exception ex)
            {
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }
        #endregion
    }
}
