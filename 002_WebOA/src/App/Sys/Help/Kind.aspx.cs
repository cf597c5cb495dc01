/*
 * Maintains the tree of help-document categories in system_HelpKind, where each row has a Code
 * string and a ParentId link. On first load and after each FormView insert, update or delete, the
 * server-rendered side rebuilds a TreeView from the table and re-selects a node by code. Static
 * page methods serve a client-side editor with JSON envelopes of the form
 * {"data":...,"error":...}. Both delete paths check system_Help for records whose Kind starts with
 * the category key, and refuse to delete while any exist.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace WebOA.App.Sys.Help
{
    public partial class Kind : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "system_HelpKind", "", "");
            }
        }

        /// <summary>
        /// Builds the tree in one pass over the rows whose Code starts with Code, and selects the
        /// node whose Code equals selectVal. Nodes are kept in an array indexed by Id. Because all
        /// nodes exist before any row is read, a child can be attached before its parent's row
        /// arrives.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            SqlConnection mycon = new SqlConnection(Web.Lib.ConnWeb);
            SqlCommand myCommand1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", mycon);
            SqlCommand myCommand2 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By Code", mycon);
            try
            {
                if (mycon.State != ConnectionState.Open)
                {
                    mycon.Open();
                }
                object num = myCommand1.ExecuteScalar();
                // MAX over no rows yields NULL, so an empty table adds nothing to the tree.
                if (num != DBNull.Value)
                {
                    // There is one slot per possible Id plus slot 0. With a maximum Id of 5 the
                    // array holds 6 nodes, indices 0 to 5, and slots for missing Ids stay unused.
                    TreeNode[] myNodes = new TreeNode[(int)num + 1];
                    for (int j = 0; j < myNodes.Length; j++) //初始化树节点数组
                    {
                        myNodes[j] = new TreeNode();
                    }
                    SqlDataReader sqlreader = myCommand2.ExecuteReader();
                    // Rows arrive in Code order, which sets the order of siblings under each
                    // parent.
                    while (sqlreader.Read())
                    {
                        int parentId = (int)sqlreader["ParentId"];
                        int id = (int)sqlreader["Id"];
                        myNodes[id].Text = sqlreader["Name"].ToString();
                        myNodes[id].ToolTip = sqlreader["Comment"].ToString();
                        myNodes[id].Value = sqlreader["Code"].ToString();
                        // Target carries the row Id, which FormView1_ItemInserting reads back as
                        // the ParentId of a new child category.
                        myNodes[id].Target = sqlreader["Id"].ToString();
                        myNodes[id].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        myNodes[id].ExpandAll();
                        if (selectVal != null && selectVal != "" && myNodes[id].Value == selectVal)
                        {
                            myNodes[id].Selected = true;
                        }
                        // ParentId 0 marks a top-level category; any other value is used directly
                        // as an array index, so it must not exceed the maximum Id.
                        if (parentId == 0)
                        {
                            //如果数据库的父id等于0（不存在），那么就是根目录
                            myTreeView.Nodes.Add(myNodes[id]);//将根目录下添加树节点
                        }
                        else
                        {
                            //若父id等于存在，则在树节点数组中，插入包含子节点的树节点
                            myNodes[parentId].ChildNodes.Add(myNodes[id]);
                        }
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myCommand2.Dispose();
                myCommand1.Dispose();
                mycon.Close();
                mycon.Dispose();
            }
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //设置上级编码的参数
            string parentId = "0";
            // With no node selected, the new category becomes top level with ParentId 0; otherwise
            // its parent is the Id held in the selected node's Target.
            parentId = TreeView1.SelectedNode != null ? TreeView1.SelectedNode.Target : parentId;
            //把选择框选中的id赋值给参数
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = parentId;
            //设置编码的参数
            string code = "";
            // SelectedValue is an empty string when nothing is selected, so NewCode then receives
            // an empty parent code, as InsertButton_Click passes.
            code = TreeView1.SelectedValue;
            string newCode = Web.Lib.NewCode("system_HelpKind", code);
            //把由子过程获得的代码赋于参数code
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //修改后保持上此位置
            string code = TreeView1.SelectedValue;
            // The code is captured before Clear, because clearing drops the selection;
            // PopulateTreeView then reselects the node that has that code.
            TreeView1.Nodes.Clear();            //清空TreeView，完成对数据表当前的读取
            PopulateTreeView(TreeView1, "system_HelpKind", "", code);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前分类修改成功！');", true);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //增加后保持上此位置
            string code = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();            //清空TreeView，完成对数据表当前的读取
            PopulateTreeView(TreeView1, "system_HelpKind", "", code);
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前分类增加成功！');", true);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // The FormView's key is used as a Code prefix, so records filed under this category,
            // or under any code that begins with it, block the delete.
            string myKey = FormView1.DataKey[e.RowIndex].ToString();
            //判断当前分类下是否有记录数
            if (Web.Lib.CountCode("system_Help", "Kind LIKE '" + myKey + "%'") > 0)
            {
                // Cancelling keeps the row and skips FormView1_ItemDeleted.
                e.Cancel = true;
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('失败：当前分类下有记录，请删除记录后重试！');", true);
                return;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            //写入系统日志
            Web.Lib.MyLog("应用日志", 1, "删除帮助信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            // The log entry above reads the selected node's text before Clear discards the nodes.
            // The tree is then rebuilt with code 0001 selected, not the previous selection.
            TreeView1.Nodes.Clear();            //清空TreeView，完成对数据表当前的读取
            PopulateTreeView(TreeView1, "system_HelpKind", "", "0001");
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前分类删除成功！');", true);
        }

        // 新增顶级分类
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            //设置上级编码的参数
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            //把从FormView里的文本框中得到的字段赋值给参数
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;
            //把由子过程获得的代码赋于参数code
            string code = "";
            string newCode = Web.Lib.NewCode("system_HelpKind", code);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            //把从FormView里的文本框中得到的字段赋值给参数
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            //把从FormView里的文本框中得到的字段赋值给参数
            SqlDataSource1.InsertParameters["Comment"].DefaultValue = ((TextBox)FormView1.FindControl("CommentTextBox")).Text;
            //把从FormView里的文本框中得到的字段赋值给参数
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
            // Every parameter is set by hand here because this calls SqlDataSource1.Insert
            // directly, which does not go through FormView1_ItemInserting. The catch rethrows, so
            // a failed insert skips the reload and the alert.
            try
            {
                //开始增加操作
                SqlDataSource1.Insert();
                //增加后保持上此位置
                string code1 = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();            //清空TreeView，完成对数据表的当前读取
                PopulateTreeView(TreeView1, "system_HelpKind", "", code1);
                Page.ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前分类增加成功！');", true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取数据，返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod]
        public static string getData()
        {
            // pad adds one ideographic space per code level after the first: a 4-character code
            // gives Len/4-1 = 0 spaces, and an 8-character code gives 1. Rows with an empty name
            // are left out.
            string myData = Web.Lib.ToJson(Web.Lib.GetTable("system_HelpKind", "id, code, Replicate('\u3000',Len([Code])/4-1) as pad, name, orderNo, censor, ruleManage, ruleManageText, ruleRead, ruleReadText", "name <> '' ORDER BY Code"));
            string myError = "";
            return "{\"data\":" + myData + ",\"error\":\"" + myError + "\"}";
        }

        /// <summary>
        /// 设置数据（创建、更新），返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <param name="json">表格数据</param>
        /// <returns></returns>	
        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
            js.MaxJsonLength = int.MaxValue;
            string myData;
            try
            {
                //反序列化
                System.Collections.Generic.Dictionary<string, object> dic = js.Deserialize<System.Collections.Generic.Dictionary<string, object>>(json);
                //id空则新建，id有效则更新
                //新建字符串连接
                if (Convert.ToString(dic["id"]) == "")
                {
                    //取得新编码
                    string myCode = Web.Lib.NewCode("system_HelpKind", dic["code"].ToString());
                    // An empty or null id means create. NewCode takes the posted code to produce
                    // Code, and every other posted key becomes a bracket-quoted column. For
                    // {"id":"","code":"0001","name":"A'B"} the lists become Code,[name] and '<new
                    // code>','A''B'.
                    string myField = "Code", myValue = "'" + myCode + "'";
                    foreach (System.Collections.Generic.KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key != "id" && item.Key != "code")
                        {
                            myField = myField + "," + QuoteName(item.Key);
                            // Each value is written as a quoted string whatever its JSON type,
                            // with single quotes doubled so it stays inside its literal.
                            myValue = myValue + ",'" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Web.Lib.Insert("system_HelpKind", myField, myValue))
                    {
                        myData = "{\"data\":\"当前分类创建成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        myData = "{\"data\":\"\",\"error\":\"当前分类创建失败！\"}";
                    }
                }
                else //更新字段组
                {
                    // On update, the id key forms the WHERE clause and every other key, code
                    // included, becomes a SET item: {"id":"7","name":"B"} gives [name] = 'B' for
                    // Id = '7'.
                    string myField = "", myId = "";
                    foreach (System.Collections.Generic.KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key == "id")
                        {
                            myId = "Id = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                        else
                        {
                            myField = myField + ((myField == "") ? "" : ",") + QuoteName(item.Key) + " = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Web.Lib.SetField("system_HelpKind", myField, myId))
                    {
                        myData = "{\"data\":\"当前分类创建成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        myData = "{\"data\":\"\",\"error\":\"当前分类修改失败！\"}";
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, such as malformed JSON or a missing id key, is returned as the
                // error text instead of being thrown.
                myData = "{\"data\":\"\",\"error\":\"" + err.Message + "\"}";
            }
            return myData;
        }

        /// <summary>
        /// 将字段名作为带分隔符的标识符输出
        /// </summary>
        private static string QuoteName(string name)
        {
            // Closing brackets are doubled so the name stays a single identifier: a]b becomes
            // [a]]b], and null becomes [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 按编码删除某一分类，返回JSON字符串
        /// 2017-5-19 创建
        /// </summary>
        /// <param name="code">要删除分类的编码</param>
        /// <param name="name">要删除分类的名称</param>
        /// <returns></returns>	
        [System.Web.Services.WebMethod]
        public static string delData(string code, string name)
        {
            string mySucceed = "";
            string myError = "";
            string safeCode = (code ?? "").Replace("'", "''");
            //判断当前分类下是否有记录数
            if (Web.Lib.CountCode("system_Help", "Kind LIKE '" + safeCode + "%'") > 0)
            {
                myError = "当前分类下有信息，请移除信息后重试！";
            }
            else
            {
                // The prefix match removes the category and every category whose code starts with
                // it, so a whole branch goes at once. A count of 0 means nothing matched and
                // nothing is logged.
                if (Web.Lib.DEL("system_HelpKind", "Code LIKE '" + safeCode + "%'") > 0)
                {
                    mySucceed = "当前分类删除成功！";
                    Web.Lib.MyLog("应用日志", 1, "删除分类“" + name + "”成功", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
                }
                else
                {
                    myError = "当前分类删除失败！";
                }
            }
            return "{\"data\":\"" + mySucceed + "\",\"error\":\"" + myError + "\"}";
        }

    }
}
