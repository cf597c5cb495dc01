/*
 * Shows the contacts in system_Address that the signed-in user may see. It does this through a
 * server-side GridView fed by SqlDataSource1 and through three static page methods that return
 * JSON. Every query adds the same visibility condition: the SQL text from Lib.MyRule for RuleRead,
 * or RuleWrite equal to the user name with single quotes doubled. Drop-down lists inside the
 * grid's pager row reach the grid by walking up their parents to change page size and page. A bulk
 * delete removes each checked row on the current page and logs it. The page methods wrap
 * Lib.ToJson output in a {"data":...,"error":""} envelope.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Web.Script.Serialization;


using System.Drawing.Imaging;

namespace Web.App.Kit
{
    public partial class Address : System.Web.UI.Page
    {
        /// <summary>
        /// The keyword box gets focus on every request, but the two filter lists are bound only on
        /// the first load so a postback does not rebind them over the user's posted choice.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                this.ddl_Kind.DataBind();
                this.ddl_Team.DataBind();
            }
        }

        /// <summary>
        /// Puts both filter lists back on their first entry, whatever that entry is in the markup.
        /// </summary>
        protected void btnSearch0_Click(object sender, EventArgs e)
        {
            ddl_Kind.SelectedIndex = 0;
            ddl_Team.SelectedIndex = 0;
        }

        //清空关键词
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        /// <summary>
        /// The readonly attribute only affects the browser, and the box's text is still posted back
        /// with the form.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void tbx_Keyword_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["OnFocus"] = "this.select()";
        }

        /// <summary>
        /// After the select runs, AffectedRows holds the number of rows returned, so 37 matching
        /// contacts make the label report 37.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "个联系人";
        }

        /// <summary>
        /// The click handler passes the client ids of a hidden field and this text box to the page
        /// script CleanValue; the box is also made read-only.
        /// </summary>
        protected void tbx_RegionText_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["onClick"] = "CleanValue('hdfRegion','tbxRegion')";
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void tbx_IndustryText_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["onClick"] = "CleanValue('hdfIndustry','tbxIndustry')";
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// The markup's SelectCommand must end inside an open WHERE clause, because the appended
        /// text starts with AND and also supplies the ORDER BY. Doubling quotes keeps the name a
        /// single literal, so O'Neil becomes 'O''Neil'. This runs at Init, before the grid asks for
        /// data.
        /// </summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource1.SelectCommand += " AND (" + Lib.MyRule("system_Address.RuleRead", User.Identity.Name, 0) + " OR (system_Address.RuleWrite = '" + User.Identity.Name.Replace("'", "''") + "')) ORDER BY system_Address.TrueName";
        }

        //{*每页显示数*}
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent as GridView)).PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        //{*初始化页码*}
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            // Four Parent hops go from the list to its pager cell, the pager row, the grid's inner
            // table and finally the GridView; if the template is nested differently, the cast
            // yields null.
            GridView gv = (ddl.Parent.Parent.Parent.Parent as GridView);
            // Builds one item per page, with the text counted from 1 and the value from 0. With
            // PageCount 3 the values are 0, 1 and 2, matching PageIndex directly.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        //{*选页*}
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent as GridView)).PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        //{*显示下页按钮*}
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Forces the bottom pager row visible whenever the current page has rows, so the
            // page-size and page lists stay reachable.
            if (GridView1.Rows.Count > 0) { GridView1.BottomPagerRow.Visible = true; }
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            // Only rows rendered on the current page are visited, so checked boxes on other pages
            // are not seen.
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                //遍历当前页的checkbox控件，如果选中，删除此行
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked == true)
                {
                    // RowIndex is the row's position on this page, which is also its index into
                    // DataKeys. The first key is the id used for deletion, and a TrueName key must
                    // also be listed in DataKeyNames for the log line.
                    int index = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_UserId"].DefaultValue = GridView1.DataKeys[index].Value.ToString();
                    // Each call runs the delete command once, using the default value just set for
                    // this row.
                    SqlDataSource1.Delete();
                    // Writes one log entry per deleted contact, with the client address and the
                    // acting user.
                    Lib.MyLog("应用日志", 1, "删除联系人“" + GridView1.DataKeys[index].Values["TrueName"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        //异步调用获取分类信息
        [System.Web.Services.WebMethod]
        public static string getKinds()
        {
            //读取分类信息
            string json = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code,(SELECT COUNT(*) FROM system_Address WHERE Kind = system_AddressKind.Code AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "')) AS total", " Censor = 1 ORDER BY Code"));
            // The indented name adds one full-width space per four code characters beyond the
            // first four, so a code of length 8 gets one space. Only kinds with Censor = 1 are
            // listed, and total counts the visible contacts of each kind.
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        //异步调用获取列表
        [System.Web.Services.WebMethod]
        public static string getList(string kind)
        {
            // Returns the visible contacts of one kind, with the kind quoted and its single quotes
            // doubled. The days column is the number of days since ContactDate.
            string json = Lib.ToJson(Lib.GetTable("system_Address", "userId AS id,trueName,mobilePhone,telephone,stationText,companyName,DATEDIFF(day,ContactDate,getdate()) AS days,kind", "(" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "') AND Kind = '" + Convert.ToString(kind).Replace("'", "''") + "' ORDER BY TrueName"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        //异步调用执行搜索
        [System.Web.Services.WebMethod]
        public static string search(string search)
        {
            // Doubling single quotes keeps the term inside the string literals, while % and _
            // typed by the user keep their LIKE wildcard meaning.
            search = Convert.ToString(search).Replace("'", "''");
            string from = "system_Address";
            string column = "userId AS id,trueName,mobilePhone,telephone,stationText,companyName,DATEDIFF(day,ContactDate,getdate()) AS days,kind";
            // A contact matches when the term appears anywhere in trueName, companyName, or the
            // dbo.GetSpell result of either.
            string where = "(" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "') AND (trueName LIKE '%" + search + "%' OR dbo.GetSpell(trueName) LIKE '%" + search + "%' OR companyName LIKE '%" + search + "%' OR dbo.GetSpell(companyName) LIKE '%" + search + "%') ORDER BY TrueName";
            string json = Lib.ToJson(Lib.GetTable(from, column, where));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
    }
}
