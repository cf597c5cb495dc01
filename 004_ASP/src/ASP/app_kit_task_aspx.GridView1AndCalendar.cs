/*
 * Builds the second half of a task page's control tree: the last three columns of the task grid,
 * the grid itself, the view that holds the search bar and grid, a calendar view, and a set of
 * control parameters. Each build method creates and configures a control or style and returns it.
 * Parent builders then add the results in render order through IParserAccessor.AddParsedSubObject,
 * with LiteralControl text supplying the surrounding HTML and whitespace. DataBinding handlers run
 * once per row while the grid binds, and use Eval against the current data item. Extract-values
 * methods read label text back into ordered dictionaries for two-way binding. Builders for
 * GridView1, View0, Calendar1 and View1 also store the new control in the page field of that name,
 * so event handlers elsewhere on the page can reach it.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Calendar = System.Web.UI.WebControls.Calendar;

namespace ASP
{
    public partial class app_kit_task_aspx : Web.App.Kit.Task, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Reads a row's RuleWriteText value back out for two-way binding: it finds Label2 inside
        /// the row container and stores its Text under the RuleWriteText key. If the label is not
        /// found, it returns an empty dictionary rather than null, so callers see a missing key
        /// instead of an exception.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control107(Control container)
        {
            Label label = (Label)container.FindControl("Label2");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null)
                values["RuleWriteText"] = label.Text;
            return values;
        }

        /// <summary>
        /// Gives the column header 6 percent of the grid width; __BuildControl__control113 gives
        /// the RuleReadText column the same width.
        /// </summary>
        private void __BuildControl__control109(TableItemStyle style)
        {
            style.Width = Unit.Percentage(6);
        }

        //办理人
        private TemplateField __BuildControl__control106()
        {
            // Pairs __BuildControl__control107, which fills each row's cell, with
            // __ExtractValues__control107, which reads Label2 back; the SortExpression lets the
            // grid sort this column by RuleWriteText when sorting is on.
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control107, __ExtractValues__control107);
            field.HeaderText = "办理人";
            field.SortExpression = "RuleWriteText";
            __BuildControl__control109(field.HeaderStyle);
            return field;
        }

        /// <summary>
        /// The ID must stay Label3, because __ExtractValues__control111 finds the label by that ID;
        /// its text is filled per row by __DataBinding__control112.
        /// </summary>
        private Label __BuildControl__control112()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.DataBinding += __DataBinding__control112;
            return label;
        }

        /// <summary>
        /// Runs for each row as the grid binds. The GetDataItem check skips rows that have no
        /// current data item, leaving the label text unchanged. Convert.ToString turns a null value
        /// into an empty string, so an empty RuleReadText shows as a blank cell.
        /// </summary>
        public void __DataBinding__control112(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("RuleReadText"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills each item cell of the RuleReadText column: the Label3 label with whitespace
        /// literals on either side, in that order.
        /// </summary>
        private void __BuildControl__control111(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Mirrors __ExtractValues__control107 for Label3. It yields the key RuleReadText when the
        /// label exists and an empty dictionary otherwise.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control111(Control container)
        {
            Label label = (Label)container.FindControl("Label3");
            OrderedDictionary values = new OrderedDictionary();
            if (label != null)
                values["RuleReadText"] = label.Text;
            return values;
        }

        private void __BuildControl__control113(TableItemStyle style)
        {
            style.Width = Unit.Percentage(6);
        }

        //传阅人
        private TemplateField __BuildControl__control110()
        {
            // Same shape as the RuleWriteText column: the item template is built by
            // __BuildControl__control111 and read back by __ExtractValues__control111. Sorting
            // uses RuleReadText, and the header width comes from __BuildControl__control113.
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control111, __ExtractValues__control111);
            field.HeaderText = "传阅人";
            field.SortExpression = "RuleReadText";
            __BuildControl__control113(field.HeaderStyle);
            return field;
        }

        /// <summary>
        /// Builds the lbtReport link with fixed text and blue colour. What a click does is set per
        /// row in __DataBinding__control116.
        /// </summary>
        private LinkButton __BuildControl__control116()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtReport";
            button.ForeColor = Color.Blue;
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("办理"));
            button.DataBinding += __DataBinding__control116;
            return button;
        }

        /// <summary>
        /// Builds a client-side script that opens a tab in the parent window, and returns false so
        /// no postback happens. For example, Id 7 and Name O"K give
        /// parent.addTab("TaskRead7","办理：O\"K","Kit/TaskPost.aspx?id=7&amp;mode=read", "");return
        /// false; JavaScriptStringEncode escapes the quote so the name stays inside its string
        /// literal.
        /// </summary>
        public void __DataBinding__control116(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            string name = HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture));
            button.OnClientClick = string.Concat(
                "parent.addTab(\"TaskRead", Eval("Id"),
                "\",\"办理：", name,
                "\",\"Kit/TaskPost.aspx?id=", Eval("Id"),
                "&mode=read\", \"\");return false;");
        }

        private LinkButton __BuildControl__control117()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtEdit";
            button.ForeColor = Color.Blue;
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("修改"));
            button.DataBinding += __DataBinding__control117;
            return button;
        }

        /// <summary>
        /// Builds the same tab-opening script as __DataBinding__control116, but with the TaskEdit
        /// prefix and mode=edit in the URL.
        /// </summary>
        public void __DataBinding__control117(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            string name = HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture));
            button.OnClientClick = string.Concat(
                "parent.addTab(\"TaskEdit", Eval("Id"),
                "\",\"修改：", name,
                "\",\"Kit/TaskPost.aspx?id=", Eval("Id"),
                "&mode=edit\", \"\");return false;");
            // Shows the edit link only on rows whose Station value equals the signed-in user's
            // name. The comparison is exact and case-sensitive; other users' rows render with no
            // edit link.
            button.Visible = Eval("Station").ToString() == User.Identity.Name;
        }

        /// <summary>
        /// CommandName Delete makes the grid run its delete command against its data source, using
        /// the row's DataKeyNames values, and then raise RowDeleted. If the confirm dialog returns
        /// false, the postback is cancelled. CausesValidation is false so that a delete is not
        /// blocked by the insert or update validators.
        /// </summary>
        private LinkButton __BuildControl__control118()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtDelete";
            button.CausesValidation = false;
            button.CommandName = "Delete";
            button.ForeColor = Color.Red;
            button.OnClientClick = "return confirm('您确定要删除当前任务吗？');";
            button.Text = "删除";
            button.DataBinding += __DataBinding__control118;
            return button;
        }

        /// <summary>
        /// Uses the same Station-versus-user check as the edit link, so only the matching user sees
        /// the delete link on a row.
        /// </summary>
        public void __DataBinding__control118(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            button.Visible = Eval("Station").ToString() == User.Identity.Name;
        }

        /// <summary>
        /// Item template of the management column: the report, edit and delete links, in that
        /// order, separated by whitespace literals.
        /// </summary>
        private void __BuildControl__control115(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control116());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control118());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// CommandName Update makes the grid save the row that is being edited and then raise
        /// RowUpdated. Only validators in the update group are checked. The client handler returns
        /// whatever parent.onForm returns, and a false result cancels the postback.
        /// </summary>
        private LinkButton __BuildControl__control120()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtUpdate";
            button.CausesValidation = true;
            button.CommandName = "Update";
            button.Text = "更新";
            button.ValidationGroup = "update";
            button.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, 'form1')";
            return button;
        }

        /// <summary>
        /// CommandName Cancel takes the row out of edit mode through the grid's RowCancelingEdit
        /// event. CausesValidation is false so that invalid input does not trap the user in edit
        /// mode.
        /// </summary>
        private LinkButton __BuildControl__control121()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtCancel";
            button.CausesValidation = false;
            button.CommandName = "Cancel";
            button.Text = "取消";
            return button;
        }

        /// <summary>
        /// Edit template: while a row is in edit mode, the update and cancel links replace the
        /// three item links.
        /// </summary>
        private void __BuildControl__control119(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control120());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control121());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Footer button that adds a task, handled on the server by btnSave_Click. Static
        /// ClientIDMode keeps its rendered id exactly btnSave inside the grid's naming containers,
        /// so client script can find it by that id. The insert validation group keeps it apart from
        /// the update link's validators.
        /// </summary>
        private Button __BuildControl__control123()
        {
            Button button = new Button();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.ClientIDMode = ClientIDMode.Static;
            button.Text = " 添加 ";
            button.ToolTip = "Enter添加任务";
            button.ValidationGroup = "insert";
            button.Width = Unit.Pixel(60);
            button.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, 'form1')";
            button.Click += btnSave_Click;
            return button;
        }

        /// <summary>
        /// The footer cell holds only the btnSave button, framed by whitespace.
        /// </summary>
        private void __BuildControl__control122(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        private void __BuildControl__control124(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// The management column header is not bold and takes 10 percent of the width; together
        /// with the two 6 percent person columns, that is 22 percent for the last three columns.
        /// </summary>
        private void __BuildControl__control125(TableItemStyle style)
        {
            style.Font.Bold = false;
            style.Width = Unit.Percentage(10);
        }

        private void __BuildControl__control126(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        //管理
        private TemplateField __BuildControl__control114()
        {
            // Both bindable templates pass null as the extract function, so this column adds no
            // values to the grid's two-way binding. The footer uses a plain template builder
            // because it is not data-bound. ShowHeader false keeps the header text from showing.
            // The footer and item cells are centred.
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control115, null);
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control119, null);
            field.FooterTemplate = new CompiledTemplateBuilder(__BuildControl__control122);
            field.HeaderText = "管理";
            field.ShowHeader = false;
            __BuildControl__control124(field.FooterStyle);
            __BuildControl__control125(field.HeaderStyle);
            __BuildControl__control126(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// Columns render left to right in the order they are added here, ending with the
        /// RuleWriteText, RuleReadText and management columns. Reordering these calls moves the
        /// columns and changes their cell positions in each row.
        /// </summary>
        private void __BuildControl__control71(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control72());
            columns.Add(__BuildControl__control77());
            columns.Add(__BuildControl__control81());
            columns.Add(__BuildControl__control85());
            columns.Add(__BuildControl__control90());
            columns.Add(__BuildControl__control92());
            columns.Add(__BuildControl__control97());
            columns.Add(__BuildControl__control102());
            columns.Add(__BuildControl__control106());
            columns.Add(__BuildControl__control110());
            columns.Add(__BuildControl__control114());
        }

        /// <summary>
        /// The edit, empty-data, footer and selected rows all share the grid_foot class; the
        /// header, pager and body rows each get their own class.
        /// </summary>
        private void __BuildControl__control127(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control128(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control129(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control130(TableItemStyle style)
        {
            style.CssClass = "grid_head";
        }

        /// <summary>
        /// Lets the pager show up to 50 page-number links at a time.
        /// </summary>
        private void __BuildControl__control131(PagerSettings settings)
        {
            settings.PageButtonCount = 50;
        }

        private void __BuildControl__control132(TableItemStyle style)
        {
            style.CssClass = "grid_page";
        }

        private void __BuildControl__control133(TableItemStyle style)
        {
            style.CssClass = "grid_body";
        }

        private void __BuildControl__control134(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        private GridView __BuildControlGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.PagerTemplate = new CompiledTemplateBuilder(__BuildControl__control58);
            grid.ID = "GridView1";
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            grid.AutoGenerateColumns = false;
            grid.CssClass = "grid";
            // Each row keeps these four values in DataKeys; the grid passes them to the data
            // source as the key values for update and delete commands.
            grid.DataKeyNames = new string[] { "Id", "Days", "OrderId", "Name" };
            grid.DataSourceID = "SqlDataSource1";
            grid.Width = Unit.Percentage(100);
            grid.ShowHeaderWhenEmpty = true;
            __BuildControl__control70(grid.AlternatingRowStyle);
            __BuildControl__control71(grid.Columns);
            __BuildControl__control127(grid.EditRowStyle);
            __BuildControl__control128(grid.EmptyDataRowStyle);
            __BuildControl__control129(grid.FooterStyle);
            __BuildControl__control130(grid.HeaderStyle);
            __BuildControl__control131(grid.PagerSettings);
            __BuildControl__control132(grid.PagerStyle);
            __BuildControl__control133(grid.RowStyle);
            __BuildControl__control134(grid.SelectedRowStyle);
            // Wires the grid events; the edit, update, cancel and delete commands raised by the
            // template links arrive here as the matching row events.
            grid.DataBound += GridView1_DataBound;
            grid.RowDataBound += GridView1_RowDataBound;
            grid.RowDeleted += GridView1_RowDeleted;
            grid.RowCancelingEdit += GridView1_RowCancelingEdit;
            grid.RowEditing += GridView1_RowEditing;
            grid.RowUpdated += GridView1_RowUpdated;
            return grid;
        }

        /// <summary>
        /// Stores the view in View0 and adds its children in render order: the data source, the
        /// total label, the new link, the date range, the keyword box, the search button, the
        /// status list and then the grid. The literal strings carry the dl, dt and dd markup around
        /// them. Putting SqlDataSource1 first places it before the grid that refers to it by ID.
        /// </summary>
        private View __BuildControlView0()
        {
            View view = new View();
            View0 = view;
            view.ID = "View0";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControlSqlDataSource1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_foot\">\r\n                    <dt class=\"pct20\">\r\n                        "));
            parser.AddParsedSubObject(__BuildControllblTotal());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        "));
            parser.AddParsedSubObject(__BuildControllbt_New());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                    从"));
            parser.AddParsedSubObject(__BuildControlDate1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    到"));
            parser.AddParsedSubObject(__BuildControlDate2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            parser.AddParsedSubObject(__BuildControltbxKeyword());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtnSearch());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlddlStatus());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            parser.AddParsedSubObject(__BuildControlGridView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return view;
        }

        /// <summary>
        /// Day cells are fixed at 60 by 60 pixels, with a 1-pixel border and bold blue text.
        /// </summary>
        private void __BuildControl__control135(TableItemStyle style)
        {
            style.BorderWidth = Unit.Pixel(1);
            style.Font.Bold = true;
            style.ForeColor = Color.CornflowerBlue;
            style.Height = Unit.Pixel(60);
            style.Width = Unit.Pixel(60);
        }

        private void __BuildControl__control136(TableItemStyle style)
        {
            style.BackColor = Color.Transparent;
            style.Font.Bold = true;
            style.Font.Size = FontUnit.Large;
            // Title text is drawn in RGB 255,128,0 at large size, on a transparent background.
            style.ForeColor = Color.FromArgb(255, 128, 0);
            style.CssClass = "form_foot";
        }

        private void __BuildControl__control137(TableItemStyle style)
        {
            style.Font.Size = FontUnit.Small;
            style.ForeColor = Color.Blue;
        }

        private void __BuildControl__control138(TableItemStyle style)
        {
            style.Font.Bold = false;
            style.CssClass = "grid_head";
        }

        private void __BuildControl__control139(TableItemStyle style)
        {
            style.BackColor = Color.Transparent;
            style.ForeColor = Color.CornflowerBlue;
        }

        private void __BuildControl__control140(TableItemStyle style)
        {
            style.ForeColor = Color.Orange;
        }

        private void __BuildControl__control141(TableItemStyle style)
        {
            style.BackColor = Color.Khaki;
        }

        /// <summary>
        /// Stores the calendar in Calendar1. SelectionMode None means days cannot be selected, so
        /// the selected-day style is not applied through user clicks. Weeks start on Monday. The
        /// DayRender, VisibleMonthChanged and Init handlers are wired for per-day content, month
        /// changes and setup.
        /// </summary>
        private Calendar __BuildControlCalendar1()
        {
            Calendar calendar = new Calendar();
            Calendar1 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "Calendar1";
            calendar.DayNameFormat = DayNameFormat.Full;
            calendar.FirstDayOfWeek = FirstDayOfWeek.Monday;
            calendar.NextMonthText = "下个月＞";
            calendar.PrevMonthText = "＜上个月";
            calendar.SelectionMode = CalendarSelectionMode.None;
            calendar.BorderStyle = BorderStyle.None;
            calendar.CellPadding = 0;
            calendar.Width = Unit.Percentage(100);
            __BuildControl__control135(calendar.DayStyle);
            __BuildControl__control136(calendar.TitleStyle);
            __BuildControl__control137(calendar.NextPrevStyle);
            __BuildControl__control138(calendar.DayHeaderStyle);
            __BuildControl__control139(calendar.SelectedDayStyle);
            __BuildControl__control140(calendar.WeekendDayStyle);
            __BuildControl__control141(calendar.TodayDayStyle);
            calendar.DataBinding += __DataBindingCalendar1;
            calendar.DayRender += Calendar1_DayRender;
            calendar.VisibleMonthChanged += Calendar1_VisibleMonthChanged;
            calendar.Init += Calendar1_Init;
            return calendar;
        }

        /// <summary>
        /// Whenever the calendar data-binds, the shown month is reset to the one that contains
        /// today, replacing any month the user had moved to before that bind.
        /// </summary>
        public void __DataBindingCalendar1(object sender, EventArgs e)
        {
            Calendar calendar = (Calendar)sender;
            calendar.VisibleDate = DateTime.Today;
        }

        /// <summary>
        /// Stores the view in View1; it holds only Calendar1 between whitespace literals.
        /// </summary>
        private View __BuildControlView1()
        {
            View view = new View();
            View1 = view;
            view.ID = "View1";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControlCalendar1());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return view;
        }

        /// <summary>
        /// Supplies the parameter Date1 from the Text property of the control whose ID is Date21,
        /// read when the data source runs its query.
        /// </summary>
        private ControlParameter __BuildControl__control143()
        {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "Date21";
            parameter.Name = "Date1";
            parameter.PropertyName = "Text";
            return parameter;
        }

        /// <summary>
        /// Supplies the parameter Date2 from the Text property of the control whose ID is Date22.
        /// </summary>
        private ControlParameter __BuildControl__control144()
        {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "Date22";
            parameter.Name = "Date2";
            parameter.PropertyName = "Text";
            return parameter;
        }

        /// <summary>
        /// Supplies the parameter Name from the Text of tbxKeyword2. Because
        /// ConvertEmptyStringToNull is false, an empty box passes an empty string rather than null.
        /// </summary>
        private ControlParameter __BuildControl__control145()
        {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "tbxKeyword2";
            parameter.Name = "Name";
            parameter.PropertyName = "Text";
            parameter.ConvertEmptyStringToNull = false;
            return parameter;
        }

        /// <summary>
        /// Adds the parameters in the order Date1, Date2, Name.
        /// </summary>
        private void __BuildControl__control142(ParameterCollection parameters)
        {
            parameters.Add(__BuildControl__control143());
            parameters.Add(__BuildControl__control144());
            parameters.Add(__BuildControl__control145());
        }

        /// <summary>
        /// Creates a parameter named Name with no type, no default and no source control, so its
        /// value is null unless it is set at run time.
        /// </summary>
        private Parameter __BuildControl__control147()
        {
            Parameter parameter = new Parameter();
            parameter.Name = "Name";
            return parameter;
        }
    }
}
