/*
 * Shows a department tree with users under each department and returns the login names and real
 * names of the checked nodes to the opening page. The first request loads the top departments.
 * Expanding a department lists its users, filtered by the keyword box, followed by its
 * sub-departments, which load the same way when expanded. Unless the user is in the System role,
 * departments are limited by a condition from Lib.MyRule. Users named in the val query string
 * start checked, and saving joins every checked node into comma-separated lists for popup in the
 * grandparent window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Common
{
    public class SelectSingleUser : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TreeView TreeView1;
        protected Button btn_Clear;
        protected DropDownList ddl_Expand;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected Button btn_Ok;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            // Focus is set on every request, postbacks included, so the keyword box keeps the
            // cursor after a search.
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Loads the sub-departments of parentNode. The '*' is stripped, and children are codes
        /// that start with the parent code and are exactly four characters longer. For example,
        /// '0001' yields '00010002' but not '000100020003'. Rows are ordered by OrderNo descending,
        /// then by Code.
        /// </summary>
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // The text Lib.MyRule returns for this user goes into the WHERE clause as a condition
            // in parentheses. Users in the System role get the same query without it.
            string SQL = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 1) + ") Order By OrderNo Desc,Code";
            if (User.IsInRole("System"))
            {
                SQL = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " Order By OrderNo Desc,Code";
            }
            SqlCommand Cmd = new SqlCommand(SQL, Conn);
            Cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            SqlDataReader reader;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = reader["Name"].ToString();
                    TreeNode.Value = reader["Code"].ToString();

                    TreeNode.ImageUrl = "~/Content/Images/web/icon16Organization.png";

                    // Each department loads its users and sub-departments on expand, through
                    // TreeView1_TreeNodePopulate.
                    TreeNode.PopulateOnDemand = true;
                    TreeNode.SelectAction = TreeNodeSelectAction.Expand;
                    TreeNode.Expanded = true;

                    parentNode.ChildNodes.Add(TreeNode);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Lists the users whose Kind equals the department code and whose TrueName or UserName
        /// contains the trimmed keyword. An empty keyword makes the pattern '%%', which matches any
        /// non-null value. Directors come first, then rows are ordered by UserNo descending and by
        /// TrueName.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Cmd = new SqlCommand("Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND Kind = @Kind AND (TrueName LIKE '%' + @Keyword + '%' OR UserName LIKE '%' + @Keyword + '%') Order By Director Desc,UserNo Desc,TrueName", Conn);
            Cmd.Parameters.AddWithValue("@Kind", parentNode.Value);
            Cmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            SqlDataReader reader;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = reader["TrueName"].ToString();
                    TreeNode.Value = reader["UserName"].ToString();
                    TreeNode.ToolTip = reader["UserName"].ToString();
                    // Directors get the partner icon; everyone else gets the plain user icon.
                    if (Convert.ToBoolean(reader["Director"]))
                    {
                        TreeNode.ImageUrl = "~/Content/Images/web/icon16Partner.png";
                    }
                    else
                    {
                        TreeNode.ImageUrl = "~/Content/Images/web/icon16User.png";
                    }
                    // User nodes always show a check box and do nothing on click, so a user is
                    // picked only by checking the box.
                    TreeNode.ShowCheckBox = true;
                    TreeNode.SelectAction = TreeNodeSelectAction.None;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        // Whole-item, case-insensitive match on comma-wrapped lists: val 'A1,b2'
                        // checks user 'B2' but not user 'b'.
                        if (("," + val + ",").IndexOf("," + TreeNode.Value + ",", StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            TreeNode.Checked = true;
                        }
                    }

                    parentNode.ChildNodes.Add(TreeNode);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Users are added before sub-departments, so under each department its members appear
        /// above its child departments.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateUser(e.Node);
            PopulateOrganization(e.Node);
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Only the top level is rebuilt. The new keyword takes effect as each department is
            // expanded and its users are queried.
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
        }

        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        /// <summary>
        /// Every checked node is joined, so several entries can come back in the two lists.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            string str = "";
            string text = "";
            foreach (TreeNode item in TreeView1.CheckedNodes)
            {
                if (str == "")
                {
                    str = item.Value;
                    text = item.Text;
                }
                else
                {
                    str = str + "," + item.Value;
                    text = text + "," + item.Text;
                }
            }
            // Sends the frm key, the names and the texts as encoded literals, then ends the
            // response.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(str) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }
    }
}
