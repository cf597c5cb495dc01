/*
 * Maintains the rows of WebOA_AffairKind, where a four-character Code marks a top-level kind and
 * longer codes that start with it mark that kind's nodes. The ddlKind dropdown and GridView1 show
 * the stored rows, and the fmvFlow form view edits one row at a time through sdsFlow. The form's
 * insert and update handlers fill in code, order and circulation-target values before the data
 * source runs its command, and the sdsFlow_ImageData handler attaches the image parameter. After
 * each change the dropdown and grid are rebound so they show the new rows. The copy action
 * duplicates a whole kind and its nodes under a freshly generated code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Drawing;
using System.IO;


namespace WebOA.App.OA.Affair.Admin
{
    public partial class Kind : System.Web.UI.Page
    {
        /// <summary>
        /// Binding only on the first request lets the dropdown keep the user's selection, restored
        /// from view state, on later postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ddlKind.DataBind();
            }
        }
        #region 表单公共事件
        /// <summary>
        /// Setting the HTML readonly attribute, rather than the ReadOnly property, blocks typing in
        /// the browser while ASP.NET still accepts the posted value.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }
        protected void tbxTotal_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "0";
        }
        #endregion
        #region 右键菜单
        /// <summary>
        /// The menu handlers make the panel render on the server and also register a script that
        /// shows it on the client, because its display is toggled through jQuery.
        /// </summary>
        protected void lbtSetForm_Command(object sender, CommandEventArgs e)
        {
            fmvForm.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "$('#fmvForm').show();", true);
        }
        protected void lbtSetReport_Command(object sender, CommandEventArgs e)
        {
            fmvReport.Visible = true;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "$('#fmvReport').show();", true);
        }
        protected void lbtNew_Command(object sender, CommandEventArgs e)
        {
            fmvFlow.ChangeMode(FormViewMode.Insert);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "$('#fmvFlow').show();", true);
        }
        /// <summary>
        /// The command argument carries the row's Code, which becomes sdsFlow's select parameter,
        /// and the explicit DataBind loads that row into the form in edit mode.
        /// </summary>
        protected void lbtEdit_Command(object sender, CommandEventArgs e)
        {
            fmvFlow.ChangeMode(FormViewMode.Edit);
            sdsFlow.SelectParameters["Code"].DefaultValue = e.CommandArgument.ToString();
            fmvFlow.DataBind();
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "$('#fmvFlow').show();", true);
        }
        /// <summary>
        /// Copies the selected kind and then every row whose Code starts with its code, giving all
        /// copies one new four-character prefix.
        /// </summary>
        protected void lbtCopy_Click(object sender, EventArgs e)
        {
            string parentId = ddlKind.SelectedValue;
            string newCode = Lib.NewCode("WebOA_AffairKind", "");

            string fields = "ParentId, Code, Name, RuleManage, RuleManageText, RuleWrite, RuleWriteText, RuleModify, RuleModifyText, RuleRead, Total, Target, Priority, Url, OrderNo, Censor,Memo, Comment,Image,ImageType";
            // The copied kind gets ParentId 0, the new code as both Code and OrderNo, and its name
            // with a dash and a ten-digit year-to-minute stamp appended, so it differs from the
            // source.
            string vals = "0, '" + newCode + "', Name + '-" + DateTime.Now.ToString("yyMMddHHmm") + "', RuleManage, RuleManageText, RuleWrite, RuleWriteText, RuleModify, RuleModifyText, RuleRead, Total, Target, Priority, Url, '" + newCode + "', Censor,Memo, Comment,Image,ImageType";
            int insCount = Lib.Insert("WebOa_AffairKind", fields, vals, "Code = '" + parentId + "'");

            // Each child keeps its code suffix after the first four characters. For example,
            // source child 00010002 with new code 0005 becomes 00050002. The count returned by the
            // first insert is written as the ParentId.
            vals = insCount + ", '" + newCode + "' + RIGHT(Code, LEN(Code) - 4), Name, RuleManage, RuleManageText, RuleWrite, RuleWriteText, RuleModify, RuleModifyText, RuleRead, Total, Target, Priority, Url, '" + newCode + "' + RIGHT(Code, LEN(Code) - 4), Censor,Memo, Comment,Image,ImageType";
            insCount = Lib.Insert("WebOa_AffairKind", fields, vals, "Code LIKE '" + parentId + "%' AND Code <> '" + parentId + "' ORDER BY Code");
            if (insCount != 0)
            {
                // Rebuilding the list from its data source makes the new code one of its entries,
                // so it can be selected.
                ddlKind.Items.Clear();
                ddlKind.DataBind();
                ddlKind.SelectedValue = newCode;
                GridView1.DataBind();
            }
        }
        #endregion       

        protected void lbxTarget_DataBound(object sender, EventArgs e)
        {
            ListBox selectList = sender as ListBox;
            //添加传阅选项
            selectList.Items.Add(new ListItem("*传阅【流程结束】", "9999"));
            // Target is stored comma-separated. Wrapping it in commas makes the match exact: for
            // Target 3,12 the string is ",3,12,", so item 1 (searching ",1,") is not selected
            // while 12 is.
            string vals = "," + ((DataRowView)fmvFlow.DataItem)["Target"].ToString() + ",";
            foreach (ListItem li in selectList.Items)
            {
                if (vals.Contains("," + li.Value + ","))
                {
                    li.Selected = true;
                }
            }
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lblTotal.Text = "当前有" + e.AffectedRows.ToString() + "个节点";
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The pager row is shown even when there is only one page. The row-count guard skips
            // this when the grid is empty.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        #region 流程管理，增删改后事件
        protected void fmvFlow_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //Code栏赋值
            sdsFlow.InsertParameters["ParentId"].DefaultValue = "0";
            string newCode = Lib.NewCode("WebOA_AffairKind", "");
            sdsFlow.InsertParameters["Code"].DefaultValue = newCode;
            // An empty order number falls back to the code, so the row still sorts in creation
            // order.
            if (string.IsNullOrEmpty(Convert.ToString(e.Values["OrderNo"])))
            {
                e.Values["OrderNo"] = newCode;
            }
            //获取传阅对象
            ListBox lbxTarget = fmvFlow.FindControl("lbxTarget") as ListBox;
            string targets = "";
            // Selected list values are joined with commas, for example 3, 12 and 9999 become
            // 3,12,9999, which is the format lbxTarget_DataBound splits on.
            foreach (ListItem li in lbxTarget.Items)
            {
                if (li.Selected)
                {
                    if (targets == "") { targets = li.Value; } else { targets += "," + li.Value; }
                }
            }
            sdsFlow.InsertParameters["Target"].DefaultValue = targets;
        }
        protected void fmvFlow_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ddlKind.Items.Clear();
            ddlKind.DataBind();
            // The insert parameter still holds the code generated in ItemInserting, so the newly
            // inserted kind becomes the selection.
            ddlKind.SelectedValue = sdsFlow.InsertParameters["Code"].DefaultValue;
            GridView1.DataBind();
        }
        protected void fmvFlow_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            //获取传阅对象
            ListBox lbxTarget = fmvFlow.FindControl("lbxTarget") as ListBox;
            string targets = "";
            foreach (ListItem li in lbxTarget.Items)
            {
                if (li.Selected)
                {
                    if (targets == "") { targets = li.Value; } else { targets += "," + li.Value; }
                }
            }
            sdsFlow.UpdateParameters["Target"].DefaultValue = targets;
        }
        protected void fmvFlow_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            string code = ((IDictionary)e.Keys)["Code"].ToString();
            string ruleManage = ((IDictionary)e.NewValues)["RuleManage"].ToString();
            string ruleManageText = ((IDictionary)e.NewValues)["RuleManageText"].ToString();
            // Only a top-level kind (four-character code) pushes its manage rule and rule text
            // down to every WebOA_Affair row whose Kind equals that code.
            if (code.Length == 4)
            {
                Lib.UPD("WebOA_Affair", "ruleManage = '" + SqlQuote(ruleManage) + "', ruleManageText = '" + SqlQuote(ruleManageText) + "'", "Kind = '" + SqlQuote(code) + "'");
            }
            GridView1.DataBind();
        }
        protected void fmvFlow_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            GridView1.DataBind();
            // Only deleting a four-character, top-level code rebuilds the kind dropdown. Deleting
            // a node refreshes just the grid.
            if (fmvFlow.DataKey["Code"].ToString().Length == 4)
            {
                ddlKind.Items.Clear();
                ddlKind.DataBind();
            }
            Web.Lib.MyLog("应用日志", 1, "删除节点“" + ((IDictionary)e.Values)["Name"] + "”成功", "", Request.UserHostAddress, User.Identity.Name);
        }
        #endregion

        protected void sdsFlow_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            // The parameter is added to the command in every case, but its value is assigned only
            // in the two upload branches below.
            SqlParameter param = new SqlParameter("@Image", SqlDbType.Image);
            if (((CheckBox)fmvFlow.FindControl("cbxImageEmpty")).Checked)
            {
                e.Command.Parameters["@ImageType"].Value = "";
            }
            else
            {
                FileUpload fupImage = fmvFlow.FindControl("fupImage") as FileUpload;
                // A file counts only if its MIME type contains image/, and that type is stored in
                // @ImageType.
                if (fupImage.HasFile&&fupImage.PostedFile.ContentType.Contains("image/"))
                {
                    e.Command.Parameters["@ImageType"].Value = fupImage.PostedFile.ContentType;
                    //图片处理开始
                    int width = 150;
                    Bitmap image = new Bitmap(new MemoryStream(fupImage.FileBytes));
                    // The target width is fixed at 150 and the height keeps the aspect ratio. For
                    // example, a 600×300 image gives a ratio of 0.5 and a height of 75.
                    double height = image.Height * 1.0000 / image.Width;
                    int imgHeight = Convert.ToInt32(width * height);
                    // An image no wider than 150 pixels already fits, so its uploaded bytes are
                    // stored unchanged.
                    if (width >= image.Width && imgHeight >= image.Height)
                    {
                        param.Value = fupImage.FileBytes;
                    }
                    else
                    {
                        Bitmap newImage = new Bitmap(width, imgHeight);
                        double imgFormat = width * 1.0000 / imgHeight;
                        // The source rectangle is the centered area with the target's aspect
                        // ratio. For 600×300 the ratio 0.5 is not above 2, so the width stays 600
                        // and the height is 600/2 = 300, giving the full image at (0,0).
                        double imgSrcW = height > imgFormat ? image.Height * imgFormat : image.Width;
                        double imgSrcH = height > imgFormat ? image.Height : image.Width / imgFormat;
                        Rectangle RectangleSrc = new Rectangle(Convert.ToInt32((image.Width - imgSrcW) / 2),
                            Convert.ToInt32((image.Height - imgSrcH) / 2),
                            (int)imgSrcW,
                            (int)imgSrcH);
                        //图片压缩====原图中高宽比和目标图特定区域相等的区域
                        Rectangle RectangleNew = new Rectangle(0, 0, width, imgHeight);
                        //图片压缩====目标图
                        Graphics graph = Graphics.FromImage(newImage);
                        graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        //绘制缩小后的图
                        graph.DrawImage(image, RectangleNew, RectangleSrc, GraphicsUnit.Pixel);
                        MemoryStream ms = new MemoryStream();
                        // Resized images are always re-encoded as PNG, whatever type the upload
                        // was.
                        newImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        param.Value = ms.ToArray();
                    }
                    //图片处理结束
                }
            }
            e.Command.Parameters.Add(param);
        }

        private static string SqlQuote(string value)
        {
            // Doubles single quotes for values placed inside SQL string literals, for example
            // O'Neil becomes O''Neil, and passes null through.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
