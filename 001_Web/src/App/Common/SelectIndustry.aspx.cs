/*
 * Shows an industry tree for picking one entry and returns its code and name to the opening page.
 * The levels follow code length: a child's code is its parent's code plus four characters, so the
 * query matches on prefix and exact length. The root's children load on the first request.
 * Expanding one of them loads the next level, whose nodes are created as leaves, so the tree holds
 * two levels below the root.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Common
{
    public class SelectIndustry : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected TreeView TreeView1;
        protected Button btnSave;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();

            if (!IsPostBack)
            {
                PopulateIndustry(TreeView1.Nodes[0], true);
            }
        }

        private void PopulateIndustry(TreeNode parentNode, bool PopulateOnDemand)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // The literal is removed from the parent value, so a parent whose value is that
            // literal has an empty prefix and only four-character codes match. For example, parent
            // '0102' gives length 8 and prefix '0102': '01020003' matches, but '0102' and
            // '010200030004' do not.
            SqlCommand Cmd = new SqlCommand("Select Code,Name From system_Industry Where Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("全部行业", "").Length + 4) + " Order By OrderNo", Conn);
            Cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部行业", ""));
            SqlDataReader reader;
            try
            {
                Conn.Open();
                reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = reader["Name"].ToString();
                    TreeNode.Value = reader["Code"].ToString();
                    TreeNode.PopulateOnDemand = PopulateOnDemand;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        // Only an exact, case-sensitive match checks a node, so val is compared
                        // here as one single code.
                        if (val == TreeNode.Value)
                        {
                            TreeNode.Checked = true;
                        }
                    }

                    // Clicking a node's text only expands it; the choice is read from the checked
                    // state.
                    TreeNode.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(TreeNode);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Conn.Close();
            }
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // The query is skipped when the node already has children, so no node is loaded twice.
            if (e.Node.ChildNodes.Count == 0)
            {
                // Only the root has depth 0, so the root's children can load further. Children of
                // deeper nodes get PopulateOnDemand false and stay leaves.
                if (e.Node.Depth < 1)
                {
                    PopulateIndustry(e.Node, true);
                }
                else
                {
                    PopulateIndustry(e.Node, false);
                }
            }
        }

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // When nothing is checked, an alert is registered and the page renders again instead
            // of returning a value.
            if (TreeView1.CheckedNodes.Count == 0)
            {
                this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：请选择行业！');", true);

                return;
            }
            // Only the first checked node is returned, even when several are checked.
            string val = TreeView1.CheckedNodes[0].Value;
            string text = TreeView1.CheckedNodes[0].Text;
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(val) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }
    }
}
