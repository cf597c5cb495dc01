/*
 * Serves the shared-archive browser page: a folder tree the user may read, a grid of documents in
 * the chosen folder, and static web methods that return folder lists and document lists as JSON.
 * The tree icon doubles as a permission flag, because Page_Load and the node-change handler show
 * the upload Panel only for folders drawn with the "store" icon. hdfKind carries the selected
 * folder code between the tree and the grid's data source. Grid actions copy checked documents
 * into another folder through SqlDataSource1's insert command. setAttach copies files from the
 * user's personal files into a folder.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.App.OA.Archive
{
    public partial class Item : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Registers the shared script that supplies the grid's check-all behaviour on every
            // request, postbacks included.
            ClientScript.RegisterClientScriptInclude("common", ResolveUrl("~/Scripts/common.min.js")); // CheckAll of the grid (the compiled page's head is blank)
            if (!IsPostBack)
            {
                // Builds the tree under the existing root node; passing "0" makes PopulateTreeView
                // select that root and copy its value into hdfKind.
                PopulateTreeView(TreeView1.Nodes[0], "WebOA_ArchiveKind", "", "0"); //分类权限树

                // The store icon is set only for folders the user can write to, so it decides
                // whether the upload Panel is shown.
                if (TreeView1.SelectedNode != null && TreeView1.SelectedNode.ImageUrl == "~/Content/Images/web/icon16FolderStore.png")
                {
                    this.Panel.Visible = true;
                }
                else
                {
                    this.Panel.Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds a tree of folders by Id. Max(Id) sizes an array indexed directly by Id, and rows
        /// are attached to the parent node, or to n[ParentId] when ParentId is non-zero. Because
        /// every slot is pre-created, a child can be attached before its parent row is read.
        /// </summary>
        private void PopulateTreeView(TreeNode parentNode, String tableName, String Code, String selectVal)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
            // The first query only sizes the array; both queries share the same code-prefix and
            // read-rule filters, so every returned Id fits inside it.
            SqlCommand comm = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%' AND " + Web.Lib.MyRule("RuleRead", User.Identity.Name), conn);
            SqlCommand comm1 = new SqlCommand("Select Id,ParentId,Code,Name,RuleRead,RuleWrite From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%' AND " + Web.Lib.MyRule("RuleRead", User.Identity.Name) + " Order By Code", conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                Object rcd = comm.ExecuteScalar();
                // When no folder matches, MAX returns NULL, which arrives as DBNull, and the tree
                // stays empty.
                if (rcd != DBNull.Value)
                {
                    // For example, Max(Id) = 42 gives 43 slots, indexes 0 to 42, so n[thisID]
                    // never goes out of range.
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
                        n[thisID].Value = sdr["Code"].ToString();
                        n[thisID].SelectAction = TreeNodeSelectAction.SelectExpand;
                        // Selects the node whose code equals selectVal and records that code in
                        // hdfKind for the grid.
                        if (selectVal != null && selectVal != "" && n[thisID].Value == selectVal)
                        {
                            n[thisID].Selected = true;
                            hdfKind.Value = selectVal;
                        }
                        // Write permission is judged from the trimmed RuleWrite text, and only the
                        // icon records the result.
                        if (Web.Lib.InRule(sdr["RuleWrite"].ToString().Trim(), User.Identity.Name))
                        {
                            n[thisID].ImageUrl = "~/Content/Images/web/icon16FolderStore.png"; //有写入权限的为可存
                        }
                        else
                        {
                            n[thisID].ImageUrl = "~/Content/Images/web/icon16FolderShare.png"; //共享文件
                        }
                        // ParentId 0 marks a top-level folder, which hangs under the node passed
                        // in.
                        if (parentID == 0)
                        {
                            parentNode.ChildNodes.Add(n[thisID]);
                        }
                        else
                        {
                            n[parentID].ChildNodes.Add((TreeNode)n[thisID]);
                        }
                    }
                    sdr.Close();
                    sdr.Dispose();
                    // With selectVal "0" the first tree node is selected, and hdfKind takes its
                    // value as the default folder.
                    if (TreeView1.Nodes.Count > 0 && selectVal == "0")
                    {
                        TreeView1.Nodes[0].Selected = true;
                        hdfKind.Value = TreeView1.Nodes[0].Value;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                comm.Dispose();
                comm1.Dispose();
                conn.Close();
                conn.Dispose();
            }//END TRY
        }//OVER SUB

        //排序
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Adds the read-or-write rule filter and newest-first ordering to the markup's select
            // text; Init runs before the data source selects, so the grid's query always carries
            // it.
            SqlDataSource1.SelectCommand += " AND (" + Web.Lib.MyRule("WebOA_ArchiveKind.RuleRead", User.Identity.Name) + " OR " + Web.Lib.MyRule("WebOA_ArchiveKind.RuleWrite", User.Identity.Name) + ")  ORDER BY WebOA_Archive.SendTime DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the select returned, shown as the folder's
            // document count.
            this.lbl_Total.Text = "当前文件夹共" + e.AffectedRows.ToString() + "个文档";
        }

        /// <summary>
        /// TreeView改变当前节点时查询共享文档
        /// </summary>
        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Clears the keyword so the new folder's list is not filtered by a search typed for
            // the previous one.
            this.tbx_Keyword.Text = ""; //刷新父页面清空关键词

            if (TreeView1.SelectedNode.ImageUrl == "~/Content/Images/web/icon16FolderStore.png")
            {
                this.Panel.Visible = true;
            }
            else
            {
                this.Panel.Visible = false;
            }

            // The grid's data source reads the folder code from hdfKind, so changing it re-scopes
            // the document list.
            hdfKind.Value = TreeView1.SelectedValue;
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // Reads FileName from the deleted row's keys, so the grid's data keys must include
            // FileName or ToString fails here.
            Web.Lib.MyLog("应用日志", 1, "删除文件“" + ((IDictionary)e.Keys)["FileName"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
        }

        /// <summary>
        /// Sets the HTML readonly attribute rather than the ReadOnly property, so the browser
        /// blocks typing while the posted value is still accepted on postback.
        /// </summary>
        protected void tbxFile_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readOnly"] = "true";
        }

        /// <summary>
        /// The dropdown sits four container levels below the grid inside the pager template; the
        /// selected value becomes the page size.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((GridView)((DropDownList)sender).Parent.Parent.Parent.Parent).PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        /// <summary>
        /// Fills one entry per page with a zero-based value and one-based text, e.g. PageCount 3
        /// gives "第1页/共3页" with value "0".
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView GridView1 = ((GridView)ddlPageIndex.Parent.Parent.Parent.Parent);
            for (int i = 0; i < GridView1.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页" + "/共" + GridView1.PageCount + "页", i.ToString()));
            }
        }

        /// <summary>
        /// The zero-based value from the dropdown becomes the grid's current page.
        /// </summary>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((GridView)((DropDownList)sender).Parent.Parent.Parent.Parent).PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Forces the bottom pager row visible whenever rows exist, so the page-size and
            // page-index dropdowns stay reachable even when the grid hides the pager.
            if (GridView1.Rows.Count > 0)
            {
                this.GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// Runs the data source's insert once per checked row, passing the row's key as original_Id
        /// and the chosen folder as Kind. Resetting the dropdown lets the same target be chosen
        /// again.
        /// </summary>
        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlCopy = sender as DropDownList;
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbxCheck = row.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked) //已选中
                {
                    int r = row.RowIndex;
                    SqlDataSource1.InsertParameters["original_Id"].DefaultValue = GridView1.DataKeys[r].Value.ToString();
                    SqlDataSource1.InsertParameters["Kind"].DefaultValue = ddlCopy.SelectedValue;
                    SqlDataSource1.Insert();
                }
            }
            ddlCopy.SelectedIndex = 0; //恢复到第一行
            //成功提示（使用Alert是为了防止产生无限刷新问题）
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前选中的文件复制成功，请到[个人文档]中查看！');</script>");//这是标准的提示方式
        }

        /// <summary>
        /// Copies the user's own files into the archive folder "kind". User id and display name
        /// come from the JSON stored in the forms ticket, and the return value is the number of
        /// files copied.
        /// </summary>
        [WebMethod]
        public static string setAttach(string kind, string srcId)
        {
            var ser = new JavaScriptSerializer();
            var dict = ser.Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            string user = dict["user"];
            string name = dict["name"];
            // Keeps only comma-separated tokens that parse as integers, e.g. "3, x,7" becomes
            // "3,7", so only numbers reach the IN list.
            string ids = string.Join(",", (srcId ?? "").Split(',').Select(s => s.Trim()).Where(s => { int v; return int.TryParse(s, out v); }));
            // ReadFiles(user) limits the rows to files that user may read, so the returned count
            // is the number actually copied.
            DataTable tbl = Lib.GetTable("WebOA_File", "Id,File0,File0Name,File0Type,File0Size", "Id IN (" + ids + ") AND " + Lib.ReadFiles(user));
            foreach (DataRow row in tbl.Rows)
            {
                // The file name is used both as Subject and as File0Name, and Censor is set to 0.
                string sql = "INSERT INTO WebOA_Archive (Kind,Subject,Addresser,AddresserText,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@Name,";
                sql += "'" + user.Replace("'", "''") + "','" + name.Replace("'", "''") + "',@File,";
                sql += "@Name,@Type," + row["File0Size"] + ",0)";
                SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand comm = new SqlCommand(sql, conn);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    // Ten minutes allows large binary values to be written.
                    comm.CommandTimeout = 600;
                    comm.Parameters.Add("@File", SqlDbType.Image);
                    comm.Parameters["@File"].Value = row["File0"];
                    comm.Parameters.AddWithValue("@Kind", kind);
                    comm.Parameters.AddWithValue("@Name", row["File0Name"].ToString());
                    comm.Parameters.AddWithValue("@Type", row["File0Type"].ToString());
                    comm.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }//END TRY
            }//END FOREACH
            // The count of rows read, which equals the number of inserts because any failed insert
            // rethrows.
            return tbl.Rows.Count.ToString();
        }

        /// <summary>列出记录</summary>
        [WebMethod]
        public static string getKind()
        {
            // Indents each folder name with one ideographic space per four code characters beyond
            // the first four, e.g. an 8-character code gets 1 space. total counts titled documents
            // in the folder, and write is 1 when the write rule holds and null otherwise.
            string sql = Web.Lib.ToJson(Lib.GetTable("WebOA_ArchiveKind", "code, Replicate('\u3000',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM WebOA_Archive WHERE Subject IS NOT NULL AND Kind = WebOA_ArchiveKind.Code) AS total, CASE WHEN " + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name) + " THEN 1 ELSE null END AS write", Web.Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name) + " OR " + Web.Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name) + " Order By RuleManage, Code"));
            // Wraps the rows in the {data, error} envelope the client script expects.
            return "{\"data\":" + sql + ",\"error\":\"\"}";
        }

        /// <summary>列出记录</summary>
        [WebMethod]
        public static string getList(string kind, string search)
        {
            // Quotes are doubled because both values are placed inside SQL string literals below.
            kind = (kind ?? "").Replace("'", "''");
            search = (search ?? "").Replace("'", "''");
            // An empty kind makes the CASE compare Kind with itself, so all folders are listed.
            // fileSize sums the body and all ten slot sizes before dbo.MaxUnit, and style 120 cut
            // to 10 characters yields a yyyy-mm-dd date.
            string sql = Web.Lib.ToJson(Lib.GetTable("SELECT WebOA_Archive.id, fid=0, WebOA_Archive.Subject AS fileName, dbo.MaxUnit(WebOA_Archive.BodySize + WebOA_Archive.File0Size + WebOA_Archive.File1Size + WebOA_Archive.File2Size + WebOA_Archive.File3Size + WebOA_Archive.File4Size + WebOA_Archive.File5Size + WebOA_Archive.File6Size + WebOA_Archive.File7Size + WebOA_Archive.File8Size + WebOA_Archive.File9Size) AS fileSize, WebOA_Archive.addresserText, CONVERT(VARCHAR(10),WebOA_Archive.SendTime,120) AS sendTime,WebOA_Archive.team,WebOA_ArchiveKind.code FROM WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code WHERE WebOA_Archive.Subject IS NOT NULL AND WebOA_Archive.Kind = (CASE WHEN '" + kind + "' = '' THEN WebOA_Archive.Kind ELSE '" + kind + "' END) AND WebOA_Archive.Subject LIKE '%" + search + "%' AND (" + Web.Lib.MyRule("WebOA_ArchiveKind.RuleRead", HttpContext.Current.User.Identity.Name) + " OR " + Web.Lib.MyRule("WebOA_ArchiveKind.RuleWrite", HttpContext.Current.User.Identity.Name) + ") ORDER BY WebOA_Archive.SendTime Desc"));
            return "{\"data\":" + sql + ",\"error\":\"\"}";
        }
    }
}
