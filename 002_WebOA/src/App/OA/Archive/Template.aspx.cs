/*
 * Manages a tree of document templates and their stored files. The tree, built from WebOA_Template
 * by Id and ParentId, drives a FormView whose inserts and updates go through SqlDataSource1. Each
 * node keeps its row Id in Target, so a new child can take its ParentId from the selected node.
 * Uploaded bytes are parked in Session during ItemInserting or ItemUpdating and handed to the SQL
 * command as @Image by SqlDataSource1_ImageData, which then clears the entry. After each insert,
 * update or delete the tree is rebuilt, and selecting a node sends that template's file as a
 * download.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Web.Services;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.App.OA.Archive
{
    public partial class Template : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Builds the tree with no preselected node; the root-selection branch in
                // PopulateTreeView needs selectVal "0".
                PopulateTreeView(this.TreeView1, "WebOA_Template", "", "");
            }
        }

        /// <summary>
        /// Same Id-indexed array method as the archive folder tree, but top-level rows go straight
        /// into the TreeView's Nodes, every node is expanded, and rows are ordered by OrderNo, then
        /// Code. The pre-created slots let a child be attached even when OrderNo places it before
        /// its parent.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, String tableName, String Code, String selectVal)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
            SqlCommand comm = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%' AND " + Web.Lib.MyRule("RuleManage", User.Identity.Name, 2), conn);
            SqlCommand comm1 = new SqlCommand("Select Id,ParentId,Code,Name,Target,ImageType From " + tableName + " Where Code Like '" + Code + "%' AND " + Web.Lib.MyRule("RuleManage", User.Identity.Name, 2) + " Order By OrderNo,Code", conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                Object rcd = comm.ExecuteScalar();
                if (rcd != DBNull.Value)
                {
                    // For example, Max(Id) = 10 gives slots 0 to 10, so every filtered Id fits.
                    TreeNode[] n = new TreeNode[(Int32)rcd + 1];
                    for (Int32 i = 0; i < n.Length; i++)
                    {
                        n[i] = new TreeNode();
                    }
                    SqlDataReader sdr = comm1.ExecuteReader();
                    while (sdr.Read())
                    {
                        Int32 parentID = (Int32)sdr["ParentId"];
                        Int32 thisID = (Int32)sdr["Id"];
                        n[thisID].Text = sdr["Name"].ToString();
                        // The tooltip shows the stored extension, or one derived from the content
                        // type when Target is empty.
                        n[thisID].ToolTip = string.IsNullOrEmpty(sdr["Target"].ToString())?Web.Lib.ToExtName(sdr["ImageType"].ToString()):sdr["Target"].ToString();
                        n[thisID].Value = sdr["Code"].ToString();
                        // Target holds the row Id rather than a link target;
                        // FormView1_ItemInserting reads it back as the new node's ParentId.
                        n[thisID].Target = sdr["Id"].ToString();
                        n[thisID].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        n[thisID].ExpandAll();
                        if (selectVal != null && selectVal != "" && n[thisID].Value == selectVal)
                        {
                            n[thisID].Selected = true;
                        }
                        if (parentID == 0)
                        {
                            myTreeView.Nodes.Add(n[thisID]);
                        }
                        else
                        {
                            n[parentID].ChildNodes.Add((TreeNode)n[thisID]);
                        }
                    }
                    sdr.Close();
                    sdr.Dispose();
                    if (TreeView1.Nodes.Count > 0 && selectVal == "0")
                    {
                        TreeView1.Nodes[0].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                comm1.Dispose();
                comm.Dispose();
                conn.Close();
                conn.Dispose();
            }//END TRY
        }

        //设置新增时名称文本获得输入焦点
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        //设置[发布]为默认选中
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        //设置[排序]为默认值
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        //设置[ReadOnly]
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            SqlParameter sqlp = new SqlParameter("@Image", SqlDbType.Image);
            sqlp.Value = Session["WebOA_Template_Image"] ?? (object)DBNull.Value;
            e.Command.Parameters.Add(sqlp);
            Session["WebOA_Template_Image"] = null;
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //获得上级节点
            string ParentId = "0";
            // With no node selected the template becomes top-level: ParentId "0" and a code
            // derived from an empty parent code.
            string Code = "";
            if (TreeView1.SelectedNode != null)
            {
                // The selected node's Target is its row Id, as set in PopulateTreeView.
                ParentId = TreeView1.SelectedNode.Target;
                Code = TreeView1.SelectedValue;
            }
            //设置上级节点
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = ParentId;
            //求新增子节点Code          
            string newCode = Lib.NewCode("WebOA_Template", Code);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            FileUpload fupImage = FormView1.FindControl("fupImage") as FileUpload;
            if (fupImage.HasFile)
            {
                //文件名
                SqlDataSource1.InsertParameters["Url"].DefaultValue = Path.GetFileName(fupImage.FileName);
                // Stores the extension without its dot, e.g. "plan.docx" gives Url "plan.docx" and
                // Target "docx".
                SqlDataSource1.InsertParameters["Target"].DefaultValue = Path.GetExtension(fupImage.FileName).Replace(".", "");
                SqlDataSource1.InsertParameters["ImageType"].DefaultValue = fupImage.PostedFile.ContentType;
                Session["WebOA_Template_Image"] = fupImage.FileBytes;
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //而这个alert脚本一定要加，否则会出现无限刷新的情况
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前模板增加成功！');</script>");//这是标准的提示方式
            // Reads the selection before clearing, so the rebuilt tree reselects the same node by
            // code.
            string Code = TreeView1.SelectedValue;
            this.TreeView1.Nodes.Clear(); //清空节点
            PopulateTreeView(TreeView1, "WebOA_Template", "", Code);
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // When the clear-image box is ticked, the file fields are reset and no bytes are
            // staged; otherwise a new upload replaces them.
            if ((FormView1.FindControl("cbxImageEmpty") as CheckBox).Checked)
            {
                // ImageType gets the literal text "NULL" here, while Url and Target get null
                // defaults.
                SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "NULL";
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = null;
                SqlDataSource1.UpdateParameters["Target"].DefaultValue = null;
            }
            else
            {
                FileUpload fupImage = FormView1.FindControl("fupImage") as FileUpload;
                if (fupImage.HasFile)
                {
                    SqlDataSource1.UpdateParameters["Url"].DefaultValue = Path.GetFileName(fupImage.FileName);
                    SqlDataSource1.UpdateParameters["Target"].DefaultValue = Path.GetExtension(fupImage.FileName).Replace(".", "");
                    SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = fupImage.PostedFile.ContentType;
                    Session["WebOA_Template_Image"] = fupImage.FileBytes;
                }
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前模板修改成功！');</script>");//这是标准的提示方式
            string Code = TreeView1.SelectedValue;
            this.TreeView1.Nodes.Clear(); //清空节点
            PopulateTreeView(TreeView1, "WebOA_Template", "", Code);
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // Reads the node text before the tree is cleared; after Clear the selected node is
            // gone.
            Web.Lib.MyLog("应用日志", 1, "删除模板“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前模板删除成功！');</script>");//这是标准的提示方式
            this.TreeView1.Nodes.Clear(); //清空节点
            PopulateTreeView(TreeView1, "WebOA_Template", "", "");
        }
        
        /// <summary>
        /// 用户切换树节点时下载该模板文件
        /// </summary>
        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Quotes in the code are doubled because it is placed inside a SQL string literal.
            DataRow row = Lib.GetFields("WebOA_Template", "Name, Target, Image, ImageType", "Code = '" + TreeView1.SelectedValue.Replace("'", "''") + "'");
            if (row != null && row["Image"] != DBNull.Value)
            {
                Response.Clear();
                Response.Buffer = true;
                Response.ContentType = "APPLICATION/OCTET-STREAM";
                // The name gets the stored extension, or one derived from ImageType, e.g. Name
                // "Contract" with Target "docx" gives "Contract.docx", which is then URL-encoded.
                Response.AddHeader("content-disposition", "attachment;filename=" + System.Web.HttpUtility.UrlEncode(row["Name"] + "." + (string.IsNullOrEmpty(row["Target"].ToString()) ? Web.Lib.ToExtName(row["ImageType"].ToString()) : row["Target"])));
                Response.BinaryWrite((byte[])row["Image"]);
                // Ends the response so the page markup is not appended after the file bytes.
                Response.End();
            }
        }

        /// <summary>列出记录</summary>
        [WebMethod]
        public static string getKind()
        {
            // total counts rows whose Code starts with this row's Code, excluding the row itself,
            // i.e. its descendants by code prefix.
            string sql = Web.Lib.ToJson(Lib.GetTable("WebOA_Template a", "code, name,imageType,(SELECT COUNT(*) FROM WebOA_Template WHERE Code LIKE '' + a.Code + '%' AND Code <> a.Code) AS total", "ParentId = ''"));
            return "{\"data\":" + sql + ",\"error\":\"\"}";
        }

        /// <summary>列出记录</summary>
        [WebMethod]
        public static string getList(string kind, string search)
        {
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");
            // Lists descendants of kind by code prefix, excluding kind itself, whose names contain
            // search. Names are indented one ideographic space per four code characters beyond the
            // first four.
            string sql = Web.Lib.ToJson(Lib.GetTable("WebOA_Template", "code, Replicate('\u3000',Len([Code])/4-1)+[Name] as name", "Code LIKE '" + kind + "' + '%' AND Code <> '" + kind + "' AND Name LIKE '%" + search + "' + '%' Order By Code"));
            return "{\"data\":" + sql + ",\"error\":\"\"}";
        }
    }
}
