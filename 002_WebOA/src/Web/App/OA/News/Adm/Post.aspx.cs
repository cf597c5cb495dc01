/*
 * Code-behind for the news posting page: it drives a FormView bound to SqlDataSource1 in read,
 * edit or insert mode, and also exposes page web methods for AJAX clients. Attachments uploaded
 * through setAttach create or extend a WebOA_News row that has no Subject, and that row serves as
 * the current user's draft. FormView1_DataBound and getData find that draft again, and
 * FormView1_ItemInserting turns a pending insert into an update of it when hdfId holds its Id.
 * After a save, SqlDataSource1_Saved or setData notifies readers when both the post and its kind
 * are marked priority. Success handlers write a script that refreshes the parent tabs and then end
 * the response.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace Web.App.OA.News.Adm
{
    public partial class Post : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is chosen only on the first request, so postbacks do not reset a mode that
            // handlers such as UpdateCancelButton_Click have changed.
            if (!IsPostBack)
            {
                // "read" shows the record and "edit" edits it; any other value, including none,
                // opens a blank insert form.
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
                        // Only the insert form remembers the requested kind, in hdfKind.
                        hdfKind.Value = Request.QueryString["Kind"];
                        break;
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null passes through as null, and the callers concatenate the result
        /// into filter or value text.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Returns the FormView to read-only display when an edit is cancelled.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// A readonly attribute stops typing in the browser, but unlike disabled the field's value
        /// is still posted back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Stores the login name, which is also the value the draft lookups compare Addresser with.
        /// </summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            // The display name comes from the forms ticket's UserData, which is parsed as a JSON
            // object of string pairs. A non-forms identity or a missing "name" key makes this
            // handler throw.
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity);
            var serializer = new JavaScriptSerializer();
            var info = serializer.Deserialize<Dictionary<string, string>>(ticket.Ticket.UserData);
            ((HiddenField)sender).Value = info["name"].ToString();
        }

        /// <summary>
        /// Puts the cursor in the subject box when the form loads.
        /// </summary>
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// New posts default to order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        /// <summary>
        /// New posts start with Censor checked.
        /// </summary>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // Preselects the kind named in the query string. The onchange hook runs the client
            // function getKindRule with the newly chosen value.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
            ((DropDownList)sender).Attributes["onchange"] = "getKindRule(this.value);";
        }

        /// <summary>
        /// Runs before the FormView performs its own insert, so it can either replace that insert
        /// or adjust its parameters.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty hdfId means a draft row already exists, set by FormView1_DataBound. The
            // form values are therefore written to that row with an update instead of inserting a
            // second row.
            if (hdfId.Value != "")
            {
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                // Censor is sent as "True" or "False", while Priority below is sent as 1 or 0,
                // e.g. a checked box gives "1".
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Priority"].DefaultValue = Convert.ToInt32(((CheckBox)FormView1.FindControl("cbx_Priority")).Checked).ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Recipients"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRecipients")).Value;
                SqlDataSource1.UpdateParameters["RecipientsText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRecipients")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfAddresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfAddresserText")).Value;
                // original_Id selects the draft row that the update command changes.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();
                // Cancelling stops the FormView's insert, so FormView1_ItemInserted does not run
                // on this path. Response.End then stops page rendering, leaving the written script
                // as the response.
                e.Cancel = true;
                // The script shows a success alert, refreshes the parent's main and news-list
                // tabs, and reloads a blank form for the same kind.
                Response.Write("<script>alert('成功：当前信息发布成功！');parent.tabpanel.refresh(\"tab_Main\");parent.tabpanel.refresh(\"tab_OaNewsList\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
            else
            {
                // On a real insert only Priority is set here, as 1 or 0 from the checkbox.
                SqlDataSource1.InsertParameters["Priority"].DefaultValue = Convert.ToInt32(((CheckBox)FormView1.FindControl("cbx_Priority")).Checked).ToString();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Same success script as the draft-update path, reloading the form for the kind chosen
            // in ddl_Kind.
            Response.Write("<script>alert('成功：当前信息发布成功！');parent.tabpanel.refresh(\"tab_Main\");parent.tabpanel.refresh(\"tab_OaNewsList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an edit the script closes the active tab instead of reloading the form.
            Response.Write("<script>alert('成功：当前信息发布成功！');parent.tabpanel.refresh(\"tab_Main\");parent.tabpanel.refresh(\"tab_OaNewsList\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>");
            Response.End();
        }

        protected void SqlDataSource1_Saved(object sender, SqlDataSourceStatusEventArgs e)
        {
            DbCommand cmd = e.Command;
            if (cmd.Parameters["@Priority"].Value.ToString() == "1")
            {
                string sqlText;
                System.Data.DataRow dr;
                // The kind code is quoted into a filter string, which is why SqlEscape is applied.
                sqlText = "Code = '" + SqlEscape(Convert.ToString(cmd.Parameters["@Kind"].Value)) + "'";
                dr = WebOA.Lib.GetFields("WebOA_NewsKind", "Priority, RuleRead", sqlText);
                if (dr["Priority"].ToString() == "1" && !string.IsNullOrWhiteSpace(dr["RuleRead"].ToString()))
                {
                    // RuleRead is resolved into user lists by Lib.GetUsers. Those lists go to
                    // Lib_wx.messageStock with a message naming the sender and the subject.
                    Dictionary<string, string> users = Lib.GetUsers(dr["RuleRead"].ToString());
                    string content = string.Format("{0} 在【网络办公→信息中心】发布了一条主题为“{1}”的信息，请及时查阅。", cmd.Parameters["@AddresserText"].Value.ToString(), cmd.Parameters["@Subject"].Value.ToString());
                    Lib_wx.messageStock(users["uers"], users["names"], users["phones"], content, "网络办公→信息中心");
                }
            }
        }

        /// <summary>
        /// After binding, fills hdfId and queues client script. The script restores attachment
        /// lists through insertFile and loads kind rules through getKindRule.
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            string sqlText, script = "";
            System.Data.DataRow dr;
            StringBuilder json = new StringBuilder();
            // No data item means the insert form. The user's oldest draft, a WebOA_News row with
            // no Subject, is looked up so that its Id and attachments are reused.
            if (FormView1.DataItem == null)
            {
                sqlText = "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size";
                dr = WebOA.Lib.GetFields("WebOA_News", sqlText, "Subject Is Null AND Addresser = '" + SqlEscape(User.Identity.Name) + "' ORDER BY Id");
                if (dr != null)
                {
                    hdfId.Value = dr["Id"].ToString();
                    // Each post has ten attachment slots, File0 to File9, and a slot is listed
                    // only when its name column is non-empty. For example, files in slots 0 and 3
                    // give two JSON objects, with fid 0 and fid 3.
                    for (int i = 0; i < 10; i++)
                    {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                        {
                            // Names are JavaScript-escaped because the JSON is embedded in script
                            // text; sizes are formatted by Lib.MaxUnit.
                            json.Append((json.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
                // A new form always loads the selected kind's rules on the client.
                script += "getKindRule($('[id$=ddl_Kind]').val());";
            }
            else
            {
                // The bound record's Id is kept in hdfId for later postbacks.
                hdfId.Value = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Id").ToString();
                var drv = (System.Data.DataRowView)FormView1.DataItem;
                for (int i = 0; i < 10; i++)
                {
                    if (!string.IsNullOrEmpty(drv["File" + i + "Name"].ToString()))
                    {
                        if (FormView1.CurrentMode == FormViewMode.Edit)
                        {
                            // In edit mode the Files element gets its label once, before the first
                            // attachment.
                            if (string.IsNullOrEmpty(script))
                            {
                                script = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            json.Append((json.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            json.Append((json.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
                // A record still without a Subject is a draft, so its kind rules are loaded just
                // as for a new form.
                if (string.IsNullOrEmpty(drv["Subject"].ToString()))
                {
                    script += "getKindRule($('[id$=ddl_Kind]').val());";
                }
            }

            if (json.Length > 0)
            {
                // The last insertFile argument is false for an edit page and true otherwise. The
                // leading semicolon separates the call from any script already queued.
                if (FormView1.DefaultMode == FormViewMode.Edit)
                {
                    script += "insertFile('Files','/App/OA/News/File.ashx'," + "[" + json + "], false);";
                }
                else
                {
                    script += ";insertFile('Files','/App/OA/News/File.ashx'," + "[" + json + "], true);";
                }

            }

            if (!String.IsNullOrEmpty(script))
            {
                // A single startup block is registered under the empty key, and addScriptTags
                // wraps it in script tags.
                ClientScript.RegisterStartupScript(GetType(), "", script, true);
            }
        }

        #region 附件上传
        /// <summary>
        /// Copies uploaded files from WebOA_File into the attachment slots of a WebOA_News row and
        /// returns JSON for the slots it filled. id names the news row (blank for none), and srcId
        /// is a comma-separated list of WebOA_File Ids.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string sqlText, json = "";
            int i = 0;
            System.Data.DataTable dt;
            // Every part of srcId must parse as a long before the list is placed in the IN clause.
            // A null, empty or non-numeric list returns "[]" and stores nothing.
            foreach (string part in (srcId ?? "").Split(','))
            {
                long partId;
                if (!long.TryParse(part, out partId))
                {
                    return "[]";
                }
            }
            sqlText = "Id,File0,File0Name,File0Type,File0Size";
            // Lib.MyFiles limits the rows to the current user's files, and i counts the file rows
            // consumed so far.
            dt = WebOA.Lib.GetTable("WebOA_File", sqlText, "Id IN (" + srcId + ") AND " + WebOA.Lib.MyFiles(HttpContext.Current.User.Identity.Name));
            if (i < dt.Rows.Count)
            {
                // Without an id, the first file creates a new draft row with kind '0001', no
                // Subject and the file in slot 0. SCOPE_IDENTITY returns the new Id, so the
                // remaining files join the same row.
                if (id == "")
                {
                    sqlText = "INSERT INTO WebOA_News (Kind,Addresser,File0,File0Name,File0Type,File0Size)";
                    sqlText += " VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize);";
                    sqlText += " SELECT SCOPE_IDENTITY()";
                    SqlConnection conn = new SqlConnection(WebOA.Lib.ConnWebOA);
                    SqlCommand cmd = new SqlCommand(sqlText, conn);
                    try
                    {
                        if (conn.State != System.Data.ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        cmd.CommandTimeout = 600;
                        cmd.Parameters.Add("@File", System.Data.SqlDbType.Image);
                        cmd.Parameters["@File"].Value = dt.Rows[i]["File0"];
                        cmd.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                        cmd.Parameters.AddWithValue("@FileName", dt.Rows[i]["File0Name"]);
                        cmd.Parameters.AddWithValue("@FileType", dt.Rows[i]["File0Type"]);
                        cmd.Parameters.AddWithValue("@FileSize", dt.Rows[i]["File0Size"]);
                        id = cmd.ExecuteScalar().ToString();
                        json = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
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
            // Remaining files fill the row's empty slots in order from 0 to 9; files beyond the
            // free slots are neither stored nor returned.
            if (i < dt.Rows.Count)
            {
                if (id != "")
                {
                    System.Data.DataRow dr;
                    sqlText = "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name";
                    // Slot names are read once, before the loop, and slot 0 filled just above
                    // already shows as taken. With srcId "5,6,7" and a blank id, the three files
                    // land in slots 0, 1 and 2, and three JSON objects are returned.
                    dr = WebOA.Lib.GetFields("WebOA_News", sqlText, "id = '" + SqlEscape(id) + "'");
                    for (int j = 0; j < 10; j++)
                    {
                        if (i < dt.Rows.Count)
                        {
                            if (string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                            {
                                sqlText = "UPDATE WebOA_News SET File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = @FileSize WHERE id = @Id";
                                SqlConnection conn = new SqlConnection(WebOA.Lib.ConnWebOA);
                                SqlCommand cmd = new SqlCommand(sqlText, conn);
                                try
                                {
                                    cmd.CommandTimeout = 600;
                                    if (conn.State != System.Data.ConnectionState.Open)
                                    {
                                        conn.Open();
                                    }
                                    cmd.Parameters.Add("@File", System.Data.SqlDbType.Image);
                                    // Each WebOA_File row holds its content in File0, whatever
                                    // slot it is copied into here.
                                    cmd.Parameters["@File"].Value = dt.Rows[i]["File0"];
                                    cmd.Parameters.AddWithValue("@FileName", dt.Rows[i]["File0Name"]);
                                    cmd.Parameters.AddWithValue("@FileType", dt.Rows[i]["File0Type"]);
                                    cmd.Parameters.AddWithValue("@FileSize", dt.Rows[i]["File0Size"]);
                                    cmd.Parameters.AddWithValue("@Id", id);
                                    cmd.ExecuteScalar();
                                    if (json == "")
                                    {
                                        json = "{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
                                    }
                                    else
                                    {
                                        json += ",{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dt.Rows[i]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt32(dt.Rows[i]["File0Size"])) + "\"}";
                                    }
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
                }
            }
            return "[" + json + "]";
        }

        /// <summary>
        /// Clears one attachment slot. fid must be 0 to 9 and id a whole number, otherwise false is
        /// returned without touching the table. The slot's columns become NULL and its size 0, and
        /// the result is whatever Lib.SetField returns.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static bool delFile(string id, string fid)
        {
            int fidValue;
            long idValue;
            if (!int.TryParse(fid, out fidValue) || fidValue < 0 || fidValue > 9 || !long.TryParse(id, out idValue))
            {
                return false;
            }
            return WebOA.Lib.SetField("WebOA_News", "File" + fidValue + " = NULL, File" + fidValue + "Name = NULL, File" + fidValue + "Type = NULL, File" + fidValue + "Size = 0", "Id = " + idValue);
        }
        #endregion

        #region 公告类别信息
        /// <summary>
        /// Returns the read rule, its text and the priority flag of the kind whose Code matches, as
        /// JSON from Lib.ToJson.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string GetKindRule(string kind)
        {
            return Lib.ToJson(WebOA.Lib.GetTable("WebOA_NewsKind", "ruleRead,ruleReadText,priority", "Code = '" + SqlEscape(kind) + "'"));
        }

        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            string sqlText;
            // Lists kinds the user may write to, by Lib.MyRule on RuleWrite, that have Censor 1,
            // ordered by Code. Each name is indented by Len(Code)/4-1 full-width spaces, so a
            // 4-character code gets none and an 8-character code gets one.
            sqlText = "code, Replicate('　',Len([Code])/4-1)+[Name] as name";
            string json = Lib.ToJson(WebOA.Lib.GetTable("WebOA_NewsKind", sqlText, Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code"));
            // The list is wrapped as {"data":...,"error":""}.
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        #endregion

        #region 信息数据
        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            string sqlText = "";
            // A blank id selects the current user's draft row (no Subject); otherwise the row with
            // that Id is used. One row at most is returned, with slot sizes formatted by the SQL
            // function dbo.MaxUnit.
            if (string.IsNullOrWhiteSpace(id))
            {
                sqlText = "Subject Is Null AND Addresser = '" + SqlEscape(HttpContext.Current.User.Identity.Name) + "'";
            }
            else
            {
                sqlText = "Id = '" + SqlEscape(id) + "'";
            }
            return Lib.ToJson(WebOA.Lib.GetTable("WebOA_News", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", sqlText));
        }

        [System.Web.Services.WebMethod]
        public static string setData(string id, string recipientsText, string recipients, string kind, string subject, string body, bool priority)
        {
            string sqlText, msg = "", error = "";
            // A blank or whitespace body is stored as an empty string.
            body = string.IsNullOrWhiteSpace(body) ? "" : body;
            var ticket = (HttpContext.Current.User.Identity as FormsIdentity);
            var serializer = new JavaScriptSerializer();
            var info = serializer.Deserialize<Dictionary<string, string>>(ticket.Ticket.UserData);
            // A blank id always inserts a new row with censor 1 and the sender's login and display
            // name from the ticket. A given id must parse as a long, or the save is reported as
            // failed.
            if (string.IsNullOrWhiteSpace(id))
            {
                sqlText = "'" + SqlEscape(recipientsText) + "','" + SqlEscape(recipients) + "','" + SqlEscape(kind) + "','" + SqlEscape(subject) + "','" + SqlEscape(body) + "','" + SqlEscape(info["user"]) + "','" + SqlEscape(info["name"]) + "',1";
                if (WebOA.Lib.Insert("WebOA_News", "recipientsText, recipients, kind, subject, body, addresser, addresserText, censor", sqlText))
                {
                    msg = "数据保存成功！";
                }
                else
                {
                    error = "数据保存失败！";
                }
            }
            else
            {
                long idValue;
                sqlText = "recipientsText = '" + SqlEscape(recipientsText) + "', recipients = '" + SqlEscape(recipients) + "', kind = '" + SqlEscape(kind) + "', subject = '" + SqlEscape(subject) + "', body = '" + SqlEscape(body) + "', censor = 1";
                if (long.TryParse(id, out idValue) && WebOA.Lib.SetField("WebOA_News", sqlText, "id = " + idValue))
                {
                    msg = "数据保存成功！";
                }
                else
                {
                    error = "数据保存失败！";
                }
            }

            // The notification follows the same rule as SqlDataSource1_Saved: priority was
            // requested, the save succeeded, and the kind has Priority 1 and a non-blank RuleRead.
            if (priority && msg == "数据保存成功！")
            {
                sqlText = "Code = '" + SqlEscape(kind) + "'";
                System.Data.DataRow dr = WebOA.Lib.GetFields("WebOA_NewsKind", "Priority, RuleRead", sqlText);
                if (dr["Priority"].ToString() == "1" && !string.IsNullOrWhiteSpace(dr["RuleRead"].ToString()))
                {
                    Dictionary<string, string> users = Lib.GetUsers(dr["RuleRead"].ToString());
                    string content = string.Format("{0} 在【网络办公→信息中心】发布了一条主题为“{1}”的信息，请及时查阅。", info["name"].ToString(), subject);
                    Lib_wx.messageStock(users["uers"], users["names"], users["phones"], content, "网络办公→信息中心");
                }
            }
            // Exactly one of data and error is non-empty, and both hold fixed messages.
            return "{\"data\":\"" + msg + "\",\"error\":\"" + error + "\"}";
        }
        #endregion
    }
}
