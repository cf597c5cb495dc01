/*
 * Manages the nodes of the affair flow kept in WebOA_AffairKind through two routes. On the server
 * side, GridView1 lists the nodes and fmvFlow with sdsFlow inserts and edits one node, while the
 * link-button handlers switch modes and run a startup script that shows the matching hidden panel.
 * On insert and update, the selected lbxTarget items are joined into a comma-separated Target
 * parameter, and sdsFlow_ImageData adds an @Image parameter holding the uploaded picture scaled to
 * width 150. The static WebMethods serve page script instead, each returning a JSON string shaped
 * {"data":...,"error":...} and building SQL text from values whose single quotes are doubled.
 */
using Aspose.Cells;
using Aspose.Slides;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebOA;

namespace WebOA.App.OA.Affair.Adm
{
    // 服务端方法和数据访问类
    public class Flow : System.Web.UI.Page
    {
        #region 系统生成的代码
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected System.Web.UI.WebControls.DropDownList ddlKind;
        protected System.Web.UI.WebControls.Label lblTotal;
        protected System.Web.UI.WebControls.LinkButton lbtNewNode;
        protected System.Web.UI.WebControls.LinkButton lbtSetForm;
        protected System.Web.UI.WebControls.LinkButton LinkSetReport;
        protected System.Web.UI.WebControls.Label lblKeyword;
        protected System.Web.UI.WebControls.TextBox tbxKeyword;
        protected System.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.GridView GridView1;
        protected System.Web.UI.WebControls.SqlDataSource sdsFlow;
        protected System.Web.UI.WebControls.FormView fmvFlow;
        protected System.Web.UI.WebControls.SqlDataSource sdsForm;
        protected System.Web.UI.WebControls.FormView fmvForm;
        protected System.Web.UI.WebControls.SqlDataSource sdsReport;
        protected System.Web.UI.WebControls.FormView fmvReport;
        #endregion

        // 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            // 如果是第一次加载页面
            if (!this.IsPostBack)
            {
                // These binding expressions are evaluated on the first load only; on postbacks the
                // list and link buttons get their state back from view state.
                this.ddlKind.DataBind();
                this.lbtNewNode.DataBind();
                this.lbtSetForm.DataBind();
            }
        }

        // 新建时文本框只读
        protected void Readonly_Init(object sender, EventArgs e)
        {
            // The readonly HTML attribute blocks typing in the browser while ASP.NET still takes
            // the posted value, which it would ignore for a text box with ReadOnly set.
            TextBox tbx = sender as TextBox;
            tbx.Attributes["readonly"] = "true";    // 文本框只读
        }

        // 文本框获得焦点
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Focus();
        }

        // 复选框默认选中
        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            CheckBox cbx = sender as CheckBox;
            // Defaults set during Init are applied before posted data is loaded, so on a postback
            // whatever the user entered replaces them; the same holds for tbxTotal_Init.
            cbx.Checked = true;
        }

        // 文本框默认数值
        protected void tbxTotal_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Text = "0";
        }

        // 新建节点
        protected void lbtNewNode_Command(object sender, CommandEventArgs e)
        {
            // Insert mode plus a rebind renders the empty insert template, and the startup script
            // then shows the fmvFlow container in the browser.
            this.fmvFlow.ChangeMode(FormViewMode.Insert);
            this.fmvFlow.DataBind();
            ScriptManager.RegisterStartupScript(this, GetType(), "", "$('#fmvFlow').show();", true);
        }


        // 新建表单
        protected void lbtSetForm_Command(object sender, CommandEventArgs e)
        {
            // The panel is made visible on the server so that it renders at all, and the script
            // then shows its container.
            this.fmvForm.Visible = true;
            ScriptManager.RegisterStartupScript(this, GetType(), "", "$('#fmvForm').show();", true);
        }


        // 新建报表
        protected void lbtSetReport_Command(object sender, CommandEventArgs e)
        {
            this.fmvReport.Visible = true;
            ScriptManager.RegisterStartupScript(this, GetType(), "", "$('#fmvReport').show();", true);
        }


        // 编辑
        protected void lbtEdit_Command(object sender, CommandEventArgs e)
        {
            this.fmvFlow.ChangeMode(FormViewMode.Edit);
            // The clicked button's argument becomes the Code select parameter before DataBind, so
            // sdsFlow fetches that one node for editing.
            this.sdsFlow.SelectParameters["Code"].DefaultValue = e.CommandArgument.ToString();
            this.fmvFlow.DataBind();
            ScriptManager.RegisterStartupScript(this, GetType(), "", "$('#fmvFlow').show();", true);
        }

        // 绑定选中的传阅对象
        protected void lbxTarget_DataBound(object sender, EventArgs e)
        {
            ListBox lbx = sender as ListBox;
            // The fixed end-of-flow item is appended after the bound items, so it always comes
            // last and can be preselected like any node.
            lbx.Items.Add(new ListItem("*传阅【流程结束】", "9999"));
            // 获取传阅目标
            string Target = "," + ((DataRowView)this.fmvFlow.DataItem)["Target"].ToString() + ",";
            foreach (ListItem li in lbx.Items)
            {
                if (Target.Contains("," + li.Value + ","))
                {
                    li.Selected = true;
                }
            }
        }

        // 当前共有多少个节点
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows is the number of rows the data source returned, shown
            // here as the node count.
            this.lblTotal.Text = "当前有" + e.AffectedRows.ToString() + "个节点";
        }

        // 是否显示表格底部栏
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The pager row is forced visible only when the grid holds at least one row.
            if (this.GridView1.Rows.Count > 0)
            {
                // 直接访问 GridViewRow 对象
                this.GridView1.BottomPagerRow.Visible = true;
            }
        }
        #region FormView1事件

        protected void fmvFlow_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string strKind = this.ddlKind.SelectedValue;
            // The new node's code comes from Lib.NewCode for the kind chosen in ddlKind and is
            // sent as the Code insert parameter.
            string strCode = Lib.NewCode("WebOA_AffairKind", strKind);
            this.sdsFlow.InsertParameters["Code"].DefaultValue = strCode; // 代码
            // 如果代号未录入，代号与代码相等
            if (string.IsNullOrEmpty(Convert.ToString(e.Values["OrderNo"])))
            {
                // Convert.ToString turns a missing value into an empty string, so both a null and
                // a blank OrderNo fall back to the code.
                e.Values["OrderNo"] = strCode;
            }
            // 获取传阅目标
            ListBox lbx = this.fmvFlow.FindControl("lbxTarget") as ListBox;
            string Target = "";
            // Selected items are joined in list order: A01 and 9999 give 'A01,9999', the form
            // lbxTarget_DataBound splits again, and no selection gives ''.
            foreach (ListItem li in lbx.Items)
            {
                if (li.Selected)
                {
                    if (Target == "")
                    {
                        Target = li.Value;
                    }
                    else
                    {
                        Target = Target + "," + li.Value;
                    }
                }
            }
            // DefaultValue is what the data source sends for Target with the insert.
            this.sdsFlow.InsertParameters["Target"].DefaultValue = Target;
        }
        protected void fmvFlow_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Rebinding the grid makes the new node show in the list within the same request.
            this.GridView1.DataBind();
        }

        protected void fmvFlow_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // 获取传阅目标
            ListBox lbx = this.fmvFlow.FindControl("lbxTarget") as ListBox;
            string Target = "";
            // This uses the same joining as on insert, so an edited node stores Target in the same
            // comma form.
            foreach (ListItem li in lbx.Items)
            {
                if (li.Selected)
                {
                    if (Target == "")
                    {
                        Target = li.Value;
                    }
                    else
                    {
                        Target = Target + "," + li.Value;
                    }
                }
            }
            this.sdsFlow.UpdateParameters["Target"].DefaultValue = Target;
        }
        protected void fmvFlow_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            this.GridView1.DataBind();
        }


        protected void fmvFlow_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            this.GridView1.DataBind();
            // The deleted node's name from e.Values is written to the application log together
            // with the client address and the signed-in user name.
            Web.Lib.MyLog("应用日志", 1, "删除节点“" + e.Values["Name"] + "”成功", "", this.Request.UserHostAddress, this.User.Identity.Name);
        }


        #endregion

        // 数据源： 图片返回
        protected void sdsFlow_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            // @Image starts as DBNull and is added to the command at the end in every case, so it
            // goes out as NULL when the empty box is ticked, no file is posted, or the upload's
            // content type lacks 'image/'.
            System.Data.SqlClient.SqlParameter mParameter = new System.Data.SqlClient.SqlParameter("@Image", System.Data.SqlDbType.Image);
            mParameter.Value = DBNull.Value;


            // 清空数据
            if ((this.fmvFlow.FindControl("cbxImageEmpty") as CheckBox).Checked)
            {
                // Ticking the empty box blanks the stored image type while @Image stays NULL.
                e.Command.Parameters["@ImageType"].Value = "";
            }
            else
            {
                FileUpload fup = this.fmvFlow.FindControl("fupImage") as FileUpload;
                // 有图片则上传
                if (fup.HasFile && fup.PostedFile.ContentType.Contains("image/"))
                {
                    e.Command.Parameters["@ImageType"].Value = fup.PostedFile.ContentType; // 不判断必传
                    int width = 150;// 装配指定宽度图片 
                    System.Drawing.Bitmap img = new System.Drawing.Bitmap(new System.IO.MemoryStream(fup.FileBytes));//实例化Bitmap对象
                    double b1 = img.Height * 1.0 / img.Width;
                    // height keeps the source aspect ratio at width 150: a 600x300 upload gives b1
                    // = 0.5 and height = 75.
                    int height = Convert.ToInt32(width * b1);
                    // 如果图像尺寸小于设置值
                    if (width >= img.Width && height >= img.Height)
                    {
                        //直接保存图片
                        mParameter.Value = fup.FileBytes;
                    }
                    else
                    {
                        double b2 = width * 1.0 / height;        //原图可裁剪宽的倍数
                        // The source rectangle takes the full length on one side and the matching
                        // length on the other, centred. Because the target has the source's own
                        // ratio, only the rounding of height trims anything. For 600x300, b2 = 2
                        // and b1 > b2 is false, so val_width = 600 and val_height = 300, and the
                        // whole image is drawn into 150x75.
                        double val_width = b1 > b2 ? img.Height * b2 : img.Width;
                        double val_height = b1 > b2 ? img.Height : img.Width / b2;
                        System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(Convert.ToInt32((img.Width - val_width) / 2), Convert.ToInt32((img.Height - val_height) / 2), (int)val_width, (int)val_height); //复制图片帧
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, width, height);
                        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);

                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);
                        //设置高质量插值法
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        //设置高质量,低速度呈现平滑程度
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        //在指定位置并且按指定大小绘制原图片的指定部分
                        g.DrawImage(img, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        // The resized picture is encoded as PNG before it is stored.
                        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        //转换为数据流格式写入数据表
                        mParameter.Value = ms.ToArray();
                    }
                }
            }
            e.Command.Parameters.Add(mParameter);
        }
        #region WebMethod

        // 获取类别
        [WebMethod]
        public static string getKind()
        {
            // The result of Lib.MyCode for the signed-in user is serialised and wrapped with an
            // empty error.
            string data = Web.Lib.ToJson(Lib.MyCode("WebOA_AffairKind", "RuleManage", HttpContext.Current.User.Identity.Name, 1));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        // 获取流程列表
        [WebMethod]
        public static string getList(string code)
        {
            // Code LIKE prefix% returns the given code and every node whose code starts with it,
            // ordered by OrderNo then Code. The CASE expressions turn stored flags into labels:
            // RuleModify -1, 0 and 1 give fixed attachment texts, '3' gives '传3个附件', and an empty
            // target shows '下一节点'.
            string data = Web.Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "orderNo, code, name, censor, ruleWriteText, CASE WHEN priority=0 THEN '转到' ELSE '跳转' END AS flow, CASE WHEN target='' OR target IS NULL THEN '下一节点' ELSE target END AS node, CASE RuleModify WHEN '-1' THEN '不传附件' WHEN '0' THEN '可传附件' WHEN '1' THEN '必传附件' ELSE '传' + RuleModify + '个附件' END AS attach, CASE WHEN RuleModifyText='1' THEN '打印' ELSE '' END AS prn, CASE WHEN RuleRead='1' THEN '返回' ELSE '' END AS back, CASE WHEN Total='1' THEN '提醒' ELSE '' END AS remind, CASE WHEN Joint=1 THEN '会签' ELSE '' END AS joint", "Code LIKE '" + SqlText(code) + "%' ORDER BY OrderNo,Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        // 下拉列表
        [WebMethod]
        public static string getItem(string code)
        {
            // Builds the choices for a target list from the rows matching the code prefix, with a
            // '' entry first for moving on to the next node and 9999 last for ending the flow.
            DataTable dt = Lib.GetTable("WebOA_AffairKind", "code, name", "Code LIKE '" + SqlText(code) + "%' ORDER BY OrderNo,Code");
            // 对TABLE进行处理
            if (dt != null)
            {
                // The extra rows are added only when GetTable returned a table.
                DataRow dr = dt.NewRow();
                dr["code"] = "";
                dr["name"] = "*转到下一节点";
                dt.Rows.InsertAt(dr, 0);    // 第一行
                dr = dt.NewRow();
                dr["code"] = "9999";
                dr["name"] = "*传阅【流程结束】";
                dt.Rows.Add(dr);    // 最后一行
            }
            // The rows are nested under a nodes key, giving {"data":{"nodes":[...]},"error":""}.
            string nodes = "\"nodes\":" + Web.Lib.ToJson(dt);

            return "{\"data\":{" + nodes + "},\"error\":\"\"}";
        }

        // 获取数据
        [WebMethod]
        public static string getData(string code)
        {
            // Flags come back as the strings 'true' or 'false', priority comes back as text, and
            // kind is an empty placeholder column.
            string data = Web.Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "'' AS kind, code, name, ruleWriteText, ruleWrite, CONVERT(VARCHAR(10), priority) AS priority, target, url, orderNo, ruleModify, (CASE WHEN ruleModifyText='1' THEN 'true' ELSE 'false' END) AS ruleModifyText, (CASE WHEN total=1 THEN 'true' ELSE 'false' END) AS total, (CASE WHEN ruleRead='1' THEN 'true' ELSE 'false' END) AS ruleRead, censor, comment, joint", "Code = '" + SqlText(code) + "'"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        // 设置节点数据
        [WebMethod]
        public static string setData(string kind, string code, string name, string ruleWriteText, string ruleWrite, string priority, string target, string url, string orderNo, string ruleModify, bool ruleModifyText, bool total, bool ruleRead, bool joint, bool censor, string comment)
        {
            string rst = "";
            string error = "";
            try
            {
                // 新建时代码为空值
                if ("" == code)
                {

                    // An empty code means a new node. A fresh code is made from kind and parentId
                    // is written as NULL. Null strings become SQL NULL, other strings have their
                    // quotes doubled, and booleans become 1 or 0.
                    string strFld = "parentId, code, name, ruleWriteText, ruleWrite, priority, target, url, orderNo, ruleModify, ruleModifyText, total, ruleRead, joint, censor, comment";
                    string tmpCode = Lib.NewCode("WebOA_AffairKind", kind);
                    string strVal = "NULL, '" + tmpCode + "'";
                    strVal += "," + (name == null ? "NULL" : "'" + name.Replace("'", "''") + "'");
                    strVal += "," + (ruleWriteText == null ? "NULL" : "'" + ruleWriteText.Replace("'", "''") + "'");
                    strVal += "," + (ruleWrite == null ? "NULL" : "'" + ruleWrite.Replace("'", "''") + "'");
                    strVal += "," + (priority == null ? "NULL" : "'" + priority.Replace("'", "''") + "'");
                    strVal += "," + (target == null ? "NULL" : "'" + target.Replace("'", "''") + "'");
                    strVal += "," + (url == null ? "NULL" : "'" + url.Replace("'", "''") + "'");
                    // Unlike the other text fields, a null or empty orderNo falls back to the new
                    // code, the same rule fmvFlow_ItemInserting applies.
                    strVal += ",'" + (string.IsNullOrEmpty(orderNo) ? tmpCode : orderNo.Replace("'", "''")) + "'";
                    strVal += "," + (ruleModify == null ? "NULL" : "'" + ruleModify.Replace("'", "''") + "'");
                    strVal += "," + (ruleModifyText == true ? "1" : "0");
                    strVal += "," + (total == true ? "1" : "0");
                    strVal += "," + (ruleRead == true ? "1" : "0");
                    strVal += "," + (joint == true ? "1" : "0");
                    strVal += "," + (censor == true ? "1" : "0");
                    strVal += "," + (comment == null ? "NULL" : "'" + comment.Replace("'", "''") + "'");


                    if (Lib.Insert("WebOA_AffairKind", strFld, strVal))
                    {
                        rst = "节点创建成功！";
                    }
                    else
                    {
                        error = "节点创建失败！";
                    }
                }
                else    // 编辑数据
                {
                    // Any other code edits that row; here a null orderNo is written as NULL and an
                    // empty one as '', with no fallback to the code.
                    string strCondition = "Code = '" + SqlText(code) + "'";
                    string strSet = "name = " + (name == null ? "NULL" : "'" + name.Replace("'", "''") + "'");
                    strSet += ",ruleWriteText = " + (ruleWriteText == null ? "NULL" : "'" + ruleWriteText.Replace("'", "''") + "'");
                    strSet += ",ruleWrite = " + (ruleWrite == null ? "NULL" : "'" + ruleWrite.Replace("'", "''") + "'");
                    strSet += ",priority = " + (priority == null ? "NULL" : "'" + priority.Replace("'", "''") + "'");
                    strSet += ",target = " + (target == null ? "NULL" : "'" + target.Replace("'", "''") + "'");
                    strSet += ",url = " + (url == null ? "NULL" : "'" + url.Replace("'", "''") + "'");
                    strSet += ",orderNo = " + (orderNo == null ? "NULL" : "'" + orderNo.Replace("'", "''") + "'");
                    strSet += ",ruleModify = " + (ruleModify == null ? "NULL" : "'" + ruleModify.Replace("'", "''") + "'");
                    strSet += ",ruleModifyText = " + (ruleModifyText == true ? 1 : 0);
                    strSet += ",total = " + (total == true ? 1 : 0);
                    strSet += ",ruleRead = " + (ruleRead == true ? 1 : 0);
                    strSet += ",joint = " + (joint == true ? 1 : 0);
                    strSet += ",censor = " + (censor == true ? 1 : 0);
                    strSet += ",comment = " + (comment == null ? "NULL" : "'" + comment.Replace("'", "''") + "'");
                    if (Lib.SetField("WebOA_AffairKind", strSet, strCondition))
                    {
                        rst = "节点修改成功！";
                    }
                    else
                    {
                        error = "节点修改失败！";
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported through error, so the caller still receives the JSON
                // wrapper.
                error = ex.Message;
            }
            return "{\"data\":\"" + rst + "\",\"error\":\"" + error + "\"}";
        }

        // 获取表单数据
        [WebMethod]
        public static string getForm(string code)
        {
            string data = Web.Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "code, ruleList, ruleListText, memo", "Code = '" + SqlText(code) + "'"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        // 设置表单数据
        [WebMethod]
        public static string setForm(string code, string ruleList, string ruleListText, string memo)
        {
            string rst = "";
            string error = "";
            // SqlText maps null to '', so null form fields are saved as empty strings rather than
            // NULL as in setData.
            if (Lib.SetField("WebOA_AffairKind", "ruleList = '" + SqlText(ruleList) + "', ruleListText = '" + SqlText(ruleListText) + "', memo = '" + SqlText(memo) + "'", "Code = '" + SqlText(code) + "'"))
            {
                rst = "数据保存成功！"; // 操作成功
            }
            else
            {
                error = "数据保存失败！"; // 操作失败
            }
            return "{\"data\":\"" + rst + "\",\"error\":\"" + error + "\"}";
        }

        // 删除数据
        [WebMethod]
        public static string delData(string code)
        {
            string data = "false";
            // Success means at least one row was deleted. data then becomes the unquoted JSON
            // literal true, and the deletion is logged with the code.
            if (Lib.DEL("WebOA_AffairKind", "Code = '" + SqlText(code) + "'") > 0)
            {
                data = "true";
                //记录日志
                Web.Lib.MyLog("应用日志", 1, "事务办理流程中代码为“" + code + "”的节点删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        #endregion

        // 转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Each single quote is doubled so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
