/*
 * Builds two pickers. TreeView1 holds the teams the current user manages, with their members.
 * TreeView2 holds departments whose users load on expand, filtered by keyword. A flag in the forms
 * ticket's UserData decides whether departments themselves can be checked. Saving merges checked
 * entries from both trees into comma-separated lists for popup in the grandparent window. Three
 * static web methods return department, member and search lists as JSON for client script.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace Web.App.Common
{
    public class SelectUser : System.Web.UI.Page
    {
        /// <summary>
        /// Set on each request from the forms ticket in Page_Load and read by PopulateUserKind to
        /// show or hide the department check boxes.
        /// </summary>
        private bool Mass = false;

        protected HtmlForm form1;
        protected TreeView TreeView1;
        protected TreeView TreeView2;
        protected Button btn_Clear;
        protected DropDownList ddl_Expand;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected Button btn_Ok;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();

            tbx_Keyword.Focus();
            {
                // Runs on postbacks too, because Mass is not kept between requests and departments
                // can be created during a postback. The ticket's UserData is parsed as a JSON
                // object of string values. Mass turns on only when 'mass' is present and is
                // neither '' nor '0'.
                FormsIdentity id = HttpContext.Current.User.Identity as FormsIdentity;
                FormsAuthenticationTicket ticket = id.Ticket;

                Dictionary<string, string> json = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(ticket.UserData);
                if (json.ContainsKey("mass") && json["mass"].ToString() != "" && json["mass"].ToString() != "0")
                {
                    this.Mass = true;
                }
            
            }
            if (!IsPostBack)
            {
                // Both trees are built on the first request: TreeView1 completely, TreeView2 only
                // at its top level.
                PopulateUserTeam(TreeView1.Nodes[0]);
                PopulateUserKind(TreeView2.Nodes[0]);
            }
        }

        /// <summary>
        /// Builds the whole team tree in one pass. Teams are held in an array indexed by Id and
        /// sized by the largest Id this user manages. A child row can therefore attach to its
        /// parent's slot before the parent's own row is read, and the slot is filled in when that
        /// row arrives. Example: with Max(Id) 7 the array has 8 slots, and a row with Id 5 and
        /// ParentId 3 goes into slot 5 under slot 3.
        /// </summary>
        private void PopulateUserTeam(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand C1 = new SqlCommand("Select Max(Id) As count From system_UserTeam Where RuleManage = @UserName", Conn);
            // Both commands bind the same login name, so the size query and the row query cover
            // the same set of teams.
            C1.Parameters.AddWithValue("@UserName", User.Identity.Name);
            SqlCommand Cmd = new SqlCommand("Select Id,ParentId,Code,Name,Memo,RuleManage From system_UserTeam Where RuleManage = @UserName Order By OrderNo Desc,Code", Conn);
            Cmd.Parameters.AddWithValue("@UserName", User.Identity.Name);
            SqlDataReader dr;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }

                object count = (object)C1.ExecuteScalar();
                // When the user manages no teams, MAX returns NULL and the tree is left untouched.
                if (count != DBNull.Value)
                {
                    int MaxNumber = (int)count;
                    // Slot 0 is allocated but never filled, because ParentId 0 means the root
                    // rather than a team.
                    TreeNode[] NodeArr = new TreeNode[MaxNumber + 1];
                    for (int i = 0; i < NodeArr.Length; i++)
                    {
                        NodeArr[i] = new TreeNode();
                    }

                    // Clears TreeView1's root rather than parentNode, so the two must be the same
                    // node, as they are in Page_Load.
                    TreeView1.Nodes[0].ChildNodes.Clear();

                    dr = Cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        int _parentId = (int)dr["ParentId"];
                        int _number = (int)dr["Id"];

                        NodeArr[_number].Text = dr["Name"].ToString();
                        // ToolTip carries Memo, which PopulatePartner reads as the member list;
                        // Target and ImageToolTip carry the Id and RuleManage.
                        NodeArr[_number].ToolTip = dr["Memo"].ToString();
                        NodeArr[_number].Value = dr["Code"].ToString();
                        NodeArr[_number].Target = dr["Id"].ToString();
                        NodeArr[_number].ImageToolTip = dr["RuleManage"].ToString();
                        NodeArr[_number].ImageUrl = "~/content/images/web/icon16Folder.png";
                        NodeArr[_number].ExpandAll();

                        // ParentId 0 marks a top-level team. Any other ParentId must be the Id of
                        // a team in this result. A larger value is outside the array, and an
                        // unlisted Id leaves the node on a slot that is never added to the tree.
                        if (_parentId == 0)
                        {
                            parentNode.ChildNodes.Add(NodeArr[_number]);
                        }
                        else
                        {
                            NodeArr[_parentId].ChildNodes.Add(NodeArr[_number]);
                        }

                        // PopulatePartner opens its own connection, so it can query while dr is
                        // still reading on Conn.
                        PopulatePartner(NodeArr[_number]);
                    }
                    dr.Close();
                    dr.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                C1.Dispose();
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Adds the members named in the team's ToolTip, its Memo. Wrapping both the list and each
        /// UserName in commas makes CHARINDEX find whole names only. For example, Memo 'u1,u12'
        /// gives ',u1,u12,', which contains ',u12,' but not ',u2,'. Only users with Censor = 1 are
        /// listed, directors first.
        /// </summary>
        protected void PopulatePartner(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Cmd = new SqlCommand("Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND CHARINDEX(',' + UserName + ',',','+@UserTeam+',')>0 Order By Director Desc,UserNo Desc,TrueName", Conn);
            Cmd.Parameters.AddWithValue("@UserTeam", parentNode.ToolTip);
            SqlDataReader dr;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }

                dr = Cmd.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = dr["TrueName"].ToString();
                    TreeNode.Value = dr["UserName"].ToString();
                    if (Convert.ToBoolean(dr["Director"]))
                    {
                        TreeNode.ImageUrl = "~/content/images/web/icon16Partner.png";
                    }
                    else
                    {
                        TreeNode.ImageUrl = "~/content/images/web/icon16User.png";
                    }
                    // Member nodes do nothing on click and are not pre-checked from val.
                    TreeNode.SelectAction = TreeNodeSelectAction.None;

                    parentNode.ChildNodes.Add(TreeNode);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Loads sub-departments whose codes are four characters longer than the parent code. For
        /// users outside the System role, the Lib.MyRule condition is added.
        /// </summary>
        private void PopulateUserKind(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            string SQL = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 1) + ") Order By OrderNo Desc,Code";
            if (User.IsInRole("System"))
            {
                SQL = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " Order By OrderNo Desc,Code";
            }
            SqlCommand Cmd = new SqlCommand(SQL, Conn);
            Cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            SqlDataReader dr;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                dr = Cmd.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = dr["Name"].ToString();
                    TreeNode.Value = dr["Code"].ToString();
                    TreeNode.ImageUrl = "~/content/images/web/icon16Organization.png";
                    TreeNode.PopulateOnDemand = true;
                    TreeNode.SelectAction = TreeNodeSelectAction.Expand;
                    // Department check boxes appear only when the ticket's mass flag is set.
                    TreeNode.ShowCheckBox = this.Mass;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        // Departments in val are matched the same whole-item, case-insensitive way
                        // as users, since both share one comma list.
                        if (("," + val + ",").IndexOf("," + TreeNode.Value + ",", StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            TreeNode.Checked = true;
                        }
                    }

                    TreeNode.Expanded = true;

                    parentNode.ChildNodes.Add(TreeNode);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Lists the users of the department whose TrueName or UserName contains the keyword.
        /// Unlike team members, these users are pre-checked from val.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Cmd = new SqlCommand("Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND Kind = @Kind AND (TrueName LIKE '%' + @Keyword + '%' OR UserName LIKE '%' + @Keyword + '%') Order By Director Desc,UserNo Desc,TrueName", Conn);
            Cmd.Parameters.AddWithValue("@Kind", parentNode.Value);
            Cmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            SqlDataReader reader;
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }

                reader = Cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode TreeNode = new TreeNode();
                    TreeNode.Text = reader["TrueName"].ToString();
                    TreeNode.Value = reader["UserName"].ToString();
                    if (Convert.ToBoolean(reader["Director"]))
                    {
                        TreeNode.ImageUrl = "~/content/images/web/icon16Partner.png";
                    }
                    else
                    {
                        TreeNode.ImageUrl = "~/content/images/web/icon16User.png";
                    }
                    TreeNode.SelectAction = TreeNodeSelectAction.None;

                    string val = Request.QueryString["val"];
                    if (val != null && val != "")
                    {
                        if (("," + val + ",").IndexOf("," + TreeNode.Value + ",", StringComparison.OrdinalIgnoreCase) > -1)
                        {
                            TreeNode.Checked = true;
                        }
                    }

                    parentNode.ChildNodes.Add(TreeNode);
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
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Loads a department's users first and then its sub-departments, so members appear above
        /// child departments.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateUser(e.Node);
            PopulateUserKind(e.Node);
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // A search rebuilds TreeView2 only; the team tree is not affected.
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateUserKind(TreeView2.Nodes[0]);
        }

        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expand and collapse act on TreeView1 only.
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        /// <summary>
        /// Collects from TreeView1 first and then from TreeView2, so picks from the team tree come
        /// before those from the department tree in both lists.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            string str = "";
            string text = "";

            foreach (TreeNode item in TreeView1.CheckedNodes)
            {
                // Values made only of digits are skipped. A checked node with value '0012' is
                // dropped, while a user name such as 'u12' is kept.
                if (!Regex.IsMatch(item.Value, @"^\d+$"))
                {
                    str += (str == "" ? "" : ",") + item.Value;
                    text += (text == "" ? "" : ",") + item.Text;
                }
            }

            // Everything checked in TreeView2 is kept, departments included.
            foreach (TreeNode item in TreeView2.CheckedNodes)
            {
                str += (str == "" ? "" : ",") + item.Value;
                text += (text == "" ? "" : ",") + item.Text;
            }

            // The lists go to popup as encoded JavaScript literals, and the response then ends.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(str) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }

        /// <summary>
        /// Returns every department with Censor = 1, in code order. Each name is indented by one
        /// full-width space per level below the top: a 12-character code gives 12/4-1 = 2 spaces.
        /// total counts the users whose Kind is that code, and checked and disabled start false for
        /// the client to set. The result is wrapped as {"data":...,"error":""}.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string strResult = Lib.ToJson(Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM system_UserDetail WHERE Kind = system_UserKind.Code) AS total, CONVERT(BIT, 0) AS checked, CONVERT(BIT, 0) AS disabled", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + strResult + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Lists the users of one department. A null kind becomes '', and each single quote is
        /// doubled so the value stays inside the quoted literal; for example, a'b becomes a''b.
        /// </summary>
        [WebMethod]
        public static string getList(string kind)
        {
            string strResult = Lib.ToJson(Lib.GetTable("system_UserDetail", "userName,trueName, kind, CONVERT(BIT, 0) AS checked, CONVERT(BIT, 0) AS disabled", "Kind = '" + (kind ?? "").Replace("'", "''") + "' ORDER BY director Desc,UserNo Desc,trueName"));
            return "{\"data\":" + strResult + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Matches the keyword anywhere in trueName or in dbo.GetSpell(trueName), after the same
        /// null and quote handling. kind is set to '0000' in every row.
        /// </summary>
        [WebMethod]
        public static string search(string search)
        {
            string keyword = (search ?? "").Replace("'", "''");
            string strResult = Lib.ToJson(Lib.GetTable("system_UserDetail", "userName,trueName, '0000' AS kind, CONVERT(BIT, 0) AS checked, CONVERT(BIT, 0) AS disabled", "trueName LIKE '%" + keyword + "%' OR dbo.GetSpell(trueName) LIKE '%" + keyword + "%' ORDER BY trueName"));
            return "{\"data\":" + strResult + ",\"error\":\"\"}";
        }
    }
}
