/*
 * Builds the second task grid's data source, search inputs, status filter, empty-data text and
 * custom pager for the task page. SqlDataSource2 selects tasks whose EndDate falls between @Date1
 * and @Date2 and whose Name contains @Name. It then narrows those rows with the status dropdown's
 * selected value, which is used as the whole filter expression. Inserts and updates compute
 * EndDate in SQL from BeginDate plus Cycle months. Pager dropdowns read the grid's current
 * PageSize and PageIndex when data-bound, and the pager link buttons issue the grid's built-in
 * "Page" commands.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_kit_task_aspx : Web.App.Kit.Task, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Adds one untyped Parameter per name with no default, so each value must be supplied by
        /// name when the command runs.
        /// </summary>
        private static void AddParameters(ParameterCollection parameters, params string[] names)
        {
            foreach (string name in names)
            {
                parameters.Add(new Parameter { Name = name });
            }
        }

        /// <summary>
        /// Items are appended in call order, which fixes the dropdown's display order; Selected is
        /// only ever set to true, never cleared.
        /// </summary>
        private static void AddItem(ListItemCollection items, string value, string text, bool selected = false)
        {
            ListItem item = new ListItem();
            if (selected)
            {
                item.Selected = true;
            }
            item.Value = value;
            item.Text = text;
            items.Add(item);
        }

        /// <summary>
        /// The parameter from __BuildControl__control147 is added first, then the named ones;
        /// original_Id follows OldValuesParameterFormatString "original_{0}" applied to the Id key.
        /// </summary>
        private void BuildUpdateParameters2(ParameterCollection parameters)
        {
            parameters.Add(__BuildControl__control147());
            AddParameters(parameters,
                "Description", "Cycle", "BeginDate", "ContactId", "ContactName",
                "RuleRead", "RuleReadText", "RuleWrite", "RuleWriteText", "original_Id");
        }

        /// <summary>
        /// FilterExpression is "{0}", so ddlStatus2's SelectedValue becomes the entire row filter;
        /// each status item value must therefore be a valid filter expression on its own.
        /// </summary>
        private void BuildFilterParameters(ParameterCollection parameters)
        {
            ControlParameter status = new ControlParameter();
            status.ControlID = "ddlStatus2";
            status.Name = "Status";
            status.PropertyName = "SelectedValue";
            parameters.Add(status);
        }

        /// <summary>
        /// EndDate and FinishDate have no parameters because InsertCommand computes them in SQL.
        /// </summary>
        private void BuildInsertParameters2(ParameterCollection parameters)
        {
            AddParameters(parameters,
                "Station", "StationText", "Name", "Description", "Cycle", "BeginDate", "OrderId",
                "ContactId", "ContactName", "RuleRead", "RuleReadText", "RuleWrite", "RuleWriteText");
        }

        /// <summary>
        /// Deletion needs only the old key value, named through the "original_" prefix.
        /// </summary>
        private void BuildDeleteParameters(ParameterCollection parameters)
        {
            AddParameters(parameters, "original_Id");
        }

        private SqlDataSource __BuildControlSqlDataSource2()
        {
            // Assigning the page field before configuring lets event handlers reach the data
            // source through SqlDataSource2.
            SqlDataSource source = new SqlDataSource();
            SqlDataSource2 = source;
            source.ID = "SqlDataSource2";
            source.DeleteCommand = "DELETE FROM system_UserTask WHERE Id = @original_Id";
            // The filter is applied to the rows already returned by SelectCommand, after the SQL
            // WHERE clause has run.
            source.FilterExpression = "{0}";
            // EndDate is BeginDate advanced by CONVERT(INT,@Cycle) months; for example Cycle "3"
            // gives an EndDate three months after BeginDate. FinishDate always starts as NULL.
            source.InsertCommand = "Insert Into system_UserTask(Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate,OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText) Values(@Station, @StationText, @Name, @Description, @Cycle, @BeginDate, DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), NULL, @OrderId, @ContactId, @ContactName, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText)";
            source.OldValuesParameterFormatString = "original_{0}";
            // Days is the day count from today to EndDate, negative once EndDate has passed. The
            // day-level DATEDIFF checks keep rows whose EndDate lies in the inclusive range
            // @Date1..@Date2, and the LIKE pattern matches any Name containing @Name.
            source.SelectCommand = "SELECT Id, Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate,DATEDIFF(day, GETDATE(), EndDate) AS Days, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText,Comment FROM system_UserTask WHERE (DATEDIFF(day, @Date1, EndDate) >= 0) AND (DATEDIFF(day, @Date2, EndDate) <= 0) AND (Name LIKE '%' + @Name + '%')";
            // Editing recomputes EndDate from the new Cycle and BeginDate and resets FinishDate to
            // NULL. Station, StationText and OrderId are left unchanged.
            source.UpdateCommand = "UPDATE system_UserTask SET Name = @Name, Description = @Description, Cycle = @Cycle, BeginDate = @BeginDate, EndDate =  DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), FinishDate =  NULL, ContactId = @ContactId, ContactName = @ContactName, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText WHERE Id = @original_Id";
            source.EnableViewState = false;
            __BuildControl__control142(source.SelectParameters);
            BuildUpdateParameters2(source.UpdateParameters);
            BuildFilterParameters(source.FilterParameters);
            BuildInsertParameters2(source.InsertParameters);
            BuildDeleteParameters(source.DeleteParameters);
            // The connection string is resolved from the "ConnWeb" entry when the control is
            // built.
            source.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            // SqlDataSource2_Init runs when the data source initializes, after all parameter
            // collections above are in place.
            source.Init += SqlDataSource2_Init;
            return source;
        }

        private Label __BuildControllblTotal2()
        {
            Label label = new Label();
            lblTotal2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTotal2";
            return label;
        }

        /// <summary>
        /// The start-date box is 80 pixels wide; Date1_Init runs on its Init.
        /// </summary>
        private TextBox __BuildControlDate21()
        {
            TextBox textBox = new TextBox();
            Date21 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "Date21";
            textBox.Width = new Unit(80d, UnitType.Pixel);
            textBox.CssClass = "border";
            textBox.Init += Date1_Init;
            return textBox;
        }

        /// <summary>
        /// The end-date box mirrors Date21 but hooks Date2_Init.
        /// </summary>
        private TextBox __BuildControlDate22()
        {
            TextBox textBox = new TextBox();
            Date22 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "Date22";
            textBox.Width = new Unit(80d, UnitType.Pixel);
            textBox.CssClass = "border";
            textBox.Init += Date2_Init;
            return textBox;
        }

        private TextBox __BuildControltbxKeyword2()
        {
            TextBox textBox = new TextBox();
            tbxKeyword2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbxKeyword2";
            textBox.CssClass = "border";
            // The keyword box shows its text in blue.
            textBox.ForeColor = Color.Blue;
            return textBox;
        }

        private Button __BuildControlbtnSearch0()
        {
            Button button = new Button();
            btnSearch0 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSearch0";
            button.Text = "搜索";
            // With UseSubmitBehavior false, the button renders as a plain button that posts back
            // through script instead of submitting the form. No Click handler is attached here.
            button.UseSubmitBehavior = false;
            return button;
        }

        /// <summary>
        /// The default item keeps every task except abandoned ones and finished tasks whose Cycle
        /// is '0'. Because AND binds tighter than OR, it reads NOT(OrderId='已放弃' OR (Cycle='0' AND
        /// OrderId='已完成')). The "true" value lets every row through.
        /// </summary>
        private void BuildStatusItems2(ListItemCollection items)
        {
            AddItem(items, "true", "全部任务");
            AddItem(items, " NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')", "待办任务", true);
            AddItem(items, "OrderId = '未开始'", "未开始");
            AddItem(items, "OrderId = '进行中'", "进行中");
            AddItem(items, "OrderId = '等他人'", "等他人");
            AddItem(items, "OrderId = '已推迟'", "已推迟");
            AddItem(items, "OrderId = '已放弃'", "已放弃");
            AddItem(items, "OrderId = '已完成'", "已完成");
        }

        private DropDownList __BuildControlddlStatus2()
        {
            DropDownList list = new DropDownList();
            ddlStatus2 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlStatus2";
            // AutoPostBack makes a status change post back immediately, so the new filter value
            // takes effect without the search button.
            list.AutoPostBack = true;
            list.CssClass = "border";
            BuildStatusItems2(list.Items);
            return list;
        }

        private void __BuildControl__control185(Control container)
        {
            IParserAccessor parser = container;
            // Text shown when the grid has no rows to display.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        无传阅的任务！\r\n                    "));
        }

        /// <summary>
        /// Values must be plain numbers matching the grid's PageSize as text; setting SelectedValue
        /// to a value missing from the list throws during data binding.
        /// </summary>
        private void BuildPageSizeItems(ListItemCollection items)
        {
            AddItem(items, "10", "每页10条");
            AddItem(items, "20", "每页20条");
            AddItem(items, "50", "每页50条");
            AddItem(items, "100", "每页100条");
        }

        private DropDownList BuildPageSizeList()
        {
            DropDownList list = new DropDownList();
            // TemplateControl is set so the data-binding handler runs against this page.
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlPageSize0";
            list.AutoPostBack = true;
            list.CssClass = "border";
            BuildPageSizeItems(list.Items);
            list.DataBinding += PageSizeList_DataBinding;
            list.SelectedIndexChanged += ddlPageSize_SelectedIndexChanged;
            return list;
        }

        public void PageSizeList_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            // BindingContainer is the pager GridViewRow; its parent is the grid's inner table and
            // that table's parent is the GridView itself, hence Parent.Parent.
            GridViewRow row = (GridViewRow)list.BindingContainer;
            list.SelectedValue = Convert.ToString(((GridView)row.Parent.Parent).PageSize, CultureInfo.CurrentCulture);
        }

        private DropDownList BuildPageIndexList()
        {
            // No items are added here; any entries have to be created elsewhere, for example in
            // ddlPageIndex_Init, before data binding selects one.
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlPageIndex0";
            list.AutoPostBack = true;
            list.CssClass = "border";
            list.DataBinding += PageIndexList_DataBinding;
            list.Init += ddlPageIndex_Init;
            list.SelectedIndexChanged += ddlPageIndex_SelectedIndexChanged;
            return list;
        }

        public void PageIndexList_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            GridViewRow row = (GridViewRow)list.BindingContainer;
            // PageIndex is zero-based, so the list's item values must also be zero-based page
            // numbers, or setting SelectedValue fails.
            list.SelectedValue = Convert.ToString(((GridView)row.Parent.Parent).PageIndex, CultureInfo.CurrentCulture);
        }

        private LinkButton BuildPagerButton(string id, string argument, string text)
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            // CommandName "Page" with an argument of First, Prev, Next or Last is handled by the
            // GridView's built-in paging. CausesValidation is false so paging is never blocked by
            // validators.
            button.CausesValidation = false;
            button.CommandArgument = argument;
            button.CommandName = "Page";
            button.Text = text;
            return button;
        }

        /// <summary>
        /// Pager template layout: size list, index list, then First, Prev, Next and Last buttons in
        /// one table cell, with an empty 50-pixel cell on the right.
        /// </summary>
        private void __BuildControl__control186(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(BuildPageSizeList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(BuildPageIndexList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(BuildPagerButton("btnFirst0", "First", "首页"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(BuildPagerButton("btnPrev0", "Prev", "上一页"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(BuildPagerButton("btnNext0", "Next", "下一页"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(BuildPagerButton("btnLast0", "Last", "尾页"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\" width=\"50\">&nbsp;</td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }

        private void __BuildControl__control198(TableItemStyle style)
        {
            // Sets the CSS class on the style object passed in.
            style.CssClass = "grid_even";
        }

        private LinkButton BuildViewButton()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtView";
            // Text, client click and tooltip are all filled per row in ViewButton_DataBinding.
            button.DataBinding += ViewButton_DataBinding;
            return button;
        }

        public void ViewButton_DataBinding(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            // The name is HTML-encoded first; then CRLF becomes <br> and spaces become
            // non-breaking spaces, so line breaks and runs of spaces survive rendering.
            button.Text = Convert.ToString(HttpUtility.HtmlEncode(Eval("Name").ToString()).Replace("\r\n", "<br>").Replace(" ", "\u00A0"), CultureInfo.CurrentCulture);
            // The click calls parent.addTab with a tab key of "TaskView" plus the row Id, opening
            // TaskPost.aspx for that Id in read mode. The trailing "return false" cancels the
            // LinkButton's postback.
            button.OnClientClick = Convert.ToString(string.Concat(
                "parent.addTab(\"TaskView",
                Eval("Id"),
                "\",\"查看任务\",\"Kit/TaskPost.aspx?id=",
                Eval("Id"),
                "&mode=read\", \"\");return false;"), CultureInfo.CurrentCulture);
            // Hovering shows the task's Description.
            button.ToolTip = Convert.ToString(Eval("Description"), CultureInfo.CurrentCulture);
        }

        private void __BuildControl__control201(Control container)
        {
            // Item template for the name column, holding only the view link between whitespace
            // literals.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(BuildViewButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        private void __BuildControl__control203(TableItemStyle style)
        {
            // The column takes 19 percent of the grid's width.
            style.Width = new Unit(19d, UnitType.Percentage);
        }
    }
}
