/*
 * Builds an email-address picker on the same lazily filled kind tree as the contact picker. Here
 * the leaves are only people with a nonempty PrivateEmail, and each leaf's value is the address
 * itself. Opening a kind adds its sub-kinds first and then its people. A keyword search lists
 * matching people under the root. On finish, addresses typed into tbx_Email are kept and checked
 * addresses are appended after them, then passed to a popup function two frames up. A drop-down
 * expands or collapses the whole tree.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Web.App.Common
{
    public partial class SelectEmail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            this.tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                PopulateOrganization(this.TreeView1.Nodes[0]);
            }
        }
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // Uses the same four-characters-per-level rule as the contact picker: prefix match
            // plus exact length returns only the direct children of parentNode.
            SqlCommand cmd = new SqlCommand("Select Code,Name From system_AddressKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("全部联系人", "").Length + 4) + " Order By OrderNo,Code", conn);
            cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部联系人", ""));
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = reader["Name"].ToString();
                    tn.Value = reader["Code"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/icon16Organization.png";
                    tn.PopulateOnDemand = true;
                    tn.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(tn);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // LEN(PrivateEmail) > 0 drops both empty and NULL addresses, since LEN of NULL is NULL
            // and the comparison then fails.
            string str = "Select PrivateEmail,TrueName From system_Address Where LEN(PrivateEmail) > 0 AND Kind = @Kind";
            if (tbx_Keyword.Text.Trim() != "")
            {
                // In search mode the keyword may match the name or any part of the address, and
                // the kind is ignored.
                str = "Select PrivateEmail,TrueName From system_Address Where LEN(PrivateEmail) > 0 AND  (TrueName LIKE '%' + @Keyword + '%' OR PrivateEmail LIKE '%' + @Keyword + '%')";
            }
            str = str + " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 2) + " OR (RuleWrite = @RuleWrite)) Order By TrueName";
            SqlCommand cmd = new SqlCommand(str, conn);
            cmd.Parameters.AddWithValue("@Kind", parentNode.Value);
            cmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            cmd.Parameters.AddWithValue("@RuleWrite", User.Identity.Name);
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = reader["TrueName"].ToString();
                    // Because the value is the address, the val query list used for preselection
                    // must hold addresses, not user ids.
                    tn.Value = reader["PrivateEmail"].ToString();
                    tn.ToolTip = reader["PrivateEmail"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/Icon16User.png";
                    tn.SelectAction = TreeNodeSelectAction.None;
                    tn.Expanded = true;
                    String value1 = Request.QueryString["val"];
                    if (value1 != null && value1 != "" && ("," + value1 + ",").IndexOf("," + tn.Value + ",") > -1)
                    {
                        tn.Checked = true;
                    }
                    parentNode.ChildNodes.Add(tn);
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
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Unlike the contact picker, sub-kinds are added before the people of the opened kind.
            PopulateOrganization(e.Node);
            PopulateUser(e.Node);
        }
        protected void btn_finish_Click(object sender, EventArgs e)
        {
            // Text typed into tbx_Email is kept at the front of both lists. With "a@x" typed and
            // one checked entry "b@y", strVal becomes "a@x;b@y".
            string strVal = tbx_Email.Text, strText = tbx_Email.Text;
            foreach (TreeNode tn in TreeView1.CheckedNodes)
            {
                // Values made only of digits are skipped, so only entries containing other
                // characters, as addresses do, are passed on.
                if (!Regex.IsMatch(tn.Value, @"^\d+$"))
                {
                    if (strVal == "")
                    {
                        strVal += tn.Value;
                        strText = tn.Text;
                    }
                    else
                    {
                        strVal = strVal + ";" + tn.Value;
                        strText = strText + ";" + tn.Text;
                    }
                }
            }
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(strVal) + "','" + HttpUtility.JavaScriptStringEncode(strText) + "'));</script>");
            Response.End();
        }
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            TreeView1.Nodes[0].ChildNodes.Clear();
            if (this.tbx_Keyword.Text.Trim() != "")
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
            // "-1" expands every node and "0" collapses every node; any other value leaves the
            // tree as it is.
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }
    }
}
