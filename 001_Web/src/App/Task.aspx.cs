/*
 * Manages the signed-in user's tasks on one page, with a menu that switches between three views of
 * a MultiView: an editable grid of tasks the user may write or owns (SqlDataSource1/GridView1), a
 * calendar that marks tasks due in the shown month, and a read-only grid of tasks the user may
 * read (SqlDataSource2/GridView2). Init handlers pre-fill and lock form fields from the login name
 * and the forms ticket data. New tasks are inserted from controls in a grid row, and a status
 * change is written back through Lib.SetField with a log line appended to Comment. The calendar
 * depends on dtbTask, which LoadTasks must fill (from Calendar1_Init, Page_Load or
 * VisibleMonthChanged) before Calendar1_DayRender reads it during rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using System.Data;
using System.Web.UI.HtmlControls;

namespace Web.App
{
    public partial class Task : System.Web.UI.Page
    {
        /// <summary>
        /// Rows with Day (the day of the month of EndDate) and Name for the month being shown;
        /// DayRender looks up each rendered day in it, so it must be filled before rendering.
        /// </summary>
        public DataTable dtbTask;
        public DataRow dtrAttendance;

        protected void Page_Load(object sender, EventArgs e)
        {
            // VisibleDate stays at MinValue until the user moves to another month, and
            // Calendar1_Init has already loaded the current month. After a move, this reloads the
            // tasks for the month actually on screen.
            if (Calendar1.VisibleDate != DateTime.MinValue)
            {
                LoadTasks(Calendar1.VisibleDate);
            }
        }
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Each menu item's value is the index of a view; a value that is not numeric makes
            // Int32.Parse throw.
            MultiView1.ActiveViewIndex = Int32.Parse(Menu1.SelectedValue);
        }
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// btnSave_Click strips this placeholder text, so a field left unselected is stored as
        /// empty text.
        /// </summary>
        protected void SelectTip_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "选择…";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void hdf_UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.AddYears(1).Year.ToString() + "-12-31").ToShortDateString();
        }
        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Now.ToShortDateString();
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void tbxStation_Init(object sender, EventArgs e)
        {
            // The forms ticket UserData is parsed as a JSON object whose "name" key gives the
            // display name. The cast fails if the identity is not a FormsIdentity, and a missing
            // key throws.
            Dictionary<string, object> jsUser = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData);
            ((TextBox)sender).Text = jsUser["name"].ToString();
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// The hidden field holds the login name and tbxStation the display name; btnSave_Click
        /// stores them as Station and StationText.
        /// </summary>
        protected void hdfStation_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void tbx_Name_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The button lives inside a GridView row, so its NamingContainer is that row and
            // FindControl locates the row's own input controls by ID.
            GridViewRow row = ((Button)sender).NamingContainer as GridViewRow;
            string name = ((TextBox)row.FindControl("tbxName")).Text;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = name;
            SqlDataSource1.InsertParameters["Description"].DefaultValue = ((TextBox)row.FindControl("tbxDescription")).Text;
            SqlDataSource1.InsertParameters["Cycle"].DefaultValue = ((DropDownList)row.FindControl("ddlCycle")).SelectedValue;
            SqlDataSource1.InsertParameters["BeginDate"].DefaultValue = ((TextBox)row.FindControl("tbxBeginDate")).Text;
            SqlDataSource1.InsertParameters["ContactId"].DefaultValue = ((HiddenField)row.FindControl("hdfContact")).Value;
            // Removes the placeholder so that an unchosen contact is saved with an empty name; the
            // write and read rule text below get the same treatment.
            SqlDataSource1.InsertParameters["ContactName"].DefaultValue = ((TextBox)row.FindControl("tbxContactName")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["OrderId"].DefaultValue = ((DropDownList)row.FindControl("ddlOrderId")).SelectedValue;
            SqlDataSource1.InsertParameters["Station"].DefaultValue = ((HiddenField)row.FindControl("hdfStation")).Value;
            SqlDataSource1.InsertParameters["StationText"].DefaultValue = ((TextBox)row.FindControl("tbxStation")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)row.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)row.FindControl("tbxWrite")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)row.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)row.FindControl("tbxRead")).Text.Replace("选择…", "");
            // Runs SqlDataSource1's insert command with the defaults just assigned as parameter
            // values.
            SqlDataSource1.Insert();
            // The name is user-typed text, so it is HTML-encoded before it goes into the literal.
            ltlTip.Text = "·任务“" + HttpUtility.HtmlEncode(name) + "”添加成功！";
        }
        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // GridView2 is rebound so the deleted task also leaves the read-only list.
            GridView2.DataBind();
            // e.Keys only holds the grid's data key fields, so "Name" must be among GridView1's
            // DataKeyNames or this call throws.
            ltlTip.Text = "·任务“" + HttpUtility.HtmlEncode(e.Keys["Name"].ToString()) + "”删除成功！";
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string OrderId = DataBinder.Eval(e.Row.DataItem, "OrderId").ToString();
                string Cycle = DataBinder.Eval(e.Row.DataItem, "Cycle").ToString();
                // Only live tasks are coloured. Abandoned tasks are skipped, and so are completed
                // one-off tasks (Cycle "0"). A completed recurring task is still coloured, because
                // completion moves its EndDate forward.
                if (OrderId != "已放弃" && (Cycle != "0" || OrderId != "已完成"))
                {
                    // Thresholds on Days: below 0 is red, 0 to 2 is blue, 3 to 29 is green, and 30
                    // or more keeps the default colour. For example, Days = 2 turns the row blue.
                    int Days = Convert.ToInt32(DataBinder.Eval(e.Row.DataItem, "Days"));
                    if (Days < 0)
                    {
                        e.Row.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (Days < 3)
                    {
                        e.Row.ForeColor = System.Drawing.Color.Blue;
                    }
                    else if (Days < 30)
                    {
                        e.Row.ForeColor = System.Drawing.Color.Green;
                    }
                }
            }
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown sits inside the pager template, and four Parent steps lead up to the
            // GridView. If the template's nesting changes, the cast yields null and the next line
            // throws.
            GridView GridView1 = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            GridView1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView GridView1 = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // Item values are zero-based page indexes. With PageCount 3, the list is 第1页/共3页
            // through 第3页/共3页 with values 0 to 2.
            for (int i = 0; i < GridView1.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1).ToString() + "页/共" + GridView1.PageCount.ToString() + "页", i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView GridView1 = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            GridView1.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridView GridView1 = sender as GridView;
            // Selecting again from the data source counts every matching row, not just the current
            // page. The cast assumes the source returns a DataView.
            lblTotal.Text = "当前有" + ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count + "项任务";
            if (GridView1.Rows.Count > 0)
            {
                // The pager is forced visible even when there is only one page, so the page-size
                // and page-index dropdowns stay reachable. BottomPagerRow is null when there are
                // no rows, which is why the count is checked first.
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        protected void ddlOrderId_TextChanged(object sender, EventArgs e)
        {
            Dictionary<string, object> jsUser = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData);
            string OrderId = ((DropDownList)sender).SelectedValue;
            // A log line made of timestamp, display name, new status and CRLF. Single quotes are
            // doubled because the text is placed inside a SQL string literal.
            string Info = (DateTime.Now.ToString() + " " + jsUser["name"].ToString() + " " + OrderId + "\r\n").Replace("'", "''");
            // Both 已完成 and 完成 are handled as completing the task.
            if (OrderId == "已完成" || OrderId == "完成")
            {
                // All right-hand sides in one UPDATE read the old row, so BeginDate and FinishDate
                // both get the previous EndDate, and EndDate moves forward by Cycle months (Cycle
                // "3" moves it three months later). The row's Id comes from DataKeys at the index
                // of the row that holds the dropdown (cell, then row).
                Lib.SetField("system_UserTask", "BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate),OrderId = '已完成',Comment = ISNULL(Comment,'') + '" + Info + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            else
            {
                Lib.SetField("system_UserTask", "OrderId = '" + OrderId.Replace("'", "''") + "',Comment = ISNULL(Comment,'') + '" + Info + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            GridView1.DataBind();
        }
        protected void tbxContactName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "popup(null,'选择联系人','Common/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id]);return false;";
        }
        protected void tbxDescription_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onfocus"] = "setDescription.name = this.id;setDescription.value = this.value;";
        }
        protected void setDescription_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onchange"] = "obj = $get(this.name);if(!obj.readOnly) obj.value = this.value;";
        }
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource sds = SqlDataSource1;
            // Adds the visibility filter to the select: the RuleWrite clause from Lib.MyRule, or
            // tasks whose Station is the login name, then orders by Days. The markup's
            // SelectCommand must end in a WHERE condition that AND can extend and must not already
            // contain an ORDER BY.
            sds.SelectCommand += " AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + User.Identity.Name.Replace("'", "''") + "') ORDER BY Days";
        }
        protected void Calendar1_Init(object sender, EventArgs e)
        {
            // Loads the current month as the default; Page_Load replaces it once VisibleDate has
            // been set.
            LoadTasks(DateTime.Today);
        }
        // The due tasks of the given month, which DayRender marks on the calendar.
        private void LoadTasks(DateTime month)
        {
            // DATEDIFF in months equal to 0 picks tasks whose EndDate falls in the same calendar
            // month as the given date. The visibility filter matches SqlDataSource1's, and the
            // exclusion matches the colouring rule in RowDataBound.
            dtbTask = Lib.GetTable("system_UserTask", "DAY(EndDate) AS Day,Name", "DATEDIFF(mm,EndDate,'" + month.ToString() + "') = 0 AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + User.Identity.Name.Replace("'", "''") + "') AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') ORDER BY EndDate");
        }
        protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
        {
            if (e.Day.IsOtherMonth)
            {
                // Days that spill over from the next or previous month are emptied, day number
                // included, so no tasks show on them.
                e.Cell.Controls.Clear();
            }
            else
            {
                // The cell's first control is the literal holding the day number, which is matched
                // against the Day column. For day "7", Select("Day = 7", "Name") returns that
                // day's tasks sorted by name.
                string Day = ((LiteralControl)e.Cell.Controls[0]).Text;
                DataRow[] dtrTask = dtbTask.Select("Day = " + Day, "Name");
                if (dtrTask.Length > 0)
                {
                    Literal ltl0 = new Literal();
                    ltl0.Text = "<br/><br/>";
                    e.Cell.Controls.Add(ltl0);
                    // Each task is shown as a number from 1 to n with its name as the tooltip. IDs
                    // such as lbl7_2 are unique within the calendar.
                    for (int i = 1; i <= dtrTask.Length; i++)
                    {
                        Label lbl = new Label();
                        lbl.ID = "lbl" + Day + "_" + i;
                        lbl.Text = i.ToString();
                        lbl.ToolTip = dtrTask[i - 1].Field<string>("Name");
                        lbl.ForeColor = System.Drawing.Color.Red;
                        lbl.Font.Underline = true;
                        e.Cell.Controls.Add(lbl);
                        Literal ltl = new Literal();
                        ltl.Text = "&nbsp;";
                        e.Cell.Controls.Add(ltl);
                    }
                }
            }
        }
        protected void Calendar1_VisibleMonthChanged(object sender, MonthChangedEventArgs e)
        {
            // Setting VisibleDate is what actually moves the calendar to the chosen month.
            LoadTasks(e.NewDate);
            // Setting VisibleDate makes Page_Load reload this same month on later postbacks.
            Calendar1.VisibleDate = e.NewDate;
        }
        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            SqlDataSource sds = SqlDataSource2;
            // The read list is filtered only by the RuleRead clause, with no Station match, and is
            // ordered by Days.
            sds.SelectCommand += " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 0) + ") ORDER BY Days";
        }
        protected void GridView2_DataBound(object sender, EventArgs e)
        {
            GridView GridView2 = sender as GridView;
            // Counts every readable task in the same way GridView1_DataBound does, and keeps the
            // pager visible for the same reason.
            lblTotal2.Text = "当前有" + ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).Count + "项任务";
            if (GridView2.Rows.Count > 0)
            {
                GridView2.BottomPagerRow.Visible = true;
            }
        }
    }
}
