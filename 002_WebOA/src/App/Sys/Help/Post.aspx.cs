/*
 * Edits help documents stored as rows of system_Help, each with ten attachment slots File0..File9,
 * each holding content, Name, Type and Size columns. A FormView bound to SqlDataSource1 shows a
 * document read-only, for editing or for insert according to the query string. Static WebMethods
 * let client script load, save, copy and delete attachments. Uploads can create a draft row (null
 * Subject, owned by the current user) before the text is saved; DataBound and getData find that
 * draft, and ItemInserting turns the insert into an update of it. Edit rights come from CanEdit:
 * the row's Addresser, or a user passing the kind's RuleManage rule. Text placed into SQL strings
 * passes through SqlText or SqlIdList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.Sys.Help
{
    public class Post : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfUser;
        protected HiddenField hdfUserText;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Mode is chosen only on the first request, so a mode set during a postback, such as
            // by UpdateCancelButton_Click, is not overwritten.
            if (!IsPostBack)
            {
                // "read" gives read-only and "edit" gives edit; any other value or a missing
                // parameter gives insert.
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

        /// <summary>
        /// Parses the JSON stored in the forms ticket's UserData; the keys "name", "user" and
        /// "size" are read elsewhere. Because of the as cast, a non-forms identity ends in a
        /// NullReferenceException at identity.Ticket.
        /// </summary>
        private static Dictionary<string, string> GetUserData()
        {
            FormsIdentity identity = HttpContext.Current.User.Identity as FormsIdentity;
            return new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(identity.Ticket.UserData);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only comma-separated pieces that parse as long, re-rendered as numbers: "12, x,7"
        /// gives "12,7". Input that is all invalid gives "", and null gives null.
        /// </summary>
        private static string SqlIdList(string value)
        {
            if (value == null) return null;
            List<string> ids = new List<string>();
            foreach (string part in value.Split(','))
            {
                long number;
                if (long.TryParse(part.Trim(), out number)) ids.Add(number.ToString());
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Returns false when either argument does not parse or CanEdit denies access. Otherwise it
        /// blanks the four columns of slot fid, setting Size to 0; for example fid "3" clears
        /// File3, File3Name, File3Type and File3Size. The result is that of Web.Lib.SetField.
        /// </summary>
        private static bool ClearFile(string id, string fid)
        {
            long mId;
            int mFid;
            if (!long.TryParse(id, out mId) || !int.TryParse(fid, out mFid) || !CanEdit(mId)) return false;
            return Web.Lib.SetField("system_Help", "File" + mFid + " = NULL, File" + mFid + "Name = NULL, File" + mFid + "Type = NULL, File" + mFid + "Size = 0", "Id = " + mId);
        }

        /// <summary>
        /// False when no row has this Id. True when the current user is the row's Addresser or
        /// passes the RuleManage rule of the row's Kind.
        /// </summary>
        private static bool CanEdit(long id)
        {
            DataRow mRow = Web.Lib.GetFields("system_Help", "Addresser,Kind", "Id = " + id);
            return mRow != null && (Convert.ToString(mRow["Addresser"]) == HttpContext.Current.User.Identity.Name || InRuleManage(Convert.ToString(mRow["Kind"])));
        }

        /// <summary>
        /// Exposed to client script; same behaviour as delFile below.
        /// </summary>
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            return ClearFile(id, fid);
        }

        /// <summary>
        /// Looks up the RuleManage value of the kind whose Code matches and passes it, with the
        /// user name and 1, to Web.Lib.InRule.
        /// </summary>
        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            return Web.Lib.InRule(Web.Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + SqlText(kind) + "'"), HttpContext.Current.User.Identity.Name, 1);
        }

        /// <summary>
        /// Returns the form to read-only view after an edit is cancelled.
        /// </summary>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// Adds the HTML readonly attribute, so the browser keeps the user from typing into the
        /// box.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Records the login name of the user editing the form.
        /// </summary>
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        /// <summary>
        /// Stores the display name from the ticket's "name" entry; a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = GetUserData()["name"].ToString();
        }

        /// <summary>
        /// Same value as hdfUser_Init, for the form's own Addresser field.
        /// </summary>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = GetUserData()["name"].ToString();
        }

        /// <summary>
        /// New documents default to order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        /// <summary>
        /// Only an initial value; FormView1_DataBound overwrites it in edit and insert modes.
        /// </summary>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// Preselects the kind given in the query string and wires the client setCensor function to
        /// run on change.
        /// </summary>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            DropDownList mKind = (DropDownList)sender;
            if (Request.QueryString["kind"] != null)
            {
                mKind.SelectedValue = Request.QueryString["kind"].ToString();
            }
            mKind.Attributes["onchange"] = "setCensor(this.value);";
        }

        /// <summary>
        /// When DataBound found a draft row, hdfId holds its Id. The insert is then done as an
        /// update of that row with the form's values, so attachments already uploaded to the draft
        /// stay with it. With hdfId empty, the normal insert runs and ItemInserted follows.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (hdfId.Value != "")
            {
                string mKind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = mKind;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = ((DropDownList)FormView1.FindControl("ddl_Team")).SelectedValue;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Url")).Text;
                SqlDataSource1.UpdateParameters["Source"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Source")).Text;
                SqlDataSource1.UpdateParameters["Author"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Author")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = hdfUser.Value;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = hdfUserText.Value;
                // original_Id selects the draft row the update writes to.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = hdfId.Value;
                SqlDataSource1.Update();
                // Cancelling stops SqlDataSource1 from also inserting a second row.
                e.Cancel = true;
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + mKind + "';</script>");
                // Ends the response so only the alert-and-redirect script is sent; the redirect
                // keeps the chosen kind for the next document.
                Response.End();
            }
        }

        /// <summary>
        /// Runs only after a real insert, i.e. when no draft existed.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // Reloads the same URL so the updated record is shown.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href=location.href;</script>");
            Response.End();
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // In edit and insert modes the censor box ends up checked and enabled only when the
            // user passes the selected kind's RuleManage rule; otherwise it is unchecked and
            // disabled.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                DropDownList mKind = ((FormView)sender).FindControl("ddl_Kind") as DropDownList;
                CheckBox mCensor = ((FormView)sender).FindControl("cbx_Censor") as CheckBox;
                mCensor.Checked = Web.Lib.InRule(Web.Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + SqlText(mKind.SelectedValue) + "'"), User.Identity.Name, 1);
                mCensor.Enabled = mCensor.Checked;
            }
            string mScript = "";
            StringBuilder mJson = new StringBuilder();
            // No data key means nothing is bound (insert mode), so the user's oldest draft (lowest
            // Id with null Subject) is loaded to resume its attachments.
            if (FormView1.DataKey.Value == null)
            {
                DataRow mRow = Web.Lib.GetFields("system_Help", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + SqlText(User.Identity.Name) + "' ORDER BY Id");
                if (mRow != null)
                {
                    // Saving this Id lets FormView1_ItemInserting update the draft instead of
                    // inserting.
                    hdfId.Value = mRow["Id"].ToString();
                    for (int f = 0; f <= 9; f++)
                    {
                        if (!string.IsNullOrEmpty(mRow["File" + f + "Name"].ToString()))
                        {
                            // Each filled slot adds one entry, e.g.
                            // {"id":"42","fid":3,"fileName":"a.doc","fileSize":"..."}; the size
                            // text comes from Web.Lib.MaxUnit and the name is JavaScript-escaped.
                            mJson.Append((mJson.Length == 0 ? "" : ",") + "{\"id\":\"" + mRow["id"] + "\",\"fid\":" + f + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(mRow["File" + f + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(mRow["File" + f + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView mView = (DataRowView)FormView1.DataItem;
                for (int f = 0; f <= 9; f++)
                {
                    if (!string.IsNullOrEmpty(mView["File" + f + "Name"].ToString()))
                    {
                        // In read-only mode the first attachment found also prepends a script that
                        // writes the label into the Files element, once only.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly && string.IsNullOrEmpty(mScript))
                        {
                            mScript = "document.getElementById('Files').innerHTML =  ' 附件：';";
                        }
                        mJson.Append((mJson.Length == 0 ? "" : ",") + "{\"id\":\"" + mView["id"] + "\",\"fid\":" + f + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(mView["File" + f + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(mView["File" + f + "Size"])) + "\"}");
                    }
                }
            }
            if (mJson.Length > 0)
            {
                // mScript is empty here only outside read-only mode, so insertFile gets true for
                // editable forms and false for read-only ones.
                if (string.IsNullOrEmpty(mScript))
                {
                    mScript = mScript + "insertFile('Files','/Help/File.ashx',[" + mJson + "], true);";
                }
                else
                {
                    mScript = mScript + ";insertFile('Files','/Help/File.ashx',[" + mJson + "], false);";
                }
                // Registered only when there is at least one attachment; the empty key lets a
                // single script of this type be registered.
                ClientScript.RegisterStartupScript(GetType(), "", mScript, true);
            }
        }

        /// <summary>
        /// Copies the slot-0 attachment of each source row in srcId into document id and returns a
        /// JSON array of the entries added. When id is empty, the first source creates a new row
        /// (Kind '0001', owned by the current user) and later sources fill that row's free slots.
        /// Sources beyond the free slots are skipped.
        /// </summary>
        [WebMethod]
        public static string setAttach(string id, string srcId)
        {
            string mJson = "";
            int mIndex = 0;
            // Only slot 0 of each source row is read, and srcId is reduced to numeric ids before
            // it is placed in the IN list.
            DataTable mSource = Web.Lib.GetTable("system_Help", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + SqlIdList(srcId) + ")");
            // mIndex counts sources consumed so far and is shared by both branches.
            if (mIndex < mSource.Rows.Count && id == "")
            {
                DataRow mRow = mSource.Rows[mIndex];
                SqlConnection mCon = new SqlConnection(Web.Lib.ConnWeb);
                SqlCommand mCom = new SqlCommand("INSERT INTO system_Help (Kind,Addresser,File0,File0Name,File0Type,File0Size) VALUES('0001',@Addresser,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()", mCon);
                try
                {
                    if (mCon.State != ConnectionState.Open) mCon.Open();
                    mCom.CommandTimeout = 600;
                    mCom.Parameters.Add("@File", SqlDbType.Image);
                    mCom.Parameters["@File"].Value = mRow["File0"];
                    mCom.Parameters.AddWithValue("@Addresser", HttpContext.Current.User.Identity.Name);
                    mCom.Parameters.AddWithValue("@FileName", mRow["File0Name"]);
                    mCom.Parameters.AddWithValue("@FileType", mRow["File0Type"]);
                    mCom.Parameters.AddWithValue("@FileSize", mRow["File0Size"]);
                    // SCOPE_IDENTITY returns the new row's Id. The branch below then reads that
                    // row, finds slot 0 taken and continues at slot 1: with three sources and an
                    // empty id, they land in slots 0, 1 and 2.
                    id = mCom.ExecuteScalar().ToString();
                    mJson = "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(mRow["File0Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(Convert.ToInt32(mRow["File0Size"]))) + "\"}";
                    mIndex++;
                }
                finally
                {
                    mCom.Dispose();
                    mCon.Close();
                    mCon.Dispose();
                }
            }
            if (mIndex < mSource.Rows.Count && id != "")
            {
                // The target's slot names are read once; the loop fills gaps in slot order, so a
                // row with slots 0 and 2 used takes the next sources into 1, then 3.
                DataRow mTarget = Web.Lib.GetFields("system_Help", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + SqlText(id) + "'");
                for (int f = 0; f <= 9; f++)
                {
                    // A slot counts as free when its Name is empty, and the loop stops filling
                    // once all sources are used.
                    if (mIndex < mSource.Rows.Count && string.IsNullOrEmpty(mTarget["File" + f + "Name"].ToString()))
                    {
                        DataRow mRow = mSource.Rows[mIndex];
                        SqlConnection mCon = new SqlConnection(Web.Lib.ConnWeb);
                        // Only the slot number is built into the SQL text; the file data and the
                        // Id are passed as parameters.
                        SqlCommand mCom = new SqlCommand("UPDATE system_Help SET File" + f + " = @File,File" + f + "Name = @FileName,File" + f + "Type = @FileType,File" + f + "Size = @FileSize WHERE id = @Id", mCon);
                        try
                        {
                            mCom.CommandTimeout = 600;
                            if (mCon.State != ConnectionState.Open) mCon.Open();
                            mCom.Parameters.Add("@File", SqlDbType.Image);
                            mCom.Parameters["@File"].Value = mRow["File0"];
                            mCom.Parameters.AddWithValue("@FileName", mRow["File0Name"]);
                            mCom.Parameters.AddWithValue("@FileType", mRow["File0Type"]);
                            mCom.Parameters.AddWithValue("@FileSize", mRow["File0Size"]);
                            mCom.Parameters.AddWithValue("@Id", (object)id ?? DBNull.Value);
                            mCom.ExecuteScalar();
                            mJson += (mJson == "" ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + f + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(mRow["File0Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(Convert.ToInt32(mRow["File0Size"]))) + "\"}";
                            mIndex++;
                        }
                        finally
                        {
                            mCom.Dispose();
                            mCon.Close();
                            mCon.Dispose();
                        }
                    }
                }
            }
            // Returns "[]" when nothing was copied.
            return "[" + mJson + "]";
        }

        [WebMethod]
        public static bool delFile(string id, string fid)
        {
            return ClearFile(id, fid);
        }

        [WebMethod]
        public static string getKind()
        {
            // Lists kinds the user may write (RuleWrite) that have Censor = 1, ordered by Code.
            // Each name is indented with ideographic spaces, Len(Code)/4-1 of them: a 4-character
            // code gets none, an 8-character code one.
            string mJson = Web.Lib.ToJson(Web.Lib.GetTable("system_HelpKind", "code, Replicate('\u3000',Len([Code])/4-1)+[Name] as name", Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + " AND Censor = 1 ORDER BY Code"));
            return "{\"data\":" + mJson + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getData(string id)
        {
            // A blank id selects the user's draft row; otherwise the row with that Id. TOP 1 keeps
            // the result to one row, and file sizes are formatted in SQL by dbo.MaxUnit.
            string mWhere = string.IsNullOrWhiteSpace(id) ? "Subject Is Null AND Addresser = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'" : "Id = '" + SqlText(id) + "'";
            return Web.Lib.ToJson(Web.Lib.GetTable("system_Help", "TOP 1 id,subject,body,kind,file0Name,dbo.MaxUnit(file0Size) AS file0Size,file1Name,dbo.MaxUnit(file1Size) AS file1Size,file2Name,dbo.MaxUnit(file2Size) AS file2Size,file3Name,dbo.MaxUnit(file3Size) AS file3Size,file4Name,dbo.MaxUnit(file4Size) AS file4Size,file5Name,dbo.MaxUnit(file5Size) AS file5Size,file6Name,dbo.MaxUnit(file6Size) AS file6Size,file7Name,dbo.MaxUnit(file7Size) AS file7Size,file8Name,dbo.MaxUnit(file8Size) AS file8Size,file9Name,dbo.MaxUnit(file9Size) AS file9Size", mWhere));
        }

        [WebMethod]
        public static string setData(string id, string kind, string subject, string body)
        {
            string mData = "";
            string mError = "";
            long mId;
            if (string.IsNullOrWhiteSpace(id))
            {
                Dictionary<string, string> userData = GetUserData();
                if (Web.Lib.Insert("system_Help", "kind, subject, body, addresser, addresserText, censor", "'" + SqlText(kind) + "','" + SqlText(subject) + "','" + SqlText(body) + "','" + SqlText(userData["user"]) + "','" + SqlText(userData["name"]) + "',1"))
                {
                    mData = "数据保存成功！";
                }
                else
                {
                    mError = "数据保存失败！";
                }
            }
            else if (long.TryParse(id, out mId) && CanEdit(mId) && Web.Lib.InRule(Web.Lib.GetField("system_HelpKind", "RuleWrite", "Code = '" + SqlText(kind) + "'"), HttpContext.Current.User.Identity.Name, 1) && Web.Lib.SetField("system_Help", "kind = '" + SqlText(kind) + "', subject = '" + SqlText(subject) + "', body = '" + SqlText(body) + "', censor = 1", "id = " + mId))
            {
                mData = "数据保存成功！";
            }
            else
            {
                mError = "数据保存失败！";
            }
            return "{\"data\":\"" + mData + "\",\"error\":\"" + mError + "\"}";
        }
    }
}
