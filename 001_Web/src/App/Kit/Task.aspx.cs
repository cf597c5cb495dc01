/*
 * Backs a task reminder page whose menu switches between four views. A task grid is fed by
 * SqlDataSource1, a calendar marks tasks due on each day, a read-only task grid is fed by
 * SqlDataSource2, and an attendance grid runs the SetAttendance procedure before selecting. Each
 * task data source has its select command extended at Init with per-user visibility rules from
 * Lib.MyRule. The calendar depends on LoadTasks filling dtbTask before any DayRender. Static web
 * methods return the same kind of task list, delete tasks the user owns and read or record
 * attendance as hand-built JSON strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Security.Cryptography;
using System.Drawing;

namespace Web.App.Kit
{
    public partial class Task : System.Web.UI.Page
    {
        /// <summary>
        /// Holds Day and Name for tasks in the calendar's visible month; LoadTasks refills it at
        /// calendar Init and on postback or month change, and every DayRender call reads it.
        /// </summary>
        public DataTable dtbTask;
        public DataRow dtrAttendance;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal built by
        /// concatenation; null stays null and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Calendar1_Init has already loaded today's month; once a month change has set
            // VisibleDate, this reloads the month actually shown, while MinValue means no change
            // yet and today's load stands.
            if (IsPostBack && Calendar1.VisibleDate != DateTime.MinValue)
            {
                LoadTasks(Calendar1.VisibleDate);
            }
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Menu item values are view indexes, so the selected value picks the MultiView view
            // directly; a non-numeric value throws.
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void SelectTip_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "选择…";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// SqlDataSource3_Selecting reads this login name as the HumanId passed to SetAttendance.
        /// </summary>
        protected void hdf_UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        /// <summary>
        /// January 1 of the current year, built as a "year-1-1" string and parsed with the server
        /// culture; with Date2 this gives a default range covering this year and the next.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime((DateTime.Now.AddYears(1)).Year.ToString() + "-12-31").ToShortDateString();
        }
        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Now.ToShortDateString();
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void tbxStation_Init(object sender, EventArgs e)
        {
            // Requires forms authentication, since a non-forms identity leaves id null; the
            // ticket's UserData is a JSON object whose "name" entry is shown, and a missing key
            // throws.
            FormsIdentity id = HttpContext.Current.User.Identity as FormsIdentity;
            FormsAuthenticationTicket ticket = id.Ticket;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, string> UserData = serializer.Deserialize<Dictionary<string, string>>(ticket.UserData);
            ((TextBox)sender).Text = UserData["name"].ToString();

            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// Station stores the login name, matching the Station = user name tests in the select
        /// filters, while tbxStation shows the display name.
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
            // The button sits in the grid's footer insert row, so its naming container is that row
            // and the inputs are found by ID within it.
            GridViewRow gvr = ((Button)sender).NamingContainer as GridViewRow;
            TextBox tbx_Name = (TextBox)gvr.FindControl("tbxName");
            string name = tbx_Name.Text;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = name;
            SqlDataSource1.InsertParameters["Description"].DefaultValue = ((TextBox)gvr.FindControl("tbxDescription")).Text;
            SqlDataSource1.InsertParameters["Cycle"].DefaultValue = ((DropDownList)gvr.FindControl("ddlCycle")).SelectedValue;
            SqlDataSource1.InsertParameters["BeginDate"].DefaultValue = ((TextBox)gvr.FindControl("tbxBeginDate")).Text;
            SqlDataSource1.InsertParameters["ContactId"].DefaultValue = ((HiddenField)gvr.FindControl("hdfContact")).Value;
            // Picker boxes start with the placeholder text from SelectTip_Init; stripping it
            // stores an empty text when nothing was picked.
            SqlDataSource1.InsertParameters["ContactName"].DefaultValue = ((TextBox)gvr.FindControl("tbxContactName")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["OrderId"].DefaultValue = ((DropDownList)gvr.FindControl("ddlOrderId")).SelectedValue;
            SqlDataSource1.InsertParameters["Station"].DefaultValue = ((HiddenField)gvr.FindControl("hdfStation")).Value;
            SqlDataSource1.InsertParameters["StationText"].DefaultValue = ((TextBox)gvr.FindControl("tbxStation")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)gvr.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)gvr.FindControl("tbxWrite")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)gvr.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)gvr.FindControl("tbxRead")).Text.Replace("选择…", "");
            SqlDataSource1.Insert();

            ltlTip.Text = "·任务“" + name + "”添加成功！";
        }
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The footer insert row is hidden while a row is edited; the cancel and updated
            // handlers show it again.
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
        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // read the parameters first: a change found during the bind rebinds GridView2 inside it on Mono
            SqlDataSource2.SelectParameters.UpdateValues(Context, SqlDataSource2);
            // Filter parameters are refreshed too, so GridView2, which may still list the deleted
            // task, is bound once with current select and filter values.
            SqlDataSource2.FilterParameters.UpdateValues(Context, SqlDataSource2);
            GridView2.DataBind();
            // The deleted row's Name key is HTML-encoded because the Literal writes its text
            // without escaping.
            ltlTip.Text = "·任务“" + HttpUtility.HtmlEncode(e.Keys["Name"].ToString()) + "”删除成功！";
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string strOrderId = DataBinder.Eval(e.Row.DataItem, "OrderId").ToString();
                string strCycle = DataBinder.Eval(e.Row.DataItem, "Cycle").ToString();
                // Abandoned tasks (已放弃) and one-off tasks (Cycle 0) already completed (已完成) keep
                // the default color. Other tasks are colored by Days: below 0 red, 0 to 2 blue, 3
                // to 29 green, and 30 or more unchanged. For example, Days -1 is red and Days 2 is
                // blue.
                if (strOrderId != "已放弃" && !(strCycle == "0" && strOrderId == "已完成"))
                {
                    int days = Convert.ToInt32(DataBinder.Eval(e.Row.DataItem, "Days"));
                    if (days < 0) e.Row.ForeColor = Color.Red;
                    else if (days < 3) e.Row.ForeColor = Color.Blue;
                    else if (days < 30) e.Row.ForeColor = Color.Green;
                }
            }
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is reached four parents up from the pager drop-down, so moving the
            // drop-down within the pager template breaks this lookup.
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gridView = ddl.Parent.Parent.Parent.Parent as GridView;
            // Adds one item per page, with the zero-based index as the value; three pages give
            // values 0, 1 and 2, labelled as page 1 to 3 of 3.
            for (int i = 0; i < gridView.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
            }
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridView sdr = sender as GridView;
            // The count reruns SqlDataSource1's select, so it covers all matching rows, not only
            // the rows on the current page.
            lblTotal.Text = "当前有" + ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count + "项任务";
            if (sdr.Rows.Count > 0)
            {
                // GridView hides the pager when there is only one page; forcing it visible keeps
                // the page-size and page-index drop-downs reachable.
                sdr.BottomPagerRow.Visible = true;
            }
        }
        protected void ddlOrderId_TextChanged(object sender, EventArgs e)
        {
            FormsIdentity id = HttpContext.Current.User.Identity as FormsIdentity;
            FormsAuthenticationTicket ticket = id.Ticket;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, string> UserData = serializer.Deserialize<Dictionary<string, string>>(ticket.UserData);

            string status = ((DropDownList)sender).SelectedValue;
            // Each status change appends a line with the time, the user's display name and the new
            // status to the task's Comment.
            string logs = DateTime.Now.ToString() + " " + UserData["name"].ToString() + " " + status + "\r\n";
            // Both completion statuses roll the task forward: the old EndDate becomes BeginDate
            // and FinishDate, and EndDate moves Cycle months later. An EndDate in March with Cycle
            // 3 becomes June. With Cycle 0 EndDate stays, and the task drops out of the open-task
            // filters.
            if (status == "已完成" || status == "确认完成")
            {
                // The task Id comes from GridView1's DataKeys at the index of the row two parents
                // above the drop-down.
                Lib.SetField("system_UserTask", "BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate),OrderId = '已完成',Comment = ISNULL(Comment,'') + '" + SqlText(logs) + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            else
            {
                Lib.SetField("system_UserTask", "OrderId = '" + SqlText(status) + "',Comment = ISNULL(Comment,'') + '" + SqlText(logs) + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            // Rebinding redraws the row colors and the status selector from the stored values.
            GridView1.DataBind();
        }
        protected void tbxContactName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "parent.popup(window.frameElement.contentWindow,'选择联系人','Common/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id]);return false;";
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
            // The clause is appended at Init, before any select runs, so the markup's select
            // command must end inside a WHERE condition. Rows pass if Lib.MyRule grants write
            // access or the user is the Station, and the smallest Days come first.
            SqlDataSource1.SelectCommand += " AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + SqlText(User.Identity.Name) + "') ORDER BY Days";
        }
        protected void Calendar1_Init(object sender, EventArgs e)
        {
            // Runs before Page_Load, so DayRender has today's month even on the first request.
            LoadTasks(System.DateTime.Today);
        }
        // 日历所示月份的任务：本人的及可办理的，不含已放弃的和已完成的一次性任务
        private void LoadTasks(DateTime month)
        {
            // A month difference of 0 matches any EndDate in the given month, and DAY(EndDate)
            // becomes the Day column that DayRender filters on.
            dtbTask = Lib.GetTable("system_UserTask", "DAY(EndDate) AS Day,Name", "DATEDIFF(mm,EndDate,'" + month.ToString() + "') = 0 AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + SqlText(User.Identity.Name) + "') AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') ORDER BY EndDate");
        }
        protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
        {
            // Cells from adjacent months are emptied because dtbTask holds only the visible
            // month's days.
            if (e.Day.IsOtherMonth)
            {
                e.Cell.Controls.Clear();
                return;
            }
            // The cell's first control is taken as the day-number literal, for example "7". It
            // filters dtbTask by Day and forms the label IDs.
            string day = ((LiteralControl)e.Cell.Controls[0]).Text;
            DataRow[] drs = dtbTask.Select("Day = " + day, "Name");
            if (drs.Length > 0)
            {
                Literal ltl = new Literal();
                ltl.Text = "<br/><br/>";
                e.Cell.Controls.Add(ltl);

                // Each task shows as a red underlined number from 1 to n with its name as tooltip;
                // IDs such as lbl7_2 stay unique within the month.
                for (int i = 1; i <= drs.Length; i++)
                {
                    Label lbl = new Label();
                    lbl.ID = "lbl" + day + "_" + i;
                    lbl.Text = i.ToString();
                    lbl.ToolTip = drs[i - 1].Field<string>("Name");
                    lbl.ForeColor = Color.Red;
                    lbl.Font.Underline = true;
                    e.Cell.Controls.Add(lbl);

                    Literal ltl2 = new Literal();
                    ltl2.Text = "&nbsp;";
                    e.Cell.Controls.Add(ltl2);
                }
            }
        }
        protected void Calendar1_VisibleMonthChanged(object sender, MonthChangedEventArgs e)
        {
            // Page_Load ran with the old VisibleDate, so the new month is loaded here before
            // rendering, and VisibleDate is set for the next postback.
            LoadTasks(e.NewDate);
            Calendar1.VisibleDate = e.NewDate;
        }
        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            // The read view lists only rows readable under Lib.MyRule; unlike SqlDataSource1,
            // owning the Station alone does not qualify a row.
            SqlDataSource2.SelectCommand += " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 0) + ") ORDER BY Days";
        }
        protected void GridView2_DataBound(object sender, EventArgs e)
        {
            GridView sdr = sender as GridView;
            lblTotal2.Text = "当前有" + ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).Count + "项任务";
            if (sdr.Rows.Count > 0)
            {
                sdr.BottomPagerRow.Visible = true;
            }
        }
        protected void SqlDataSource3_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Before the attendance grid selects, SetAttendance runs for the user in hdf_UserName.
            // A non-empty Msg output or any exception text goes to ltlTip, and the exception is
            // caught, so the grid's own select still proceeds.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Lib.ConnWeb);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SetAttendance", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("HumanId", SqlDbType.VarChar, 255);
            cmd.Parameters["HumanId"].Value = hdf_UserName.Value;
            cmd.Parameters.Add("Msg", SqlDbType.VarChar, 255);
            cmd.Parameters["Msg"].Direction = ParameterDirection.Output;

            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                cmd.ExecuteNonQuery();
                string msg = Convert.ToString(cmd.Parameters["Msg"].Value);
                if (msg != "") ltlTip.Text = msg;
            }
            catch (Exception ex)
            {
                ltlTip.Text = ex.Message;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /* 极速WebService方面 */

        [WebMethod]
        public static string getList(string date1, string date2, string status, string search)
        {
            string queryString = "";
            // Maps the status filter to a WHERE fragment: 待办任务 means open tasks and 已办任务 their
            // complement. Any other status, including null, falls to OrderId = OrderId, which
            // matches every row whose OrderId is not NULL.
            switch (status)
            {
                case "待办任务":
                    queryString += "NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')";
                    break;
                case "未开始":
                    queryString += "OrderId = '未开始'";
                    break;
                case "进行中":
                    queryString += "OrderId = '进行中'";
                    break;
                case "等他人":
                    queryString += "OrderId = '等他人'";
                    break;
                case "已推迟":
                    queryString += "OrderId = '已推迟'";
                    break;
                case "已办任务":
                    queryString += "(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')";
                    break;
                case "已放弃":
                    queryString += "OrderId = '已放弃'";
                    break;
                case "已完成":
                    queryString += "OrderId = '已完成'";
                    break;
                default:
                    queryString += "OrderId = OrderId";
                    break;
            }
            // Returns tasks with EndDate between date1 and date2 inclusive whose name or its
            // GetSpell value contains search, and that the user owns, may write or may read. Dates
            // come back as yyyy-mm-dd, and days counts from today to EndDate, so tomorrow gives 1.
            // owner is 1 only on the user's own tasks.
            string tab0 = Lib.ToJson(Lib.GetTable("system_UserTask", "id, name, CONVERT(varchar(10), BeginDate, 126) AS beginDate, CONVERT(varchar(10), EndDate, 126) AS endDate, DATEDIFF(day, GETDATE(), EndDate) AS days, orderId, stationText, ruleWriteText, ruleReadText, CASE WHEN station = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' THEN 1 ELSE null END AS owner", "DATEDIFF(day, '" + SqlText(date1) + "', EndDate) >= 0 AND DATEDIFF(day, '" + SqlText(date2) + "', EndDate) <= 0 AND " + queryString + " AND (Name LIKE '%" + SqlText(search) + "%' OR dbo.GetSpell(Name) LIKE '%" + SqlText(search) + "%') AND (Station = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' OR " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " OR " + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + ") ORDER BY days"));
            // The reply is wrapped by hand, with Lib.ToJson's output as the data value and an
            // empty error.
            return "{\"data\":" + tab0 + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string delData(string id)
        {
            string success = "false";
            long taskId;
            // A non-numeric id deletes nothing, and the Station condition limits deletion to the
            // user's own tasks, so count 0 covers both a missing task and another user's task.
            int count = long.TryParse(id, out taskId) ? Lib.DEL("system_UserTask", "Id = " + taskId + " AND station = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'") : 0;
            if (count > 0)
            {
                // Only a deletion that removed a row is logged, with the client address and user
                // name.
                success = "true";
                /* 记录日志 */
                Lib.MyLog("应用日志", 1, "*任务提醒中ID为“" + id + "”的记录删除成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            }
            // data is the bare JSON literal true or false.
            return "{\"data\":" + success + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string getAttendance()
        {
            // A month difference of 0 selects the user's attendance rows whose YearMonth falls in
            // the current month.
            string tab0 = Lib.ToJson(Lib.GetTable("system_Attendance", "*", "HumanId = '" + SqlText(HttpContext.Current.User.Identity.Name) + "' AND DATEDIFF(mm, YearMonth, GETDATE()) = 0"));
            return "{\"data\":" + tab0 + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string setAttendance()
        {
            // Calls the same procedure as SqlDataSource3_Selecting but for the authenticated user,
            // returning Msg or the exception message in the JSON wrapper; returning inside try
            // still runs the finally cleanup.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Lib.ConnWeb);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SetAttendance", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("HumanId", SqlDbType.VarChar, 255);
            cmd.Parameters["HumanId"].Value = HttpContext.Current.User.Identity.Name;
            cmd.Parameters.Add("Msg", SqlDbType.VarChar, 255);
            cmd.Parameters["Msg"].Direction = ParameterDirection.Output;

            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                cmd.ExecuteNonQuery();
                string msg = Convert.ToString(cmd.Parameters["Msg"].Value);
                return "{\"data\":\"" + msg + "\",\"error\":\"\"}";
            }
            catch (Exception ex)
            {
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
    }
}
