/*
 * Manages a tree of organization units stored in system_UserKind, where each level's Code is four
 * characters longer than its parent's, so a unit's descendants share its code as a prefix.
 * PopulateOrganization fills the TreeView one level at a time, and FormView1 with SqlDataSource1
 * inserts, updates and deletes rows. After each change the tree is cleared and rebuilt, and
 * hdf_SelectVal carries the selected code across the rebuild. SqlDataSource1's status events pass
 * each change on to Lib_wx, and its image event attaches an uploaded icon scaled to 40 pixels
 * high. The static web methods getData, setData and delData list, save and delete units, returning
 * JSON strings of the form {data, error}.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Web.App.Sys
{
    public partial class Organization : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// Holds the code of the node to reselect when the tree is rebuilt; "*" is used after a
        /// delete.
        /// </summary>
        protected HiddenField hdf_SelectVal;
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request fills the root's children; postbacks reuse the tree already
            // built.
            if (!IsPostBack)
                PopulateOrganization(TreeView1.Nodes[0]);
        }

        protected void SetReadOnly(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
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
            ((TextBox)sender).Text = "00";
        }

        /// <summary>
        /// Fires for nodes marked PopulateOnDemand and loads that node's direct children.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateOrganization(e.Node);
        }

        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
            // Direct children are rows whose Code starts with the parent's code and is exactly
            // four characters longer. For example, parent "0001" matches "00010002" but not "0001"
            // or "000100020003". A parent value of "*" becomes "" once the star is removed, so it
            // selects the four-character top level.
            SqlCommand myCommand = new SqlCommand("Select Id, Code,Name From system_UserKind "
                + "Where Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*","").Length + 4) + " Order By OrderNo Desc,Code", myConnection);
            myCommand.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            try
            {
                if (myConnection.State != ConnectionState.Open) myConnection.Open();

                SqlDataReader myReader = myCommand.ExecuteReader();

                string id, code, text;

                while (myReader.Read())
                {
                    id = myReader["Id"].ToString();
                    code = myReader["Code"].ToString();
                    text = myReader["Name"].ToString();

                    TreeNode tnew = new TreeNode();
                    tnew.Text = text;
                    tnew.Value = code;
                    // Target carries the row Id rather than a link target; FormView1_ItemInserting
                    // reads it back as the new row's ParentId.
                    tnew.Target = id;
                    tnew.ImageUrl = "~/Content/Images/web/icon16Organization.png";
                    tnew.PopulateOnDemand = true;
                    // Restores the selection saved before a rebuild by matching on Code.
                    if (hdf_SelectVal.Value == tnew.Value)
                    {
                        tnew.Selected = true;
                    }
                    tnew.Expanded = true;
                    tnew.SelectAction = TreeNodeSelectAction.SelectExpand;

                    parentNode.ChildNodes.Add(tnew);
                }

                myReader.Close();
                myReader.Dispose();
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        /// <summary>
        /// A new unit goes under the selected node: ParentId comes from the node's stored Id, and
        /// Lib.NewCode builds the Code from the node's code. A node must be selected, or
        /// SelectedNode is null.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string cd = "0";
            cd = TreeView1.SelectedNode.Target;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = cd;

            string parentCode = "";
            parentCode = TreeView1.SelectedValue;

            // 新栏目所需代码
            string newCode = Lib.NewCode("system_UserKind", parentCode);

            // 传参
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The selected code is saved before the children are cleared, because clearing drops
            // the selection that PopulateOrganization must restore.
            hdf_SelectVal.Value = TreeView1.SelectedValue;

            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前机构修改成功！');", true);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            hdf_SelectVal.Value = TreeView1.SelectedValue;
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前机构增加成功！');", true);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            //如果机构下有用户或子部门，则取消删除操作，并提示信息。
            string code = Convert.ToString(e.Values["Code"]).Replace("'", "''");
            // Both counts use the unit's code as a LIKE prefix. The unit's own row always matches
            // the second count, so only a count above 1 means a sub-unit exists. Any user whose
            // Kind starts with the code blocks the delete.
            if (Lib.CountCode("system_UserDetail", "Kind LIKE '" + code + "%'") > 0 || Lib.CountCode("system_UserKind", "Code LIKE '" + code + "%'") > 1)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前机构下有用户或子部门，请移除后重试！');", true);
                e.Cancel = true;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Lib.MyLog("应用日志", 1, "删除机构“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);

            // After a delete, "*" is stored so the removed code is no longer reselected.
            hdf_SelectVal.Value = "*";
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前机构删除成功！');", true);
        }

        /// <summary>
        /// Inserts a top-level unit outside the FormView's insert flow. ParentId is fixed at "0",
        /// the code comes from Lib.NewCode with an empty parent, and every other value is copied by
        /// hand from controls inside FormView1.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;

            string newCode = Lib.NewCode("system_UserKind", "");

            // 传参
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRuleManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRuleManage")).Text;
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRuleRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRuleRead")).Text;

            // 执行插入操作
            try
            {
                // The tree is rebuilt only after Insert returns; if it throws, the exception is
                // rethrown and nothing is refreshed.
                SqlDataSource1.Insert();
                hdf_SelectVal.Value = TreeView1.SelectedValue;
                TreeView1.Nodes[0].ChildNodes.Clear();
                PopulateOrganization(TreeView1.Nodes[0]);
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前机构创建成功！');", true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            // 插入图像
            SqlParameter paramImage = new SqlParameter("@Image", SqlDbType.Image);
            FileUpload fupIcon = FormView1.FindControl("fupIcon") as FileUpload;
            if (fupIcon.HasFile && fupIcon.PostedFile.ContentType.StartsWith("image/"))
            {
                //缩略图高度为40像素的png图像
                int height = 40;

                //调整为缩略图的图像宽度参数
                Bitmap src = new Bitmap(new MemoryStream(fupIcon.FileBytes));
                // Width follows the source aspect ratio at a height of 40. For a 200×100 source,
                // wh is 2 and width is 80.
                double wh = src.Width * 1.0 / src.Height;
                int width = Convert.ToInt32(height * wh);
                // The original bytes are kept only when the image already fits within width×40. A
                // 30×20 source gives width 60, so it is stored unchanged.
                if (width >= src.Width && height >= src.Height)
                {
                    paramImage.Value = fupIcon.FileBytes;
                }
                else
                {
                    //按比例裁剪
                    double sapectRatio = width * 1.0 / height;
                    // sapectRatio is width/40, which differs from wh only by rounding. For
                    // 200×100, both are 2, so the whole source is drawn into an 80×40 PNG. When
                    // rounding makes them differ, a centered strip of the longer side is cut off.
                    double width1 = wh > sapectRatio ? src.Height * sapectRatio : src.Width;
                    double height1 = wh > sapectRatio ? src.Height : src.Width / sapectRatio;
                    Rectangle SrcR = new Rectangle(Convert.ToInt32((src.Width - width1) / 2), Convert.ToInt32((src.Height - height1) / 2), (int)width1, (int)height1);
                    Rectangle DestR = new Rectangle(0, 0, width, height);

                    Bitmap bitmap = new Bitmap(width, height);
                    System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.DrawImage(src, DestR, SrcR, GraphicsUnit.Pixel);

                    MemoryStream ms = new MemoryStream();
                    bitmap.Save(ms, ImageFormat.Png);
                    paramImage.Value = ms.ToArray();
                }
            }
            e.Command.Parameters.Add(paramImage);
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // When the @Id returned by the insert is 1, Lib_wx.deptUpdate is called; any other Id
            // calls deptCreate with the name, parent, order number and new Id.
            if (Convert.ToInt32(e.Command.Parameters["@Id"].Value) == 1)
            {
                Lib_wx.deptUpdate(Convert.ToInt32(e.Command.Parameters["@Id"].Value), e.Command.Parameters["@Name"].Value.ToString(), Convert.ToInt32(e.Command.Parameters["@OrderNo"].Value));
            }
            else
            {
                Lib_wx.deptCreate(e.Command.Parameters["@Name"].Value.ToString(), Convert.ToInt32(e.Command.Parameters["@ParentId"].Value), Convert.ToInt32(e.Command.Parameters["@OrderNo"].Value), Convert.ToInt32(e.Command.Parameters["@Id"].Value));
            }
        }

        protected void SqlDataSource1_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Updates and deletes identify the row by @original_Id, the key value from before the
            // edit.
            Lib_wx.deptUpdate(Convert.ToInt32(e.Command.Parameters["@original_Id"].Value), e.Command.Parameters["@Name"].Value.ToString(), Convert.ToInt32(e.Command.Parameters["@OrderNo"].Value));
        }

        protected void SqlDataSource1_Deleted(object sender, SqlDataSourceStatusEventArgs e)
        {
            Lib_wx.deptDelete(Convert.ToInt32(e.Command.Parameters["@original_Id"].Value));
        }

        [System.Web.Services.WebMethod]
        public static string getData()
        {
            // pad repeats an ideographic space Len(Code)/4-1 times, indenting each row by its
            // depth. An 8-character code gets one space and a top-level code none. Rows with an
            // empty name are skipped.
            string data = Lib.ToJson(Lib.GetTable("system_UserKind", "id, code, Replicate('\u3000',Len([Code])/4-1) as pad, name, orderNo, censor, ruleManage, ruleManageText, ruleRead, ruleReadText", "name <> '' ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Accepts only names made of letters, digits and underscores that do not start with a
        /// digit. Keys used as column names in setData must pass this test.
        /// </summary>
        private static bool IsColumnName(string key)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(key, "^[A-Za-z_][A-Za-z0-9_]*$");
        }

        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer oSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            oSerializer.MaxJsonLength = int.MaxValue;
            string result;
            try
            {
                // 将一段标准json格式的字符串反序列化，返回一个 Dictionary 类型实例
                var oRow = oSerializer.Deserialize<System.Collections.Generic.Dictionary<string, object>>(json);
                // An empty id means insert. The client's "code" is passed to Lib.NewCode as the
                // parent code, and the result becomes the new Code. All other keys that pass
                // IsColumnName become columns, with each value's single quotes doubled.
                if (Convert.ToString(oRow["id"]) == "")
                {
                    var newcode = Lib.NewCode("system_UserKind", oRow["code"].ToString());
                    string fields = "Code";
                    string values = "'" + newcode.Replace("'", "''") + "'";
                    foreach (System.Collections.Generic.KeyValuePair<string, object> item in oRow)
                    {
                        if ((item.Key != "id") && (item.Key != "code") && IsColumnName(item.Key))
                        {
                            fields += "," + item.Key;
                            values += ",'" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Lib.Insert("system_UserKind", fields, values))
                        result = "{\"data\":\"当前机构创建成功！\",\"error\":\"\"}";
                    else
                        result = "{\"data\":\"\",\"error\":\"当前机构创建失败！\"}";
                }
                else
                {
                    string sets = "";
                    string where = "";
                    foreach (System.Collections.Generic.KeyValuePair<string, object> item in oRow)
                    {
                        // The id only builds the WHERE clause; every other valid key, including
                        // code, becomes a SET item. If the JSON has no "id" key, the lookup above
                        // throws and the catch returns the exception message as the error.
                        if (item.Key == "id")
                            where = "Id = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        else if (IsColumnName(item.Key))
                            sets += (sets == "" ? "" : ",") + item.Key + " = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                    }
                    if (Lib.SetField("system_UserKind", sets, where))
                        result = "{\"data\":\"当前机构修改成功！\",\"error\":\"\"}";
                    else
                        result = "{\"data\":\"\",\"error\":\"当前机构修改失败！\"}";
                }
            }
            catch (Exception ex)
            {
                result = "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
            return result;
        }

        [System.Web.Services.WebMethod]
        public static string delData(string code, string name)
        {
            string msg = "";
            string err = "";
            string safeCode = (code ?? "").Replace("'", "''");
            // Only users block this delete. The DEL call removes every unit whose code starts with
            // this code, so all sub-units go with it.
            if (Lib.CountCode("system_UserDetail", "Kind LIKE '" + safeCode + "%'") > 0)
                err = "当前机构下有用户，请移除用户后重试！";
            else if (Lib.DEL("system_UserKind", "Code LIKE '" + safeCode + "%'") > 0)
            {
                msg = "当前机构删除成功！";
                Lib.MyLog("应用日志", 1, "删除机构“" + name + "”成功", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name); //日志
            }
            else
                err = "当前机构删除失败！";
            // Exactly one of msg and err is filled, and the other stays "".
            return "{\"data\":\"" + msg + "\",\"error\":\"" + err + "\"}";
        }
    }
}
