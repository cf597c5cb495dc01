/*
 * Shows the document folders a user may read or write, both as a tree on a postback page and as
 * JSON from static web methods. The tree has a root from markup, one child per distinct manager
 * loaded on first request, and folder nodes loaded when a manager node first expands. A folder's
 * icon records whether the user may write there, and Page_Load and node selection read that icon
 * back to show or hide Panel. Grid, copy and JSON queries filter rows with conditions that
 * Web.Lib.MyRule builds for the signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

namespace WebOA.App.OA.Files
{
    public class Item : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected TreeView TreeView1;
        /// <summary>
        /// Holds the code of the selected folder; it is set from the tree on first load and again
        /// on every selection.
        /// </summary>
        protected HiddenField hdfKind;
        protected GridView GridView1;
        protected Panel Panel;

        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            tbx_Keyword.Focus();
            // Tree nodes and Panel state survive postbacks in view state, so building them again
            // would duplicate the manager nodes.
            if (IsPostBack) return;
            // PopulateTreeView selects the root node, so the icon test that follows reads the
            // root's icon as set in markup.
            PopulateTreeView(TreeView1.Nodes[0], "WebOA_FileKind");
            //管理员权限
            if (TreeView1.SelectedNode != null && TreeView1.SelectedNode.ImageUrl == "~/Content/Images/web/icon16FolderStore.png")
                Panel.Visible = true;
            else
                Panel.Visible = false;
        }

        /// <summary>
        /// Adds one child under parentNode for each distinct manager among the rows of tableName
        /// that the user may read or write. Target keeps the manager value so
        /// TreeView1_TreeNodePopulate can query that manager's folders, and PopulateOnDemand makes
        /// the first expand raise that event. SelectAction None keeps manager nodes from being
        /// selected.
        /// </summary>
        private void PopulateTreeView(TreeNode parentNode, string tableName)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
            SqlCommand cmd = new SqlCommand(@"Select DISTINCT RuleManageText,RuleManage
             From " + tableName + " Where " + Web.Lib.MyRule("RuleRead", User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " Order By RuleManage", conn);
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode newnode = new TreeNode();
                    newnode.Text = reader["RuleManageText"].ToString();
                    newnode.Value = reader["RuleManage"].ToString();
                    newnode.Target = reader["RuleManage"].ToString();
                    newnode.ImageUrl = "~/Content/Images/web/icon16User.png";
                    newnode.SelectAction = TreeNodeSelectAction.None;
                    newnode.PopulateOnDemand = true;
                    parentNode.ChildNodes.Add(newnode);
                }
                reader.Close();
                reader.Dispose();

                // The root, not a manager node, ends up selected, and its value becomes the
                // initial folder code in hdfKind.
                if (TreeView1.Nodes.Count > 0)
                {
                    TreeView1.Nodes[0].Selected = true;
                    hdfKind.Value = TreeView1.Nodes[0].Value;
                }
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

        /// <summary>
        /// Runs the first time a manager node expands and adds the folders under that manager that
        /// the user may read or write, reading the manager from e.Node.Target with quotes doubled.
        /// The new nodes leave PopulateOnDemand off, so folders are selectable leaves.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
            SqlCommand cmd = new SqlCommand(@"Select Id,Code,Name,RuleWrite,RuleManage
             From WebOA_FileKind Where RuleManage = '" + (e.Node.Target ?? "").Replace("'", "''") + "' AND (" + Web.Lib.MyRule("RuleRead", User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("RuleWrite", User.Identity.Name, 0) + ") Order By OrderNo,Code", conn);
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode newnode = new TreeNode();
                    newnode.Text = reader["Name"].ToString();
                    newnode.Value = reader["Code"].ToString();
                    newnode.Target = reader["RuleManage"].ToString();
                    //管理员权限
                    if (Web.Lib.InRule(reader["RuleWrite"].ToString(), User.Identity.Name, 0))
                    {
                        // This icon path is later compared as a string to decide Panel visibility,
                        // so changing either path breaks that check.
                        newnode.ImageUrl = "~/Content/Images/web/icon16FolderStore.png";
                    }
                    else
                    {
                        newnode.ImageUrl = "~/Content/Images/web/icon16FolderShare.png";
                    }
                    e.Node.ChildNodes.Add(newnode);
                }
                reader.Close();
                reader.Dispose();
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

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The markup SelectCommand must end inside a WHERE clause for this AND to attach; a
            // file passes when its folder grants read or write, and the newest files come first.
            SqlDataSource1.SelectCommand += " AND (" + Web.Lib.MyRule("WebOA_FileKind.RuleRead", User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("WebOA_FileKind.RuleWrite", User.Identity.Name, 0) + ") " + " ORDER BY WebOA_File.SendTime DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前文件夹共" + e.AffectedRows.ToString() + "个文档";
        }

        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            // The keyword is cleared so a search made in one folder does not carry over to the
            // next.
            tbx_Keyword.Text = "";
            //管理员权限
            if (TreeView1.SelectedNode.ImageUrl == "~/Content/Images/web/icon16FolderStore.png")
                Panel.Visible = true;
            else
                Panel.Visible = false;
            hdfKind.Value = TreeView1.SelectedValue;
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // e.Keys holds the deleted row's data keys, so FileName must be among the grid's
            // DataKeyNames.
            Web.Lib.MyLog("应用日志", 1, "删除文件“" + e.Keys["FileName"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
        }

        /// <summary>
        /// Setting the HTML attribute instead of the ReadOnly property keeps the box uneditable in
        /// the browser while its posted text still reaches the server, which ReadOnly=true would
        /// ignore.
        /// </summary>
        protected void tbxFile_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readOnly"] = "true";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent steps climb from the pager dropdown to the grid; at another nesting
            // depth the cast gives null.
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            for (int i = 0; i < gv.PageCount; i++)
            {
                ListItem li = new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString());
                ddl.Items.Add(li);
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// Copies every checked file into the folder picked in ddl by running the data source's
        /// insert once per row, with original_Id and Kind set again before each call.
        /// </summary>
        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            foreach (GridViewRow item in GridView1.Rows)
            {
                if ((item.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    int rowIndex = item.RowIndex;
                    SqlDataSource1.InsertParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.InsertParameters["Kind"].DefaultValue = ddl.SelectedValue;
                    SqlDataSource1.Insert();
                }
            }
            // Resetting to the first item lets the same target be chosen again and still raise
            // SelectedIndexChanged.
            ddl.SelectedIndex = 0;
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前选中的文件复制成功，请到相关文件夹中查看！');</script>");
        }

        /// <summary>
        /// Copies each file listed in srcId into folder kind for the current user and returns the
        /// number copied as text, or "0". The ticket's UserData must be JSON with user and name
        /// keys, which become the new rows' Addresser and AddresserText.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string setAttach(string kind, string srcId)
        {
            // 身份验证
            System.Web.Security.FormsIdentity auth = HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity;
            JavaScriptSerializer objSerializer = new JavaScriptSerializer();
            Dictionary<string, string> dic = objSerializer.Deserialize<Dictionary<string, string>>(auth.Ticket.UserData);
            // UserData
            string txbAddresser = dic["user"].ToString();
            string txbAddresserText = dic["name"].ToString();

            string ids = "";
            // Non-numeric parts are dropped: "12, x,30" becomes "12,30", which is then placed into
            // the IN list.
            foreach (string part in (srcId ?? "").Split(','))
            {
                long id;
                if (long.TryParse(part.Trim(), out id))
                    ids += (ids == "" ? "" : ",") + id;
            }
            if (ids == "") return "0";

            string userName = HttpContext.Current.User.Identity.Name;
            // The target folder must exist and either be managed by the user or grant them the
            // write rule; otherwise nothing is copied.
            if (Lib.GetTable("WebOA_FileKind", "Code", "Code = '" + (kind ?? "").Replace("'", "''") + "' AND (RuleManage = '" + userName.Replace("'", "''") + "' OR " + Web.Lib.MyRule("RuleWrite", userName, 0) + ")").Rows.Count == 0) return "0";

            // Source rows are further filtered by the condition Lib.ReadFiles builds for the user,
            // so the returned count can be smaller than the number of ids passed.
            DataTable dt = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + ids + ") AND " + Lib.ReadFiles(userName));
            foreach (DataRow item in dt.Rows)
            {
                // Only File0 and its name, type and size are copied; Subject takes the file name,
                // and Censor starts at 0.
                string sql = "INSERT INTO WebOA_File (Kind,Subject,Addresser,AddresserText,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@Subject,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize,0)";
                SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand cmd = new SqlCommand(sql, conn);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    // A long timeout, in seconds, allows for large file bodies; each row opens its
                    // own connection.
                    cmd.CommandTimeout = 600;
                    cmd.Parameters.AddWithValue("@Kind", kind ?? "");
                    cmd.Parameters.AddWithValue("@Subject", item["File0Name"].ToString());
                    cmd.Parameters.AddWithValue("@Addresser", txbAddresser);
                    cmd.Parameters.AddWithValue("@AddresserText", txbAddresserText);
                    cmd.Parameters.AddWithValue("@FileName", item["File0Name"].ToString());
                    cmd.Parameters.AddWithValue("@FileType", item["File0Type"].ToString());
                    cmd.Parameters.AddWithValue("@FileSize", item["File0Size"]);
                    cmd.Parameters.Add("@File", SqlDbType.Image);
                    cmd.Parameters["@File"].Value = item["File0"];
                    cmd.ExecuteNonQuery();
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
            return dt.Rows.Count.ToString();
        }

        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            // Names are indented by code length in steps of four, so an 8-character code gets one
            // full-width space. total counts the folder's files that have a Subject, the same
            // filter getList uses, and write is 1 when the user passes the write rule, otherwise
            // null.
            string result = Web.Lib.ToJson(Lib.GetTable("WebOA_FileKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name, ruleManageText,(SELECT COUNT(*) FROM WebOA_File WHERE Subject IS NOT NULL AND Kind = WebOA_FileKind.Code) AS total, CASE WHEN " + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " THEN 1 ELSE null END AS write"
               , "" + Web.Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " Order By RuleManage, Code"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getList(string kind, string search)
        {
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");
            // An empty kind makes the CASE match all folders. fid is a constant 0; fileSize passes
            // the body size plus ten file sizes to dbo.MaxUnit, and style 120 cut to ten
            // characters gives sendTime as yyyy-mm-dd.
            string result = Web.Lib.ToJson(Lib.GetTable("SELECT WebOA_File.id, fid=0, WebOA_File.Subject AS fileName, dbo.MaxUnit(WebOA_File.BodySize + WebOA_File.File0Size + WebOA_File.File1Size + WebOA_File.File2Size + WebOA_File.File3Size + WebOA_File.File4Size + WebOA_File.File5Size + WebOA_File.File6Size + WebOA_File.File7Size + WebOA_File.File8Size + WebOA_File.File9Size) AS fileSize, WebOA_File.addresserText, CONVERT(VARCHAR(10),WebOA_File.SendTime,120) AS sendTime,WebOA_File.team,WebOA_FileKind.code FROM WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code WHERE WebOA_File.Subject IS NOT NULL AND WebOA_File.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_File.Kind ELSE '" + kind + "' END) AND WebOA_File.Subject LIKE '%" + search + "%' AND (" + Web.Lib.MyRule("WebOA_FileKind.RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("WebOA_FileKind.RuleWrite", HttpContext.Current.User.Identity.Name, 0) + ") ORDER BY WebOA_File.SendTime Desc"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
    }
}
