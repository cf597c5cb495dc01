/*
 * Edits help documents stored in system_Help. A FormView bound to SqlDataSource1 shows, edits or
 * inserts a row chosen by the mode query value, while static web methods let script read, save and
 * attach files. Attachments occupy ten slot column groups, File0 to File9, on the document row. A
 * row with a null Subject owned by the current user acts as a draft: data binding finds it and
 * stores its Id in hdfId, and a later insert becomes an update of that row. CanModify limits
 * attachment deletion and script saves of an existing row to its Addresser or a manager of its
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using System.Data.SqlClient;

namespace Web.App.Sys.Help
{
    public partial class Post : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is set only on the first request; on postbacks the FormView keeps whatever
            // mode it has reached.
            if (!IsPostBack)
            {
                // "read" gives read-only and "edit" gives edit. Any other value, including a
                // missing one, opens the insert form.
                switch (Request.QueryString["mode"])
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }
        // 转义 SQL 字符串中的单引号
        private static string Sql(string value)
        {
            // Null becomes an empty string, and each apostrophe is doubled so the value can sit
            // inside a '...' literal: it's becomes it''s.
            return value == null ? "" : value.Replace("'", "''");
        }
        // 当前用户是否为文档发布人或种类管理者
        private static bool CanModify(string id)
        {
            // If no row has this id, the result is false. The Addresser check ignores case; if it
            // fails, the kind's manage rule decides.
            DataRow dr = Lib.GetFields("system_Help", "Addresser,Kind", "Id = '" + Sql(id) + "'");
            if (dr == null) return false;
            return string.Equals(dr["Addresser"].ToString(), HttpContext.Current.User.Identity.Name, StringComparison.OrdinalIgnoreCase) || InRuleManage(dr["Kind"].ToString());
        }
        // 删除附件
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int f;
            // Only slots 0 to 9 exist. Non-numeric or out-of-range fid values return false before
            // any database access. Clearing a slot sets its size to 0 rather than NULL.
            if (!int.TryParse(fid, out f) || f < 0 || f > 9) return false;
            if (!CanModify(id)) return false;
            return Lib.SetField("system_Help", "File" + f + " = NULL, File" + f + "Name = NULL, File" + f + "Type = NULL, File" + f + "Size = 0", "Id = '" + Sql(id) + "'");
        }
        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            // Reads the RuleManage text of the kind whose Code matches and passes it to Lib.InRule
            // with the current user name and 1. The method is also exposed to script.
            string ruleManage = Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + Sql(kind) + "'");
            return Lib.InRule(ruleManage, HttpContext.Current.User.Identity.Name, 1);
        }
        // 关闭命令按钮中转
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }
        // 设置无索引的文本为只读
        protected void Readonly_Init(object sender, EventArgs e)
        {
            // Setting the HTML attribute rather than the ReadOnly property keeps the box
            // uneditable in the browser while its posted text is still loaded on postback, which
            // ReadOnly would ignore.
            TextBox tb = (TextBox)sender;
            tb.Attributes["readonly"] = "true";
        }
        // 设置用户工号初始值
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            HiddenField hdfUser = (HiddenField)sender;
            hdfUser.Value = this.User.Identity.Name;
        }
        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            // Requires the identity to be a FormsIdentity whose ticket UserData is a JSON object
            // with a "name" key.
            Dictionary<string, string> info = jss.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
            HiddenField hdfUserText = (HiddenField)sender;
            hdfUserText.Value = info["name"].ToString();
        }
        // 设置工号初始值
        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField hdfUser = (HiddenField)sender;
            hdfUser.Value = this.User.Identity.Name;
        }
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            Dictionary<string, string> info = jss.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
            HiddenField hdfUserText = (HiddenField)sender;
            hdfUserText.Value = info["name"].ToString();
        }
        // 序号初始化
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // New documents start with order number 999.
            tb.Text = "999";
        }
        // 设置布告审核初始值
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            cb.Checked = true;
        }
        // 设置布告标题焦点
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Focus();
        }
        // 设置种类初始值
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (Request.QueryString["kind"] != null)
            {
                DropDownList ddl = (DropDownList)sender;
                // A kind passed in the query string is preselected. Whichever kind is chosen,
                // changing it calls the page script setCensor with the new value.
                ddl.SelectedValue = Request.QueryString["kind"].ToString();
            }
            DropDownList ddlKind = (DropDownList)sender;
            ddlKind.Attributes["onchange"] = "setCensor(this.value);";
        }
        // 添加保存前
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty hdfId means data binding found a draft row. The insert is then turned
            // into an update of that row: each form field is copied into SqlDataSource1's update
            // parameters, and original_Id identifies the row.
            if (hdfId.Value != "")
            {
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = ((DropDownList)FormView1.FindControl("ddl_Team")).SelectedValue;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                // The bool is stored as the text "True" or "False".
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Url")).Text;
                SqlDataSource1.UpdateParameters["Source"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Source")).Text;
                SqlDataSource1.UpdateParameters["Author"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Author")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = hdfUser.Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = hdfUserText.Value;
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();
                // Cancelling stops the data source's insert, so the draft row is filled in place
                // instead of a second row being created.
                e.Cancel = true;
                // The kind is URL-encoded for the query string and then JavaScript-encoded because
                // it sits inside a script string. The page reloads as a fresh insert form for the
                // same kind.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(kind)) + "';</script>");
                Response.End();
            }
        }
        // 添加保存后
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // This is reached only when no draft row existed, so the insert ran normally.
            string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(kind)) + "';</script>");
            Response.End();
        }
        // 更新保存后
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // Reloads the same URL after the tab list is refreshed.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href=location.href;</script>");
            Response.End();
        }
        // 设置解除和审核不可用
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            string file = "";
            DropDownList ddlKind;
            CheckBox cbxCensor;
            // Outside read-only mode, the censor box is checked only when the current user manages
            // the selected kind.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                ddlKind = (((FormView)sender).FindControl("ddl_Kind") as DropDownList);
                cbxCensor = (((FormView)sender).FindControl("cbx_Censor") as CheckBox);
                cbxCensor.Checked = Lib.InRule(Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + Sql(ddlKind.SelectedValue) + "'"), this.User.Identity.Name, 1);
                // disabled in the browser only: Mono ignores the post of a control disabled on the server, which setCensor enables
                if (!cbxCensor.Checked) cbxCensor.InputAttributes["disabled"] = "disabled";
            }
            file = "";
            StringBuilder sb = new StringBuilder();
            // DataItem is null when no record is bound, as in insert mode. The code then looks up
            // the draft: the lowest-Id row with a null Subject whose Addresser is the current
            // user.
            if (FormView1.DataItem == null)
            {
                DataRow dr = Lib.GetFields("system_Help", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + Sql(this.User.Identity.Name) + "' ORDER BY Id");
                if (dr != null)
                {
                    // 保存锁定的ID,以保证只有唯一记录且不被破坏
                    hdfId.Value = dr["Id"].ToString();
                    // Each filled slot becomes one JSON object. If slots 0 and 3 hold files, two
                    // objects with fid 0 and fid 3 are joined by a comma.
                    for (int i = 0; i <= 9; i++)
                    {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                        {
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                DataRowView drv = (DataRowView)FormView1.DataItem;
                hdfId.Value = drv["Id"].ToString();
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(drv["File" + i + "Name"].ToString()))
                    {
                        // In read-only mode the first filled slot also queues a script that writes
                        // a label into the Files element. Both branches append the same object.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(file))
                            {
                                file = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            if (sb.Length > 0)
            {
                // The last argument to insertFile is true outside read-only mode and false in it.
                // In read-only mode the call follows the label script.
                if (string.IsNullOrEmpty(file))
                {
                    file+= "insertFile('Files','/Help/File.ashx',["+sb+"], true);";
                }
                else
                {
                    file+= ";insertFile('Files','/Help/File.ashx',[" + sb + "], false);";
                }
                // The script is registered under an empty key, and the final true wraps it in
                // script tags.
                ClientScript.RegisterStartupScript(this.GetType(), "", file, true);
            }
        }
        [WebMethod]
        //数据操作
        public static string setAttach(string id, string srcId)
        {
            string res = "";
            int i = 0;
            string ids = "";
            // srcId is a comma list of row ids. Entries that do not parse as numbers are dropped,
            // and the parsed numbers are rejoined, so "5, x,9" gives "5,9".
            foreach (string s in (srcId ?? "").Split(','))
            {
                long n;
                if (long.TryParse(s.Trim(), out n))
                    ids += (ids == "" ? "" : ",") + n;
            }
            DataTable dt = Lib.GetTable("system_Help", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + ids + ")");
            // i counts source rows already copied. With no target id, the first source row's slot
            // 0 becomes a new document of kind 0001 owned by the user. SCOPE_IDENTITY returns its
            // Id, which then becomes the target for the remaining rows.
            if (i < dt.Rows.Count && id == "")
            {
                string sqlString = "INSERT INTO system_Help (Kind,Addresser,File0,File0Name,File0Type,File0Size) VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(sqlString, conn);
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();
                    // Allows up to 600 seconds, since the command carries a whole file.
                    cmd.CommandTimeout = 600;
                    // Declaring the Image type directly keeps the binary value from being typed by
                    // inference.
                    cmd.Parameters.Add("@File", SqlDbType.Image);
                    cmd.Parameters["@File"].Value = dt.Rows[i]["File0"];
                    cmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                    cmd.Parameters.AddWithValue("@FileName", dt.Rows[i]["File0Name"]);
                    cmd.Parameters.AddWithValue("@FileType", dt.Rows[i]["File0Type"]);
                    cmd.Parameters.AddWithValue("@FileSize", dt.Rows[i]["File0Size"]);
                    id = cmd.ExecuteScalar().ToString();
                    res = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
                    i++;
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
            // Remaining source rows fill the target's empty slots in order from 0 to 9. If slots 0
            // and 1 are used and three rows remain, they go to slots 2, 3 and 4. Rows beyond the
            // free slots are not copied.
            if (i < dt.Rows.Count && id != "")
            {
                DataRow dr = Lib.GetFields("system_Help", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + Sql(id) + "'");
                for (int f = 0; f <= 9; f++)
                {
                    if (i < dt.Rows.Count && string.IsNullOrEmpty(dr["File" + f + "Name"].ToString()))
                    {
                        // The slot number comes only from the loop counter, so just File0 to File9
                        // can be named.
                        string sqlString = "UPDATE system_Help SET File" + f + " = @File,File" + f + "Name = @FileName,File" + f + "Type = @FileType,File" + f + "Size = @FileSize WHERE id = @Id";
                        SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                        SqlCommand cmd = new SqlCommand(sqlString, conn);
                        try
                        {
                            cmd.CommandTimeout = 600;
                            if (conn.State != ConnectionState.Open) conn.Open();
                            cmd.Parameters.Add("@File", SqlDbType.Image);
                            cmd.Parameters["@File"].Value = dt.Rows[i]["File0"];
                            cmd.Parameters.AddWithValue("@FileName", dt.Rows[i]["File0Name"]);
                            cmd.Parameters.AddWithValue("@FileType", dt.Rows[i]["File0Type"]);
                            cmd.Parameters.AddWithValue("@FileSize", dt.Rows[i]["File0Size"]);
                            cmd.Parameters.AddWithValue("@Id", id ?? "");
                            cmd.ExecuteScalar();
                            // Each copied file adds one JSON object, comma-separated. The return
                            // statement wraps them in brackets.
                            if (res == "")
                                res = "{\"id\":\"" + id + "\",\"fid\":" + f + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
                            else
                                res+=",{\"id\":\"" + id + "\",\"fid\":" + f + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
                            i++;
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
                }
            }
            // Returns "[]" when nothing was copied.
            return "[" + res + "]";
        }
        [WebMethod]
        //数据操作
        public static bool delFile(string id, string fid)
        {
            // Applies the same checks and update as DelFile.
            int f;
            if (!int.TryParse(fid, out f) || f < 0 || f > 9) return false;
            if (!CanModify(id)) return false;
            return Lib.SetField("system_Help", "File" + f + " = NULL, File" + f + "Name = NULL, File" + f + "Type = NULL, File" + f + "Size = 0", "Id = '" + Sql(id) + "'");
        }
        [WebMethod]
        // 查询种类
        public static string getKind()
        {
            // Lists only kinds that pass the user's RuleWrite rule and have Censor 1, indented by
            // depth in the same way as the contact kinds.
            string data = Lib.ToJson(Lib.GetTable("system_HelpKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Lib.MyRule("RuleWrite",HttpContext.Current.User.Identity.Name,1)+ " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        [WebMethod]
        // 查询内容
        public static string getData(string id)
        {
            // A blank id loads the current user's draft (null Subject); otherwise the row with
            // that id is loaded.
            string w = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + Sql(HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + Sql(id) + "'";
            // Sizes are formatted by dbo.MaxUnit in the query itself, and TOP 1 limits the result
            // to a single row.
            string data = Lib.ToJson(Lib.GetTable("system_Help", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", w));
            return data;
        }
        [WebMethod]
        // 保存内容
        public static string setData(string id, string kind, string subject, string body)
        {
            string res = "";
            string err = "";
            // A blank id inserts a new row with Censor 1, taking the owner's id and name from the
            // ticket's "user" and "name" keys. Every text value passes through Sql before being
            // placed inline.
            if (string.IsNullOrWhiteSpace(id))
            {
                JavaScriptSerializer jss = new JavaScriptSerializer();
                Dictionary<string, string> info = jss.Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
                if (Lib.Insert("system_Help", "kind, subject, body, addresser, addresserText, censor", "'" + Sql(kind) + "','" + Sql(subject) + "','" + Sql(body) + "','" + Sql(info["user"]) + "','" + Sql(info["name"]) + "',1"))
                    res = "数据保存成功！";
                else
                    err = "数据保存失败！";
            }
            else
            {
                // CanModify runs first, and && skips the update when it fails. A denied update and
                // a failed update give the same error message.
                if (CanModify(id) && Lib.SetField("system_Help", "kind = '" + Sql(kind) + "', subject = '" + Sql(subject) + "', body = '" + Sql(body) + "', censor = 1", "id = '" + Sql(id) + "'"))
                    res = "数据保存成功！";
                else
                    err = "数据保存失败！";
            }
            // Both messages are fixed texts without quotes, so they are placed into the JSON
            // unencoded.
            return "{\"data\":\"" + res + "\",\"error\":\"" + err + "\"}";
        }
    }
}
