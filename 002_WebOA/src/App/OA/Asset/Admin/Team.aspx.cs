/*
 * Maintains the asset status tree stored in WebOA_AssetTeam, following the same pattern as the
 * kind page. Rows are linked into the TreeView by Id and ParentId. Every successful insert, update
 * or delete clears the tree and rebuilds it. New entries get codes from Lib.NewCode. The entry
 * with code 0000 cannot be deleted, and neither can any entry while an asset's Team still starts
 * with its code.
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

using Web;

namespace WebOA.App.OA.Asset.Admin
{
    public partial class Team : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is filled only on the first request; handlers rebuild it after changes.
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "WebOA_AssetTeam", "", "");
            }
        }

        /// <summary>
        /// 生成树模型方法
        /// </summary>
        /// <param name="myTreeView">TreeView控件</param>
        /// <param name="tableName">树表名</param>
        /// <param name="Code">父节点编码</param>
        /// <param name="selectVal">选中值，null或""不选中</param>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            //连接字符串   
            SqlConnection myConn = new SqlConnection(Lib.ConnWebOA);
            //查询父节点最大值
            SqlCommand myComm = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", myConn);
            //查询节点数据
            SqlCommand myCommand = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By Code", myConn);
            // Both queries take Code as a LIKE prefix; with the empty string passed here, every
            // row is loaded.
            try
            {
                if (myConn.State != System.Data.ConnectionState.Open)
                    myConn.Open();

                // The largest Id decides the array length so that Ids can be used as indexes. If
                // there are no rows, the result is DBNull and the tree stays empty.
                object myscl = myComm.ExecuteScalar();
                if (myscl != System.DBNull.Value)
                {
                    // For example, a Max(Id) of 4 gives slots 0 to 4. A row whose ParentId is 0
                    // goes to the tree root instead of slot 0.
                    TreeNode[] tr = new TreeNode[(int)myscl + 1];

                    //循环构造节点数组
                    for (int i = 0; i <= tr.Length - 1; i++)
                    {
                        // All slots exist before any row is read, so a row can refer to a parent
                        // that has not been read yet.
                        tr[i] = new TreeNode();
                    }

                    //获取节点信息
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    // Ordering by Code decides the sibling order under each node.
                    while (myReader.Read())
                    {
                        //父节点编码
                        Int32 pcode = (Int32)myReader["ParentId"];   //父节点
                        Int32 mNodeVal = (Int32)myReader["Id"];      //节点ID

                        tr[mNodeVal].Text = myReader["Name"].ToString();
                        tr[mNodeVal].ToolTip = myReader["Comment"].ToString();
                        tr[mNodeVal].Value = myReader["Code"].ToString();
                        // Target carries the Id, which FormView1_ItemInserting later uses as
                        // ParentId.
                        tr[mNodeVal].Target = myReader["Id"].ToString();
                        tr[mNodeVal].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        tr[mNodeVal].ExpandAll();

                        //选中string selectVal
                        if (selectVal != null && selectVal != "" && tr[mNodeVal].Value == selectVal)
                        {
                            tr[mNodeVal].Selected = true;
                        }


                        if (pcode == 0)  //如果是顶级节点,则添加到TreeView控件中
                        {
                            myTreeView.Nodes.Add(tr[mNodeVal]);
                        }
                        else             //如果不是顶级节点,则添加为它父亲节点的子节点
                        {
                            // The child hangs off the parent's slot and appears in the tree once
                            // that parent is itself attached.
                            tr[pcode].ChildNodes.Add(tr[mNodeVal]);
                        }
                    }
                    //关闭
                    myReader.Close();
                    myReader.Dispose();
                }

            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                // These releases run in finally, so they happen even when a query or the tree
                // build throws.
                myCommand.Dispose();
                myComm.Dispose();
                myConn.Close();
                myConn.Dispose();
            }
        }

        /// <summary>
        /// A new status starts with Censor checked.
        /// </summary>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            CheckBox cbx = sender as CheckBox;
            cbx.Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Focus();
        }

        /// <summary>
        /// New statuses default to sort order 999.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Text = "999";
        }

        /// <summary>
        /// The readonly attribute blocks typing in the browser, but the value is still posted back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Attributes["readonly"] = "true";
        }

        //增加之前，SqlDataSource设定插入参数
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {

            //设置父ID
            string pid = "0";   //默认增加一级分类
            //当前分类
            if (TreeView1.SelectedNode != null)
                pid = TreeView1.SelectedNode.Target;

            //设置数据源SqlDataSource1的插入参数
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = pid;

            // The Code of the selected node, or an empty string when none is selected, is the
            // parent passed to Lib.NewCode to produce the new Code.
            string parentCode = "";
            parentCode = TreeView1.SelectedValue;
            String newCode = Lib.NewCode("WebOA_AssetTeam", parentCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }

        //修改完成后重新绑定树
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The selection is read before Nodes.Clear, because clearing the nodes drops it.
            string tvNodeSelected = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "WebOA_AssetTeam", "", tvNodeSelected);

            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前状态修改成功！');", true);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            string tvNodeSelected = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "WebOA_AssetTeam", "", tvNodeSelected);

            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前状态增加成功！');", true);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string code = FormView1.DataKey[e.RowIndex].ToString();
            
            // The status with code 0000 is refused outright; only other codes go on to the asset
            // count check.
            if (code == "0000")
            {
                e.Cancel = true;
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：当前状态不允许删除！');", true);
            }
            else
            {
                // Any asset whose Team starts with this code cancels the delete and shows a
                // failure alert.
                int total = Lib.Count("WebOA_Asset", "Team LIKE '" + code + "%'");
                if (total > 0)
                {
                    e.Cancel = true;
                    ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：当前状态下有记录，请删除记录后重试！');", true);
                }
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The log is written while the deleted node is still selected. After the rebuild, the
            // node with Code 0001 is selected if one exists.
            Lib.MyLog("应用日志", 1, "删除资产状态“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "WebOA_AssetTeam", "", "0001");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前状态删除成功！');", true);
        }

        protected void InsertButton_Click(object sender, EventArgs e)
        {
            //设置数据源SqlDataSource1的插入参数
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            // Every insert parameter is taken directly from the FormView controls. The status
            // always becomes top level, with ParentId 0 and a Code from Lib.NewCode for an empty
            // parent.
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;

            //添加编码
            string code = Lib.NewCode("WebOA_AssetTeam", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = code;

            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            // Censor is stored from the checkbox as "True" or "False" text.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();

            try
            {
                // Exceptions pass through unchanged. The rebuild and the success alert run only
                // when the insert succeeds.
                SqlDataSource1.Insert();

                string tvNodeSelected = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "WebOA_AssetTeam", "", tvNodeSelected);

                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前状态增加成功！');", true);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
