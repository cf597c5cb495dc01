/*
 * Serves the admin page for WebOA_Lore entries, each of which has ten attachment slots, File0 to
 * File9, holding content, name, type and size. The FormView path mirrors the file page: the mode
 * comes from the query string, Init handlers preset fields, and a save either updates the user's
 * draft row or inserts a new one, then writes a closing script. On binding, the page finds the
 * bound row or the current user's draft, stores its Id in hdfId and emits a startup script listing
 * its attachments. The static web methods let script copy files from WebOA_File rows into free
 * slots, clear a slot, load the kind list, and load or save a row. A draft that setAttach creates
 * is later completed by the form's insert through hdfId.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

namespace Web.App.OA.Lore.Adm
{
    public class Post : Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfKind;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is read from the query string only on the first request.
            if (!IsPostBack)
            {
                switch (Request.QueryString["mode"])
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    // A missing or unknown mode opens the insert form and keeps the Kind query
                    // value in hdfKind.
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        hdfKind.Value = Request.QueryString["Kind"];
                        break;
                }
            }
        }

        /// <summary>
        /// Cancelling an edit returns the FormView to read-only instead of the insert form.
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// The readonly attribute keeps the value posting back while blocking typing.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Requires Session["userData"] to hold a name entry, which is stored as the display name
        /// of the addresser.
        /// </summary>
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> ai = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = ai["name"].ToString();
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// New entries start with order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>
        /// The query string lookup ignores case, so kind and Kind name the same value; nothing is
        /// selected when it is absent.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        /// <summary>
        /// FormView1_DataBound fills hdfId when the user has a draft row, such as one created by
        /// setAttach; the insert then updates that row, so the attachments already stored there
        /// stay with the entry.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (hdfId.Value != "")
            {
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;

                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                // Unlike the file page, this page also carries the order number and priority over.
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Priority"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlPriority")).SelectedValue;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_Addresser")).Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((HiddenField)FormView1.FindControl("hdf_AddresserText")).Value;
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();

                // Cancelling keeps the FormView from adding a second row, so
                // FormView1_ItemInserted is not raised.
                e.Cancel = true;

                // Alerts, refreshes the list tab in the parent frame and reloads this page with
                // the same kind; Response.End stops the page.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaLoreList\");location.href='Post.aspx?kind=" + kind + "';</script>"); Response.End();
            }
        }

        /// <summary>
        /// Reached only when no draft Id was found, so the FormView inserted a new row.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_OaLoreList\");parent.tabpanel.refresh(\"tab_OaLoreItem\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>"); Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update, the active tab in the parent frame is closed.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_OaLore_List\");parent.tabpanel.refresh(\"tab_OaLoreItem\");parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);</script>"); Response.End();
        }

        /// <summary>
        /// Builds the client-side attachment list. With no data item, as in insert mode, the method
        /// looks up the current user's draft and takes its Id into hdfId; with a data item, it uses
        /// the bound row. Each filled slot becomes one JSON object holding the row id, the slot
        /// number, the escaped name and the size formatted by Lib.MaxUnit. For example, with slots
        /// 0 and 3 filled, the array holds two objects, with fid 0 and fid 3.
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            string init = "";
            StringBuilder att = new StringBuilder();

            if (FormView1.DataItem == null)
            {
                // A draft is a row of this user without a Subject; TOP 1 with ORDER BY Id picks
                // the one with the lowest Id if there are several.
                DataRow dr = WebOA.Lib.GetFields("WebOA_Lore", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + SqlText(User.Identity.Name) + "' ORDER BY Id");
            
                // Without a draft, hdfId keeps its value and the form inserts a new row.
                if (dr != null)
                {
                    hdfId.Value = dr["Id"].ToString();
                    for (int j = 0; j <= 9; j++)
                        if (!string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                            att.Append((att.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + j + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + j + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + j + "Size"])) + "\"}");
                }
            }
            else
            {
                hdfId.Value = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Id").ToString();

                DataRowView dr = (DataRowView)FormView1.DataItem;
                
                for (int j = 0; j <= 9; j++)
                    if (!string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                    {
                        // In read-only mode, a label script for the Files element is added once in
                        // front; the JSON object appended is the same in both branches.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(init))
                            { init = "document.getElementById('Files').innerHTML =  ' 附件：';"; }
                            att.Append((att.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + j + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + j + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + j + "Size"])) + "\"}");
                        }
                        else
                        { att.Append((att.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + j + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + j + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + j + "Size"])) + "\"}"); }
                    }
            }

            // No script is registered when no slot holds a file. insertFile gets true as its last
            // argument outside read-only mode and false in read-only mode, where the label script
            // runs first.
            if (att.Length > 0)
            {
                if (string.IsNullOrEmpty(init))
                {
                    init = init + "insertFile('Files','/App/OA/Lore/File.ashx',[" + att + "], true);"; 
                }
                else
                {
                    init = init + ";insertFile('Files','/App/OA/Lore/File.ashx',[" + att + "], false);";
                }
                ClientScript.RegisterStartupScript(GetType(), "", init, true);
            }
        }

        #region 相关方法
        /// <summary>
        /// Copies the first file of each listed WebOA_File row into attachment slots of this entry
        /// and returns a JSON array describing each copied file. srcId is a comma-separated list,
        /// and parts that are not whole numbers are dropped, so "5, x,7" keeps 5 and 7. The source
        /// rows are also limited by the condition WebOA.Lib.MyFiles gives for the current user. ai
        /// counts the source rows already copied.
        /// </summary>
        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string resjson = "";
            int ai = 0;

            StringBuilder ids = new StringBuilder();
            foreach (string part in (srcId ?? "").Split(','))
            {
                long n;
                if (long.TryParse(part.Trim(), out n))
                    ids.Append((ids.Length == 0 ? "" : ",") + n);
            }

            DataTable src = WebOA.Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + ids + ") AND " + WebOA.Lib.MyFiles(System.Web.HttpContext.Current.User.Identity.Name));
            // With no target id, the first source row creates a new WebOA_Lore draft with kind
            // 0001, the current user as addresser and the file in slot 0; SCOPE_IDENTITY returns
            // the new Id, which the slot-filling step below reuses.
            if (ai < src.Rows.Count && id == "")
            {
                string sql = "INSERT INTO WebOA_Lore (Kind,Addresser,File0,File0Name,File0Type,File0Size) VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(WebOA.Lib.ConnWebOA);
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                try
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    // CommandTimeout is in seconds, so copying the content may take up to ten
                    // minutes.
                    cmd.CommandTimeout = 600;
                    cmd.Parameters.AddWithValue("@Addresser", System.Web.HttpContext.Current.User.Identity.Name);
                    cmd.Parameters.AddWithValue("@FileName", src.Rows[ai]["File0Name"]);
                    cmd.Parameters.AddWithValue("@FileType", src.Rows[ai]["File0Type"]);
                    cmd.Parameters.AddWithValue("@FileSize", src.Rows[ai]["File0Size"]);
                    cmd.Parameters.Add("@File", SqlDbType.Image);
                    cmd.Parameters["@File"].Value = src.Rows[ai]["File0"];
                    id = cmd.ExecuteScalar().ToString();
                    resjson = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(src.Rows[ai]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit((long)Convert.ToInt32(src.Rows[ai]["File0Size"])) + "\"}";
                    ai++;
                }
                catch (Exception) { throw; }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            // Any remaining source rows fill the empty slots of the target row in slot order. The
            // slot names are read once, after the insert above, so slot 0 of a new draft already
            // counts as taken. For example, a new draft from srcId 5,7,9 gets its files in slots
            // 0, 1 and 2. Once the ten slots are full, leftover source rows are neither copied nor
            // listed in the result.
            if (ai < src.Rows.Count && id != "")
            {
                DataRow fields = WebOA.Lib.GetFields("WebOA_Lore", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + SqlText(id) + "'");
                for (int i = 0; i <= 9; i++)
                    if (ai < src.Rows.Count && string.IsNullOrEmpty(fields["File" + i + "Name"].ToString()))
                    {
                        // Each slot gets its own UPDATE and connection, with the target columns
                        // chosen by slot number i, while the values always come from the File0
                        // columns of the source row.
                        string sql = "UPDATE WebOA_Lore SET File" + i + " = @File,File" + i + "Name = @FileName,File" + i + "Type = @FileType,File" + i + "Size = @FileSize WHERE id = @Id";
                        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(WebOA.Lib.ConnWebOA);
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                        try
                        {
                            cmd.CommandTimeout = 600;
                            if (conn.State != ConnectionState.Open)
                                conn.Open();
                            cmd.Parameters.AddWithValue("@FileName", src.Rows[ai]["File0Name"]);
                            cmd.Parameters.AddWithValue("@FileType", src.Rows[ai]["File0Type"]);
                            cmd.Parameters.AddWithValue("@FileSize", src.Rows[ai]["File0Size"]);
                            cmd.Parameters.AddWithValue("@Id", id);
                            cmd.Parameters.Add("@File", SqlDbType.Image);
                            cmd.Parameters["@File"].Value = src.Rows[ai]["File0"];
                            cmd.ExecuteScalar();
                            // The first copied file starts the list and later ones are appended
                            // after a comma, so the list can be wrapped in brackets as an array.
                            if (resjson == "")
                            { resjson = "{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(src.Rows[ai]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit((long)Convert.ToInt32(src.Rows[ai]["File0Size"])) + "\"}"; }
                            else
                            { resjson += ",{\"id\":\"" + id + "\",\"fid\":" + i + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(src.Rows[ai]["File0Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit((long)Convert.ToInt32(src.Rows[ai]["File0Size"])) + "\"}"; }
                            ai++;
                        }
                        catch (Exception) { throw; }
                        finally
                        {
                            cmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                    }
            }
            // The array is empty when nothing was copied.
            return "[" + resjson + "]";
        }

        /// <summary>
        /// Clears one attachment slot. fid must be a number from 0 to 9 and id a whole number,
        /// otherwise false is returned without a query. The content, name and type of the slot
        /// become NULL and its size becomes 0, and the result of WebOA.Lib.SetField is returned.
        /// </summary>
        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            int fileNo;
            long key;
            if (!int.TryParse(fid, out fileNo) || fileNo < 0 || fileNo > 9 || !long.TryParse(id, out key))
                return false;
            return WebOA.Lib.SetField("WebOA_Lore", "File" + fileNo + " = NULL, File" + fileNo + "Name = NULL, File" + fileNo + "Type = NULL, File" + fileNo + "Size = 0", "Id = " + key);
        }

        /// <summary>
        /// Builds the same indented list as the file page, but limited by the RuleWrite condition
        /// from Lib.MyRule with 1 as its last argument.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string data = Lib.ToJson(WebOA.Lib.GetTable("WebOA_LoreKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", Lib.MyRule("RuleWrite", System.Web.HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// A blank id loads the current user's draft, and any other id loads the row with that Id;
        /// the database function dbo.MaxUnit formats each slot size before it is returned.
        /// </summary>
        [WebMethod]
        public static string getData(string id)
        {
            string where = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "'";
            return Lib.ToJson(WebOA.Lib.GetTable("WebOA_Lore", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", where));
        }

        /// <summary>
        /// Saves what the script posts and reports the outcome in data or error. A blank id inserts
        /// a row for the session user with censor 1. A numeric id updates the kind, subject and
        /// body of that row and sets censor to 1, while a non-numeric id fails without a query.
        /// </summary>
        [WebMethod]
        public static string setData(string id, string kind, string subject, string body)
        {
            string data = "", error = "";
            if (string.IsNullOrWhiteSpace(id))
            {
                Dictionary<string, string> ai = (Dictionary<string, string>)System.Web.HttpContext.Current.Session["userData"];
                if (WebOA.Lib.Insert("WebOA_Lore", "kind, subject, body, addresser, addresserText, censor", "'" + SqlText(kind) + "','" + SqlText(subject) + "','" + SqlText(body) + "','" + SqlText(ai["user"]) + "','" + SqlText(ai["name"]) + "',1")) { data = "数据保存成功！"; }
                else { error = "数据保存失败！"; }
            }
            else
            {
                long key;
                if (long.TryParse(id, out key) && WebOA.Lib.SetField("WebOA_Lore", "kind = '" + SqlText(kind) + "', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', censor = 1", "id = " + key)) { data = "数据保存成功！"; }
                else { error = "数据保存失败！"; }
            }

            return "{\"data\":\"" + data + "\",\"error\":\"" + error + "\"}";

        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, for example it's
        /// becomes it''s; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
