/*
 * Shows a region tree for picking one region and returns its code and name to the opening page.
 * Parent and child are linked by a code pattern, not by a parent column. Each level keeps two more
 * leading characters of the parent's code and requires two fewer trailing zeros. The root's
 * children load on the first request. Expanding nodes loads lower levels down to the children of
 * depth-2 nodes, which are created as leaves.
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
    public class SelectRegion : System.Web.UI.Page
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
                PopulateRegion(TreeView1.Nodes[0], true);
            }
        }

        private void PopulateRegion(TreeNode parentNode, bool PopulateOnDemand)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // Traced with six-character codes. At the root (depth 0), LEFT takes 0 characters and
            // four zeros are padded, so codes must end in '0000'. At depth 1 with '110000', the
            // prefix is '11' and the tail is '00', giving codes such as '110100'. At depth 2 with
            // '110100', the prefix is '1101' and the tail is empty. code <> @Code drops the parent
            // itself. PadLeft rejects a negative width, so depth may not go above 2.
            SqlCommand Cmd = new SqlCommand("Select code,name From system_Region Where code LIKE '' + LEFT(@Code," + parentNode.Depth * 2 + ") + '%' AND code <>@Code AND code LIKE  '%" + "".PadLeft(6 - parentNode.Depth * 2 - 2, '0') + "' Order By code", Conn);
            Cmd.Parameters.AddWithValue("@Code", parentNode.Value);
            SqlDataReader reader;
            try
            {
                Conn.Open();
                reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = reader["name"].ToString();
                    TreeNode.Value = reader["code"].ToString();
                    TreeNode.PopulateOnDemand = PopulateOnDemand;
                    TreeNode.SelectAction = TreeNodeSelectAction.Expand;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        // The match is exact and case-sensitive, so val is treated as one single
                        // code.
                        if (val == TreeNode.Value)
                        {
                            TreeNode.Checked = true;
                        }
                    }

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
            // Runs only when the node has no children yet, so repeated expansion does not query
            // again.
            if (e.Node.ChildNodes.Count == 0)
            {
                // Nodes at depth 0 and 1 produce expandable children. The children of depth-2
                // nodes are leaves, which keeps the pad width in PopulateRegion from going
                // negative.
                if (e.Node.Depth < 2)
                {
                    PopulateRegion(e.Node, true);
                }
                else
                {
                    PopulateRegion(e.Node, false);
                }
            }
        }

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // When nothing is checked, an alert is shown and the page stays open.
            if (TreeView1.CheckedNodes.Count == 0)
            {
                this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：请选择区域！');", true);

                return;
            }
            // Only the first checked node is returned.
            string val = TreeView1.CheckedNodes[0].Value;
            string text = TreeView1.CheckedNodes[0].Text;
            // The three values are encoded as JavaScript string literals, and Response.End stops
            // any further output.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(val) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }
    }
}
