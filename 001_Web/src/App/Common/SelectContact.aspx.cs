/*
 * Builds a contact picker as a tree whose branches are address kinds from system_AddressKind and
 * whose leaves are checkable people from system_Address, filled lazily as branches open. The first
 * request fills the root with top-level kinds. Opening a kind raises TreeView1_TreeNodePopulate,
 * which adds that kind's visible people and then its sub-kinds. A keyword search clears the root
 * and lists matching people directly under it. On save, the checked ids and names are joined and
 * handed to a popup function two frames up. Static web methods return kinds, teams, per-kind lists
 * and search hits as JSON text for script callers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;

namespace Web.App.Common
{
    public partial class SelectContact : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Together with SetNoStore, this keeps browsers and proxies from storing the page, so
            // each visit rebuilds the tree from the database.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            this.tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                // Only the first request fills the root. The TreeView keeps the nodes it already
                // has across postbacks, so filling it again would add the top-level kinds a second
                // time.
                PopulateOrganization(this.TreeView1.Nodes[0]);
            }
        }
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // Kind codes grow by four characters per level, so the LIKE prefix plus an exact
            // length picks only direct children. The root value has its label stripped, giving
            // prefix "" and length 4. A parent with value 0001 matches 00010003 but not
            // 000100030001, whose length is 12 rather than 8.
            SqlCommand cmd = new SqlCommand("Select Code,Name From system_AddressKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("全部联系人", "").Length + 4) + " Order By OrderNo,Code", conn);
            cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部联系人", ""));
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = reader["Name"].ToString();
                    tn.Value = reader["Code"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/icon16Organization.png";
                    // With PopulateOnDemand, the node shows as expandable but has no children
                    // until it is first opened. Opening it raises TreeView1_TreeNodePopulate,
                    // which fetches that kind's people and sub-kinds.
                    tn.PopulateOnDemand = true;
                    tn.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(tn);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. The finally block still disposes the
                // command and closes the connection on both success and failure.
                throw;
            }
            finally {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        //获取人员
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // With no keyword, this lists people of the kind in parentNode.Value. With a keyword,
            // it ignores the kind and matches the trimmed text inside TrueName or inside
            // dbo.GetSpell(TrueName), across all kinds.
            string str = "Select UserId,TrueName,CompanyName From system_Address Where Kind = @Kind";
            if (this.tbx_Keyword.Text.Trim() != "")
            {
                str = "Select UserId,TrueName,CompanyName From system_Address Where (TrueName LIKE '%' + @Keyword + '%' OR dbo.GetSpell(TrueName) LIKE '%' + @Keyword + '%')";
            }
            // Both query forms get the same visibility clause: rows that pass the rule text
            // returned by Lib.MyRule for the current user, or rows whose RuleWrite is that user.
            // ORDER BY is appended last so it follows the whole filter.
            str = str+" AND ("+Lib.MyRule("RuleRead",User.Identity.Name,2)+" OR (RuleWrite = @RuleWriteUser)) Order By TrueName";
            SqlCommand cmd = new SqlCommand(str, conn);
            // All three parameters are always added, even though each query form uses only some of
            // them. This lets one command setup serve both forms.
            cmd.Parameters.AddWithValue("@RuleWriteUser", User.Identity.Name);
            cmd.Parameters.AddWithValue("@Kind", parentNode.Value);
            cmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = reader["TrueName"].ToString();
                    tn.Value = reader["UserId"].ToString();
                    tn.ToolTip = reader["CompanyName"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/Icon16User.png";
                    // Clicking a person's name does nothing; choosing happens only through the
                    // checkbox shown on each person leaf.
                    tn.SelectAction = TreeNodeSelectAction.None;
                    tn.Expanded = true;
                    tn.ShowCheckBox = true;
                    String value1 = Request.QueryString["val"];
                    // The val query value is a comma-separated id list. Wrapping both sides in
                    // commas matches whole entries only: for val 12,345 the text ",12,345,"
                    // contains ",345," but not ",34,", so id 34 stays unchecked.
                    if (value1 != null && value1 != "" && ("," + value1 + ",").IndexOf("," + tn.Value + ",") > -1)
                    {
                        tn.Checked = true;
                    }
                    parentNode.ChildNodes.Add(tn);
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

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Under an opened kind, its people are listed first and its sub-kinds after them.
            PopulateUser(e.Node);
            PopulateOrganization(e.Node);
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // A search replaces whatever the root held. An empty keyword brings back the top-level
            // kinds instead of a people list.
            TreeView1.Nodes[0].ChildNodes.Clear();
            if (this.tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(TreeView1.Nodes[0]);
            }
            else
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            string strVal = "", strText = "";
            // Checkboxes are set only on person leaves, so every checked node here is a person.
            // Two checked people with ids 7 and 12 give strVal "7;12", and strText holds their
            // names in the same order.
            foreach (TreeNode tn in this.TreeView1.CheckedNodes)
            {
                if (strVal == "")
                {
                    strVal += tn.Value;
                    strText = tn.Text;
                }
                else
                {
                    strVal = strVal + ";" + tn.Value;
                    strText = strText + ";" + tn.Text;
                }
            }
            // Each of the three values is encoded as a JavaScript string so that quotes in names
            // cannot end the literals. Ending the response right after writing means only this
            // script reaches the browser, not the page markup.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(strVal) + "','" + HttpUtility.JavaScriptStringEncode(strText) + "'));</script>");
            Response.End();
        }
        #region WebMethod
        [WebMethod]
        //获取联系人分类
        public static string getKind()
        {
            // Each kind name is indented by one full-width space per level below the first (code
            // length 8 gives one space). total counts the people in that kind whom the current
            // user may read or write. The user name is placed inline, so its apostrophes are
            // doubled.
            string data = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code,(SELECT COUNT(*) FROM system_Address WHERE Kind = system_AddressKind.Code AND ("+Lib.MyRule("RuleRead",HttpContext.Current.User.Identity.Name,2)+" OR RuleWrite = '"+HttpContext.Current.User.Identity.Name.Replace("'", "''")+"')) AS total"," Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        [WebMethod]
        //获取班组
        public static string getTeam()
        {
            // Uses the same depth indenting as getKind but adds no people counts.
            string data = Lib.ToJson(Lib.GetTable("system_AddressTeam", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        [WebMethod]
        //获取列表
        public static string getList(string kind)
        {
            // A null kind is treated as an empty string, and apostrophes are doubled because the
            // value is placed inline in the condition.
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId, trueName", "Kind = '" + (kind ?? "").Replace("'", "''") + "' ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        [WebMethod]
        //搜索
        public static string search(string search)
        {
            string keyword = (search ?? "").Replace("'", "''");
            // The keyword is matched inside trueName or companyName, either directly or through
            // dbo.GetSpell.
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId, trueName", "trueName LIKE '%" + keyword + "%' OR dbo.GetSpell(trueName) LIKE '%" + keyword + "%' OR companyName LIKE '%" + keyword + "%' OR dbo.GetSpell(companyName) LIKE '%" + keyword + "%' ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }
        #endregion WebMethod
    }
}
