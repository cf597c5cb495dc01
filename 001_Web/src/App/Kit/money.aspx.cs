/*
 * Backs an income and payout ledger page in two ways. Postback handlers fill defaults into the
 * GridView's controls and drive its pager dropdowns. They also insert a row from the footer
 * through SqlDataSource1 and delete checked rows. Static web methods let client script read and
 * write the same system_Money table as JSON without a postback, and every web-method query adds
 * Owner = the signed-in name. btnSave_Click stores the saved date in ViewState["Date"], which
 * tbxDate_Init reuses for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    public partial class Money : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        //设置文本框只读
        protected void Readonly(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Copies the signed-in user name into the hidden field so it is rendered in the page.
        /// </summary>
        protected void hdfUserName_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = User.Identity.Name;
        }

        /// <summary>
        /// Starts the search range on January 1 of the server's current year, shown in the server
        /// culture's short date format.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString().ToString();
        }

        protected void tbxDate_Init(object sender, EventArgs e)
        {
            // After a save, the stored day is kept but paired with the current clock time, and the
            // space at the end of the format separates the two. Without a stored day the box gets
            // the full current timestamp.
            if (ViewState["Date"] != null)
            {

                (sender as TextBox).Text = Convert.ToDateTime(ViewState["Date"]).ToString("yyyy-MM-dd ") + DateTime.Now.ToLongTimeString();
            }
            else
            {
                (sender as TextBox).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        protected void tbxName_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Focus();
        }

        /// <summary>
        /// Selecting the whole value on focus lets typing replace the existing text instead of
        /// appending to it.
        /// </summary>
        protected void tbxIncome_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["OnFocus"] = "this.select()";
        }

        protected void tbxPayout_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["OnFocus"] = "this.select()";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows of the select is the number of rows returned, shown as a record count.
            lblTotal.Text = "当前有" + e.AffectedRows + "条记录";
        }

        /// <summary>
        /// The dropdown sits four levels below the GridView inside the pager, so the Parent chain
        /// reaches the grid. The selected value becomes the new page size.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ((ddl.Parent.Parent.Parent.Parent) as GridView);
            // Adds one item per page: the text shows the 1-based page and the total, and the value
            // holds the 0-based index. With PageCount 3 the values are 0, 1 and 2, and the first
            // text reads page 1 of 3.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页" + "/共" + gv.PageCount + "页", i.ToString()));
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            (((sender as DropDownList).Parent.Parent.Parent.Parent) as GridView).PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // GridView normally hides the pager when everything fits on one page. Forcing it
            // visible keeps the size and page dropdowns reachable, and the row check keeps this
            // off an empty grid.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The footer holds the entry row. It is hidden while a row is in edit mode and shown
            // again on cancel or after the update, so the two input rows never appear together.
            GridView1.ShowFooter = false;
        }

        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            GridView1.ShowFooter = true;
        }

        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            // Only rows on the current page are visited, and RowIndex indexes DataKeys for that
            // same page, so each checked row maps to its own key.
            foreach (GridViewRow gr in GridView1.Rows)
            {
                CheckBox cbxCheck = gr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked)
                {
                    int i = gr.RowIndex;
                    // Delete() is called directly, so the key is passed as the parameter's default
                    // value before each call. DataKeys must carry the Id first and also a Name
                    // value.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    // Messages accumulate with a line break only between entries, so deleting two
                    // rows shows two lines.
                    ltlTip.Text = ltlTip.Text + (ltlTip.Text == "" ? "" : "<br />") + "·收支项目“" + GridView1.DataKeys[i].Values["Name"].ToString() + "”删除成功！";
                    Lib.MyLog("应用日志", 1, "收支项目“" + GridView1.DataKeys[i].Values["Name"].ToString() + "”删除成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        /// <summary>
        /// Reads SumPayout and SumProfit from the bound summary row and writes them to labels found
        /// in the FormView's parent container, not inside the FormView.
        /// </summary>
        protected void FormView11_DataBound(object sender, EventArgs e)
        {
            ((sender as FormView).Parent.FindControl("SumPayout") as Label).Text = ((sender as FormView).DataItem as System.Data.DataRowView)["SumPayout"].ToString();
            ((sender as FormView).Parent.FindControl("SumProfit") as Label).Text = ((sender as FormView).DataItem as System.Data.DataRowView)["SumProfit"].ToString();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The button's naming container is the footer row, so FindControl resolves that row's
            // inputs by their template IDs.
            GridViewRow grv = (sender as Button).NamingContainer as GridViewRow;
            string strName = (grv.FindControl("tbxName") as TextBox).Text;
            SqlDataSource1.InsertParameters["Date"].DefaultValue = (grv.FindControl("tbxDate") as TextBox).Text;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = strName;
            SqlDataSource1.InsertParameters["Description"].DefaultValue = (grv.FindControl("tbxDescription") as TextBox).Text;
            SqlDataSource1.InsertParameters["Income"].DefaultValue = (grv.FindControl("tbxIncome") as TextBox).Text;
            SqlDataSource1.InsertParameters["Payout"].DefaultValue = (grv.FindControl("tbxPayout") as TextBox).Text;
            SqlDataSource1.InsertParameters["Owner"].DefaultValue = User.Identity.Name;
            try
            {
                SqlDataSource1.Insert();
                ltlTip.Text = "·收支项目“" + strName + "”添加成功！";
                // Remembering the date lets tbxDate_Init prefill the same day for the next entry.
                ViewState["Date"] = (grv.FindControl("tbxDate") as TextBox).Text;
                GridView1.PageIndex = GridView1.PageCount;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //转义SQL文本中的单引号
        private static string SqlText(object value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s. A null becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns up to limit distinct names from the user's entries. The match runs against
        /// GetSpell(Name) joined with Name, so a query can hit either form.
        /// </summary>
        [WebMethod]
        public static string[] getItem(string query, int limit)
        {
            string sCondition = "Owner = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' AND dbo.GetSpell(Name) + Name LIKE '%" + SqlText(query) + "%'";
            return (Lib.GetArray("system_Money", "DISTINCT TOP " + limit + " Name", sCondition));
        }

        [WebMethod]
        public static string getData(string date1, string date2, string search)
        {
            // Selects the user's rows whose Date falls from date1 through date2 by whole calendar
            // days, so an entry late on the last day still counts. The date uses style 126 cut to
            // 19 characters, and the amounts are cast to INT.
            var json = Lib.ToJson(Lib.GetTable("system_Money", "id, CONVERT(varchar(19), Date, 126) AS date," +
                " name, description, CONVERT(INT,Income) AS income, CONVERT(INT,Payout) AS payout", "Owner = '" +
                SqlText(HttpContext.Current.User.Identity.Name) + "' AND DATEDIFF(day, '" + SqlText(date1) +
                "', Date) >= 0 AND DATEDIFF(day, '" + SqlText(date2) + "', Date) <= 0 AND (Name LIKE '%" +
                SqlText(search) + "%' OR dbo.GetSpell(Name) LIKE '%" + SqlText(search) + "%') ORDER BY Date"));
            // Wraps the rows in the same data/error envelope that setData replies use.
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            var jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            jsSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                var dic = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    // Every key is checked, ignoring case, before any SQL is built, and one
                    // unknown key rejects the whole save.
                    if (!Regex.IsMatch(kvp.Key, "^(id|date|name|description|income|payout)$", RegexOptions.IgnoreCase))
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                // An empty or null id means a new row. A payload with no id key throws here and
                // returns through the catch.
                if (Convert.ToString(dic["id"]) == "")
                {
                    //新增
                    string field = "owner";
                    string value = "'" + SqlText(HttpContext.Current.User.Identity.Name) + "'";
                    // Builds matching column and value lists after owner. For example, {id:"",
                    // name:"Rent", payout:"500"} gives owner,name,payout and 'user','Rent','500',
                    // with every value sent as a quoted string.
                    foreach (KeyValuePair<string, object> kvp in dic)
                    {
                        if (kvp.Key != "id")//跳过首列
                        {
                            field += "," + kvp.Key;
                            value += ",'" + SqlText(kvp.Value) + "'";
                        }
                    }

                    if (Lib.Insert("system_Money", field, value))
                    {
                        // On success, the owner's largest Id is returned as data.
                        return "{\"data\":\"" + Lib.GetMaxId("system_Money",
                            "Owner = '" +
                            SqlText(HttpContext.Current.User.Identity.Name) +
                            "'") + "\",\"error\":\"\"}";
                    }
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
                //修改
                var setField = "";
                var condition = "";
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    if (kvp.Key == "id")
                    {
                        // The id becomes the WHERE clause together with Owner, so an update only
                        // touches the user's own row. Every other key becomes a column = 'value'
                        // pair.
                        condition = "Id = '" + SqlText(kvp.Value) + "' AND Owner = '" +
                            SqlText(HttpContext.Current.User.Identity.Name) + "'";
                    }
                    else
                    {
                        setField += ((setField == "") ? "" : ",") + kvp.Key + " = '" + SqlText(kvp.Value) + "'";
                    }
                }
                if (Lib.SetField("system_Money", setField, condition))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON, comes back as error text instead of an
                // exception.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }
    }
}
