/*
 * Shows enabled system_Applications records as a check-box tree that loads one level at a time,
 * and returns the ticked entries to the window that opened it. Populate reads the children of one
 * node, filtered by the keyword box when it has text, and marks each child for on-demand loading.
 * TreeView1_TreeNodePopulate then calls Populate again when a node first expands. Search clears
 * the root's children and reloads them, and confirm joins the checked codes and names and hands
 * them, with the frm query value, to popup on the grandparent window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WebOA.App.Common
{
    public class SelectApplication : System.Web.UI.Page
    {
        #region 系统生成的代码
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.TreeView TreeView1;
        protected System.Web.UI.WebControls.DropDownList ddl_Expand;
        protected System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected System.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.Button btn_Ok;
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            //清理缓存
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Turning off caching and storage makes the browser fetch the picker fresh each time,
            // so the pre-checked nodes follow the current val query value.
            Response.Cache.SetNoStore();
            this.tbx_Keyword.Focus();//初始化页面,作用控件获取焦点

            //编辑标签第一次为真
            if (!IsPostBack)
            {
                // 填充树形数据
                Populate(TreeView1.Nodes[0]);
            }
        }

        #region 控件定义
        // 递归添加节点
        private void Populate(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Web.Lib.ConnWeb);
            string strSql = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode) ORDER BY Number";
            if (this.tbx_Keyword.Text.Trim() != "")
            {
                // With a keyword, the filter applies at every level, so a child appears only if
                // its own name matches and every ancestor's name matched too.
                strSql = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode  AND Name LIKE '%' + @Keyword + '%') ORDER BY Number";
            }
            // 数据源
            SqlCommand comm = new SqlCommand(strSql, conn);
            // Asterisks are stripped from the node value, so a root value such as '*' becomes ''
            // and matches top-level rows whose ParentCode is NULL or empty through
            // IsNull(ParentCode,'').
            comm.Parameters.AddWithValue("@ParentCode", parentNode.Value.Replace("*", ""));
            comm.Parameters.AddWithValue("@Keyword", this.tbx_Keyword.Text.Trim());
            try
            {
                //打开数据库连接
                if (conn.State != ConnectionState.Open) { conn.Open(); }

                SqlDataReader reader = comm.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = reader["Name"].ToString();   // 节点显示的文本
                    tn.Value = reader["Code"].ToString();   // 节点隐藏的信息
                    if (!string.IsNullOrEmpty(reader["IconType"].ToString()))
                    {
                        tn.ImageUrl = "~/App/Icon.ashx?code=" + reader["Code"].ToString();
                    }
                    else
                    {
                        tn.ImageUrl = "~/Content/Images/web/Icon32Shortcut.png";
                    }
                    // PopulateOnDemand makes the tree raise TreeNodePopulate the first time this
                    // node expands, and SelectExpand lets a click on the text expand it too.
                    tn.PopulateOnDemand = true; // 延迟加载,在triview1上设置
                    tn.SelectAction = TreeNodeSelectAction.SelectExpand;
                    // 检查值
                    string val = Request.QueryString["val"];
                    // Wrapping both sides in commas matches whole codes only: with val 'A01,B02',
                    // code 'A0' looks for ',A0,' in ',A01,B02,' and stays unchecked.
                    if (val != null && val != "" && ("," + val + ",").IndexOf("," + tn.Value + ",") > -1)
                    {
                        tn.Checked = true;
                    }

                    // 添加节点
                    parentNode.ChildNodes.Add(tn);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception) { throw; }
            finally
            {
                comm.Dispose();
                //关闭连接
                conn.Close();
                conn.Dispose();
            }
        }

        // 延迟加载子节点
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // 子节点
            Populate(e.Node);
        }
        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Populate only appends, so the old first level must be cleared or the search results
            // would be added after it.
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
        }

        // 展开和收缩
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // '-1' expands every node and '0' collapses all of them; any other value leaves the
            // tree as it is.
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else
            {
                if (ddl_Expand.SelectedValue == "0")
                {
                    TreeView1.CollapseAll();
                }
            }
        }
        #endregion
        // 确认按钮
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            string val = "";
            string txt = "";

            // Codes and names are joined in the same order, so the n-th code lines up with the
            // n-th name: checked A01/Alpha and B02/Beta give 'A01,B02' and 'Alpha,Beta'.
            foreach (TreeNode tn in TreeView1.CheckedNodes)
            {
                if (val == "")
                {
                    val = tn.Value;
                    txt = tn.Text;
                }
                else
                {
                    val = val + "," + tn.Value;
                    txt = txt + "," + tn.Text;
                }
            }
            //回传信息

            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(val) + "','" + HttpUtility.JavaScriptStringEncode(txt) + "'));</script>");
            // The script written just above passes frm, the joined codes and the joined names,
            // each JavaScript-string-encoded, to popup, and ending the response stops the page
            // markup from being sent after it.
            Response.End();
        }

    }
}
