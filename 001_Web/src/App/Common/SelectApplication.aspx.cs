/*
 * Shows a tree of enabled applications and hands the codes and names of the checked nodes back to
 * the page that opened this one. The first request builds only the root's children. Deeper levels
 * are read from the database one parent at a time, through TreeView1_TreeNodePopulate, when a node
 * is expanded. A keyword search rebuilds the tree from the root. Codes listed in the val query
 * string start checked as their nodes are created, and saving writes a script that calls popup in
 * the grandparent window.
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
    public class SelectApplication : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TreeView TreeView1;
        protected DropDownList ddl_Expand;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected Button btn_Ok;

        protected void Page_Load(object sender, EventArgs e)
        {
            // No-cache plus no-store makes the browser request a fresh copy rather than show a
            // stored one.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                // Only the first request builds the top level. On postbacks the TreeView keeps its
                // nodes and adds deeper ones through TreeView1_TreeNodePopulate.
                Populate(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Loads the direct children of parentNode, matched on ParentCode, and appends one node per
        /// row in Number order. The '*' is stripped from the node value, and IsNull turns a null
        /// ParentCode into '', so a parent whose value is empty or only '*' gets the rows that have
        /// no parent.
        /// </summary>
        private void Populate(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            string SQL = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode) ORDER BY Number";
            // The keyword filter applies at every level, so a node is listed only when its own
            // name matches and each of its ancestors was listed too.
            if (tbx_Keyword.Text.Trim() != "")
            {
                SQL = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode AND Name LIKE '%' + @Keyword + '%') ORDER BY Number";
            }
            SqlCommand Cmd = new SqlCommand(SQL, Conn);
            Cmd.Parameters.AddWithValue("@ParentCode", parentNode.Value.Replace("*", ""));
            // @Keyword is bound every time; the query without a keyword simply does not use it.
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
                    TreeNode.Text = reader["Name"].ToString();

                    TreeNode.Value = reader["Code"].ToString();
                    // DBNull converts to an empty string, so a null IconType also gets the default
                    // image. Otherwise Icon.ashx serves the icon for this code.
                    if (!String.IsNullOrEmpty(reader["IconType"].ToString()))
                    {
                        TreeNode.ImageUrl = "~/App/Icon.ashx?code=" + reader["Code"].ToString();
                    }
                    else
                    {
                        TreeNode.ImageUrl = "~/Content/Images/web/Icon32Shortcut.png";
                    }

                    // Every node starts unloaded, so expanding it raises TreeNodePopulate, which
                    // calls back into this method for its children.
                    TreeNode.PopulateOnDemand = true;
                    TreeNode.SelectAction = TreeNodeSelectAction.SelectExpand;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        // Commas on both sides force a whole-item match. With val '3,12', the text
                        // ',3,12,' contains ',12,' but not ',1,', so code '1' stays unchecked. The
                        // comparison is case-sensitive.
                        if (("," + val + ",").IndexOf("," + TreeNode.Value + ",") > -1)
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

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Clearing first keeps the keyword results from being appended beside the old top
            // level.
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
        }

        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // '-1' expands the whole tree and '0' collapses it; any other value leaves it as it
            // is.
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
        /// Joins the value and the text of every checked node into two comma-separated lists in the
        /// same order. For example, codes A and B named X and Y give 'A,B' and 'X,Y'.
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
            // Each part is JavaScript-string-encoded so a quote inside it cannot end the literal.
            // popup receives the frm key, the codes and the names, and Response.End stops the rest
            // of the page from rendering.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(str) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }


    }
}
