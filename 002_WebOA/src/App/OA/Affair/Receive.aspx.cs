/*
 * Lists affairs for the signed-in user in a GridView and through JSON page methods, and lets
 * affairs be set to Censor = 0. The grid query and getList share the Lib.MyRule recipient
 * condition and a Team/RuleRead condition. lbtDraft_Click works on the checked grid rows, while
 * banData works on a single id. getNodes lists WebOA_AffairKind entries from a given code onward.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Affair
{
    public class Receive : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label lbl_Total;

        protected System.Web.UI.WebControls.TextBox Date1;
        protected System.Web.UI.WebControls.TextBox Date2;
        protected System.Web.UI.WebControls.DropDownList ddl_Kind;
        protected System.Web.UI.WebControls.Label Label13;
        protected System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected System.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.GridView GridView1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected System.Web.UI.WebControls.HiddenField Addresser;

        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }

        /// <summary>
        /// Doubles single quotes, and turns null into an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox dateFild = (TextBox)sender;
            DateTime now = DateTime.Today;
            now = now.AddYears(-1);
            dateFild.Text = now.ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox dateFild = (TextBox)sender;
            dateFild.Text = DateTime.Today.ToShortDateString();
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField tb = (HiddenField)sender;
            tb.Value = User.Identity.Name;
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource SqlDataSource = (SqlDataSource)sender;
            // SQL AND binds tighter than OR, so a row passes when its Team is neither '0000' nor
            // '9999', or when the user is absent from RuleRead. The list is wrapped in commas so
            // that only whole names match: 'a,bc' becomes ',a,bc,', which matches '%,bc,%' but not
            // '%,b,%'.
            SqlDataSource.SelectCommand += " AND (Team <> '0000' AND Team <> '9999' OR ',' + ISNULL(RuleRead,'') + ',' NOT LIKE '%," + HttpContext.Current.User.Identity.Name + ",%') AND " + Lib.MyRule("Recipients", User.Identity.Name, 0) + " ORDER BY SendTime Desc, Id Desc";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // An AffectedRows value of 7 shows 当前有7件待办事务.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "件待办事务";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView; //查找父级
            //生成页数
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (this.GridView1.Rows.Count > 0)
            {
                this.GridView1.BottomPagerRow.Visible = true;
            }
        }

        /// <summary>
        /// Sets Censor to 0 for each checked row, using the Id from DataKeys. It then rebinds the
        /// grid and asks the parent frame's tabpanel to refresh tab_Main.
        /// </summary>
        protected void lbtDraft_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow myGridViewRow in GridView1.Rows)
            {
                // FindControl returns null if a row lacks cbxCheck, and the next line then throws.
                CheckBox cbxCheck = myGridViewRow.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked)
                {
                    // A non-numeric key throws FormatException here.
                    int Id = int.Parse(GridView1.DataKeys[myGridViewRow.RowIndex].Value.ToString());
                    Lib.UPD("WebOA_Affair", "Censor = 0", "Id = " + Id);
                }
            }
            GridView1.DataBind();
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_Main\");", true);
        }

        [WebMethod]
        public static string getList(string date1, string date2, string search)
        {
            // Returns kind, team and censor with each row and applies no Censor filter. Dates are
            // inclusive whole days, and the subject must contain search.
            string Json = Lib.ToJson(Lib.GetTable("SELECT id, orderNo, kind, team, subject, addresserText, title, recipientsText, viewAmount, CONVERT(VARCHAR(10),SendTime,120) AS sendTime, censor FROM WebOA_Affair WHERE DATEDIFF(day, '" + SqlText(date1) + "', SendTime) >= 0 AND DATEDIFF(day, '" + SqlText(date2) + "', SendTime) <= 0 AND Subject LIKE '%" + SqlText(search) + "%' AND " + Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0) + " AND (Team <> '0000' AND Team <> '9999' OR ',' + ISNULL(RuleRead,'') + ',' NOT LIKE '%," + HttpContext.Current.User.Identity.Name + ",%') ORDER BY SendTime Desc, Id Desc"));
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getNodes(string node)
        {
            // node needs at least four characters, or Substring throws. The result lists kinds
            // with Censor = 1 that share node's first four characters and whose OrderNo is at
            // least node's own. For example, node '01020003' yields kinds coded '0102…' from that
            // position onward. If no kind has Code = node, the subquery is NULL and no rows match.
            string Json = Lib.ToJson(Lib.GetTable("WebOA_AffairKind", "Name, RuleWriteText", "Code LIKE '" + SqlText(node.Substring(0, 4)) + "%' AND OrderNo >= (SELECT OrderNo FROM WebOA_AffairKind WHERE Code = '" + SqlText(node) + "') AND Censor = 1 ORDER BY OrderNo,Code"));
            return "{\"data\":" + Json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string banData(string id)
        {
            string result = "false";
            // data is a bare JSON boolean: true when Lib.UPD returns more than zero, as in
            // {"data":true,"error":""}.
            if (Lib.UPD("WebOA_Affair", "Censor = 0", "Id = '" + SqlText(id) + "'")>0)
            {
                result = "true";
            }
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
    }
}
