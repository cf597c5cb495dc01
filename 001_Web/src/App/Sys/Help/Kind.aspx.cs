/*
 * Maintains the help category tree kept in system_HelpKind. In that table each row's ParentId
 * points to its parent's Id, and the Code column is matched by prefix to reach a category and
 * everything below it. The server-side page builds TreeView1 with PopulateTreeView. FormView1's
 * insert, update and delete events fill SqlDataSource1 parameters and then rebuild the tree while
 * keeping the selected node. The static web methods getData, setData and delData offer listing,
 * saving and deleting to client script and return a JSON object with data and error fields. Both
 * delete paths refuse while system_Help still has records whose Kind starts with the category
 * code.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace Web.App.Sys.Help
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
        /// Builds the tree in one pass. It first allocates a TreeNode for every possible Id up to
        /// the table's maximum Id. It then reads the rows whose Code starts with Code, in Code
        /// order, and attaches each node either to the tree root or to its parent's slot. The node
        /// whose Code equals selectVal is marked selected.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            // 从数据库中读取数据
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            SqlCommand myCmd1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", myConn);
            SqlCommand myCmd2 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By Code", myConn);

            try
            {
                if (myConn.State != ConnectionState.Open) myConn.Open();  //判断数据库联接是否已经打开，否则打开联接
                // Max(Id) yields NULL when no row matches, which arrives as DBNull; the tree is
                // then left empty.
                object count = myCmd1.ExecuteScalar();     //从数据库得到表的最大Id
                if (count != DBNull.Value)
                {
                    // Because the array is indexed by Id, its length is the maximum Id plus one.
                    // For example, a maximum Id of 7 gives eight slots, indexes 0 to 7. Slots with
                    // no row stay as unattached empty nodes.
                    TreeNode[] tn = new TreeNode[(int)count + 1];  //根据最大Id确定存放树状表数据的数组的行数
                    for (int i = 0; i < tn.Length; i++)
                    {
                        tn[i] = new TreeNode();	//为数组的每一行初始化
                    }

                    //从数据库中得到整个树状表的数据
                    SqlDataReader myReader = myCmd2.ExecuteReader();

                    while (myReader.Read())	//循环取数组的每一个数据
                    {
                        //记录来自表中的数据
                        int intPid = (int)myReader["ParentId"];
                        int intId = (int)myReader["Id"];
                        tn[intId].Text = myReader["Name"].ToString();
                        tn[intId].ToolTip = myReader["Comment"].ToString();
                        tn[intId].Value = myReader["Code"].ToString();
                        // The Id kept in Target is read back by FormView1_ItemInserting as the
                        // ParentId of a new child category.
                        tn[intId].Target = myReader["Id"].ToString();  //将数据库中的Id设置为TreeNode的Target属性用来识别上级tag
                        tn[intId].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        tn[intId].ExpandAll();
                        if (selectVal != null && selectVal != "" && tn[intId].Value == selectVal)
                        {
                            tn[intId].Selected = true;
                        }

                        //下面这几句是节点添加到形式化树状表的关键，首先在表中判断该节点是根节点还是次级节点
                        //Nodes和ChlidNodes的区别：Nodes是和根节点同一级别的node，而ChildNodes顾名思义是一个节点的子节点。
                        if (intPid == 0)	//根节点
                        {
                            myTreeView.Nodes.Add(tn[intId]);	//将属于根节点的节点加到myTreeView的根节点中
                        }
                        else  //子节点
                        {
                            // Every node already exists from the allocation above. A child can
                            // therefore be attached before its parent's row has been read, and the
                            // parent receives its text when its own row arrives.
                            tn[intPid].ChildNodes.Add(tn[intId]);	//将当前节点的子节点添加到当前节点的ChildNodes中
                        }
                    }

                    myReader.Close();
                    myReader.Dispose();
                }
            }
            catch (System.Exception) { throw; }
            finally { myCmd2.Dispose(); myCmd1.Dispose(); myConn.Close(); myConn.Dispose(); }
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            (sender as CheckBox).Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Focus();
        }

        /// <summary>
        /// New categories start with order number 999.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = "999";
        }

        /// <summary>
        /// When a node is selected, the new category becomes its child: its Target supplies the
        /// parent Id and its Code is the base for the new code. With nothing selected, ParentId is
        /// 0 and the category becomes a root.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //获取父节点的Id，从树状表选择的节点中获取
            string strCodeUpLevel = "0";
            if (TreeView1.SelectedNode != null) strCodeUpLevel = TreeView1.SelectedNode.Target;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = strCodeUpLevel;

            //获取生成从节点值算法参数：父节点code值strCodeUpLevel
            string strCodeUpLevel2 = "";
            // SelectedValue is an empty string when no node is selected, so Lib.NewCode then gets
            // an empty parent code.
            strCodeUpLevel2 = TreeView1.SelectedValue;

            //获取生成从节点值的值
            string val = Lib.NewCode("system_HelpKind", strCodeUpLevel2);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = val;
        }

        //更新时维持树状列表选择项的处理
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //先获取当前选择节点的值，然后刷新树状管理列表后，选择时定位到该结点
            string selectVal = TreeView1.SelectedValue;
            // PopulateTreeView only adds nodes, so the old nodes must be cleared first or the
            // whole tree would appear twice.
            TreeView1.Nodes.Clear();	//清空树状列表的节点项
            PopulateTreeView(TreeView1, "system_HelpKind", "", selectVal);	//刷新整棵树

            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类修改成功！');", true);
        }


        //插入程序后维持树状列表选择项的处理
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //先获取当前选择节点的值，然后刷新树状管理列表后，选择时定位到该结点
            string selectVal = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();	//清空树状列表的节点项
            PopulateTreeView(TreeView1, "system_HelpKind", "", selectVal);	//刷新整棵树

            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类增加成功！');", true);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // The value taken from the data key is treated as the category code in the prefix
            // check below.
            string code = FormView1.DataKey[e.RowIndex].ToString();

            // LIKE with a trailing % counts records in this category and in any category whose
            // code extends it. For example, 0001% matches both 0001 and 00010003.
            if (Lib.CountCode("system_Help", "Kind LIKE '" + code + "%'") > 0)
            {
                e.Cancel = true;
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：当前分类下有记录，请删除记录后重试！');", true);
            }
        }

        /// <summary>
        /// This handler reads TreeView1.SelectedNode.Text for the log entry, so it needs a selected
        /// node.
        /// </summary>
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            //记录日志
            Lib.MyLog("应用日志", 1, "删除帮助信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, this.User.Identity.Name);

            //刷新
            TreeView1.Nodes.Clear();	//清空树状列表的节点项
            // After a delete, the rebuilt tree selects the node whose code is 0001.
            PopulateTreeView(TreeView1, "system_HelpKind", "", "0001");	//刷新整棵树

            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类删除成功！');", true);
        }

        /// <summary>
        /// Always creates a root category: ParentId is 0 and the code is generated from an empty
        /// parent code. The field values are read straight from the FormView controls, and the
        /// insert is run here instead of through the FormView.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";

            //获取文本值
            SqlDataSource1.InsertParameters["Name"].DefaultValue = (FormView1.FindControl("NameTextBox") as TextBox).Text;

            //获取生成从节点值的值
            string val = Lib.NewCode("system_HelpKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = val;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = (FormView1.FindControl("OrderNoTextBox") as TextBox).Text;
            SqlDataSource1.InsertParameters["Comment"].DefaultValue = (FormView1.FindControl("CommentTextBox") as TextBox).Text;
            // Checked.ToString() gives True or False, which becomes the Censor parameter value.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = (FormView1.FindControl("cbx_Censor") as CheckBox).Checked.ToString();

            try
            {
                //新增行记录
                SqlDataSource1.Insert();

                //刷新树
                string selectVal = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();	//清空树状列表的节点项
                PopulateTreeView(TreeView1, "system_HelpKind", "", selectVal);	//刷新整棵树

                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类增加成功！');", true);
            }
            catch (System.Exception) { throw; }
        }

        [WebMethod]
        public static string getData()
        {
            // The pad column repeats a full-width space Len(Code)/4-1 times to indent by depth. A
            // 4-character code gets no pad and an 8-character code gets one.
            string data = Lib.ToJson(Lib.GetTable("system_HelpKind", "id, code, Replicate('　',Len([Code])/4-1) as pad, name, orderNo, censor, ruleManage, ruleManageText, ruleRead, ruleReadText"
                              , "name <> '' ORDER BY Code"));
            // The JSON text from Lib.ToJson is embedded as-is as the value of data.
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Keys from the posted JSON become column names in the generated SQL, so only non-empty
        /// names made of letters, digits and underscores pass. char.IsLetterOrDigit also accepts
        /// non-Latin letters.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.All(ch => char.IsLetterOrDigit(ch) || ch == '_');
        }

        /// <summary>
        /// An empty id means insert: a new Code is generated with the posted code as the parent,
        /// and every other key becomes a column with its value stored as a quoted string. A
        /// non-empty id means update: id forms the WHERE clause and every other key becomes a
        /// column assignment. Any exception is caught and its message is returned in the error
        /// field.
        /// </summary>
        [WebMethod]
        public static String setData(string json)
        {
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            jsonSerializer.MaxJsonLength = Int32.MaxValue;
            string json2;

            try
            {
                Dictionary<string, object> jsVal = jsonSerializer.Deserialize<Dictionary<string, object>>(json);
                // A missing id key throws KeyNotFoundException, which is reported through the
                // catch below. Convert.ToString turns a null id into an empty string, so a null id
                // also takes the insert path.
                if (Convert.ToString(jsVal["id"]) == "")
                {
                    string code = Lib.NewCode("system_HelpKind", jsVal["code"].ToString());
                    // The posted code serves only as the parent for Lib.NewCode; the Code column
                    // receives the generated value.
                    string key = "Code", val = "'" + code + "'";
                    foreach (KeyValuePair<string, object> o in jsVal)
                    {
                        if (o.Key != "id" && o.Key != "code")
                        {
                            if (!IsColumnName(o.Key)) throw new ArgumentException("Invalid field: " + o.Key);
                            key += "," + o.Key;
                            // Each value is written as a quoted string with its single quotes
                            // doubled. For example, it's becomes 'it''s'.
                            val += ",'" + Convert.ToString(o.Value).Replace("'", "''") + "'";
                        }
                    }
                    bool flag = Lib.Insert("system_HelpKind", key, val);
                    json2 = flag ? "{\"data\":\"当前分类创建成功！\",\"error\":\"\"}" : "{\"data\":\"\",\"error\":\"当前分类创建失败！\"}";
                }
                else
                {
                    string val = ""; 
                    string Where = "";
                    foreach (KeyValuePair<string, object> o in jsVal)
                    {
                        if (o.Key == "id")
                            Where = "Id = '" + Convert.ToString(o.Value).Replace("'", "''") + "'";
                        else
                        {
                            if (!IsColumnName(o.Key)) throw new ArgumentException("Invalid field: " + o.Key);
                            // For a payload {"id":"5","name":"A","orderNo":"3"}, val becomes name
                            // = 'A',orderNo = '3' and Where becomes Id = '5'.
                            val += (val == "" ? "" : ",") + o.Key + " = '" + Convert.ToString(o.Value).Replace("'", "''") + "'";
                        }
                    }
                    bool flag = Lib.SetField("system_HelpKind", val, Where);
                    json2 = flag ? "{\"data\":\"当前分类创建成功！\",\"error\":\"\"}" : "{\"data\":\"\",\"error\":\"当前分类创建失败！\"}";
                }
            }
            catch (System.Exception err) { json2 = "{\"data\":\"\",\"error\":\"" + err.Message + "\"}"; }

            return json2;
        }

        /// <summary>
        /// Refuses while any help record sits under the code prefix. Otherwise it deletes the
        /// category together with every category whose code starts with it, and logs the name given
        /// by the caller.
        /// </summary>
        [WebMethod]
        public static String delData(string code, string name)
        {
            string data = "", err = "";
            string safeCode = (code ?? "").Replace("'", "''");

            if (Lib.CountCode("system_Help", "Kind LIKE '" + safeCode + "%'") > 0)
            {
                err = "当前分类下有信息，请移除信息后重试！";
            }
            else if (Lib.DEL("system_HelpKind", "Code LIKE '" + safeCode + "%'") > 0)
            {
                data = "当前分类删除成功！";

                //记录日志
                Lib.MyLog("应用日志", 1, "删除分类“" + name + "”成功", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);                
            }
            else
            {
                err = "当前分类删除失败！";
            }

            return "{\"data\":\"" + data + "\",\"error\":\"" + err + "\"}";
        }
    }
}
