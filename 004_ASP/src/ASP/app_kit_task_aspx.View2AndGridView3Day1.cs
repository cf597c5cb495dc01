/*
 * Builds the control tree for one view of an attendance page. The view holds a data source, a
 * search bar and a paged, sortable grid. The file also builds a second query and grid columns that
 * show a year-month and, for each day, three shifts of start and end times. Every bound label
 * comes from BuildBoundLabel, whose DataBinding handler reads the current row through Eval, and
 * AddShiftLabels fixes the order in which those labels appear. The extract methods read the shown
 * label text back into ordered dictionaries, keyed by column name, for two-way binding. Builders
 * store each new control in a page field as soon as it is created, so event handlers elsewhere on
 * the page can reach it by name.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {
    public partial class app_kit_task_aspx : Web.App.Kit.Task, IRequiresSessionState, IHttpHandler {

        /// <summary>
        /// The grid reads its rows from the control whose ID is SqlDataSource2, looked up by ID
        /// when the grid binds, so that source must be reachable from the grid's naming container.
        /// View2 adds it ahead of the grid for this reason. DataKeyNames keeps Id, Days and OrderId
        /// for every row, so handlers can identify a row without parsing its cells.
        /// </summary>
        private GridView __BuildControlGridView2() {
            GridView grid = new GridView();
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyDataTemplate = new CompiledTemplateBuilder(__BuildControl__control185);
            grid.PagerTemplate = new CompiledTemplateBuilder(__BuildControl__control186);
            grid.ID = "GridView2";
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            grid.AutoGenerateColumns = false;
            grid.CssClass = "grid";
            grid.DataKeyNames = new string[] { "Id", "Days", "OrderId" };
            grid.DataSourceID = "SqlDataSource2";
            grid.ShowFooter = true;
            grid.Width = Unit.Percentage(100);
            grid.ShowHeaderWhenEmpty = true;
            __BuildControl__control198(grid.AlternatingRowStyle);
            __BuildControl__control199(grid.Columns);
            __BuildControl__control243(grid.EditRowStyle);
            __BuildControl__control244(grid.EmptyDataRowStyle);
            __BuildControl__control245(grid.FooterStyle);
            __BuildControl__control246(grid.HeaderStyle);
            __BuildControl__control247(grid.PagerSettings);
            __BuildControl__control248(grid.PagerStyle);
            __BuildControl__control249(grid.RowStyle);
            __BuildControl__control250(grid.SelectedRowStyle);
            // On a freshly created grid the removal finds nothing; each remove-then-add pair
            // guarantees at most one subscription per handler. The row handler wired here is
            // GridView1_RowDataBound, which reads its paging values from GridView2.
            grid.DataBound -= GridView2_DataBound;
            grid.DataBound += GridView2_DataBound;
            grid.RowDataBound -= GridView1_RowDataBound;
            grid.RowDataBound += GridView1_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Children render in the order they are added: the data source, a definition list holding
        /// the total label, a date range between Date21 and Date22, the keyword box, the search
        /// button, the status list, and finally the grid. The literal strings carry the surrounding
        /// dl/dt/dd markup, so dropping or reordering one breaks the HTML nesting.
        /// </summary>
        private View __BuildControlView2() {
            View view = new View();
            View2 = view;
            view.ID = "View2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControlSqlDataSource2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_foot\">\r\n                    <dt>\r\n                        "));
            parser.AddParsedSubObject(__BuildControllblTotal2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                从"));
            parser.AddParsedSubObject(__BuildControlDate21());
            parser.AddParsedSubObject(new LiteralControl("\r\n                到"));
            parser.AddParsedSubObject(__BuildControlDate22());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            parser.AddParsedSubObject(__BuildControltbxKeyword2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlbtnSearch0());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControlddlStatus2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            parser.AddParsedSubObject(__BuildControlGridView2());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            return view;
        }

        private ControlParameter __BuildControl__control252() {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "hdf_UserName";
            parameter.Name = "HumanId";
            parameter.PropertyName = "Value";
            return parameter;
        }

        private void __BuildControl__control251(ParameterCollection parameters) {
            parameters.Add(__BuildControl__control252());
        }

        /// <summary>
        /// Selects every attendance row for one HumanId, with the newest YearMonth first. The
        /// connection string comes from the ConnWeb entry of the configuration.
        /// SqlDataSource3_Selecting is attached so it runs before each select.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource3() {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource3 = source;
            source.ID = "SqlDataSource3";
            source.SelectCommand = "SELECT * FROM [system_Attendance] WHERE (HumanId = @HumanId) ORDER BY YearMonth DESC";
            __BuildControl__control251(source.SelectParameters);
            source.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            source.Selecting -= SqlDataSource3_Selecting;
            source.Selecting += SqlDataSource3_Selecting;
            return source;
        }

        /// <summary>
        /// Template body that shows a fixed Chinese message saying there are no attendance records.
        /// </summary>
        private void __BuildControl__control253(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        无考勤记录！\r\n                    "));
        }

        private void __BuildControl__control254(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private void __BuildControl__control255(TableItemStyle style) {
            style.CssClass = "grid_foot";
        }

        /// <summary>
        /// Uses the same footer class as its neighbours and adds red text.
        /// </summary>
        private void __BuildControl__control256(TableItemStyle style) {
            style.CssClass = "grid_foot";
            style.ForeColor = Color.Red;
        }

        private void __BuildControl__control257(TableItemStyle style) {
            style.CssClass = "grid_foot";
        }

        private void __BuildControl__control258(TableItemStyle style) {
            style.CssClass = "gd0_pg";
        }

        private void __BuildControl__control259(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Center;
            style.CssClass = "grid_body";
        }

        private void __BuildControl__control260(TableItemStyle style) {
            style.CssClass = "grid_even";
        }

        #region 年月
        /// <summary>
        /// Label1 shows the row's YearMonth; its text is set only when data binding runs.
        /// </summary>
        private Label __BuildControl__control264() {
            return BuildBoundLabel("Label1", __DataBinding__control264);
        }

        public void __DataBinding__control264(object sender, EventArgs e) {
            Label label = (Label)sender;
            // Convert.ToDateTime throws on DBNull, so every bound row needs a non-null YearMonth.
            // The "yyyy-M" format drops the month's leading zero, so the third month of a year
            // renders as the year followed by "-3".
            label.Text = Convert.ToString(Convert.ToDateTime(Eval("YearMonth")).ToString("yyyy-M"), CultureInfo.CurrentCulture);
        }

        private void __BuildControl__control263(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control264());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        private void __BuildControl__control265(TableItemStyle style) {
            style.Font.Bold = false;
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private void __BuildControl__control266(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Sorting this column hands YearMonth to the data source as the sort expression.
        /// </summary>
        private TemplateField __BuildControl__control262() {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control263, null);
            field.HeaderText = "年月";
            field.SortExpression = "YearMonth";
            __BuildControl__control265(field.HeaderStyle);
            __BuildControl__control266(field.ItemStyle);
            return field;
        }
        #endregion

        #region 班次
        /// <summary>
        /// Static text with three shift names stacked by line breaks. They line up with the three
        /// time pairs that each day column renders in the same row.
        /// </summary>
        private void __BuildControl__control268(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                早班<br />\r\n                                中班<br />\r\n                                晚班\r\n                            "));
        }

        private void __BuildControl__control269(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                早班<br />\r\n                                中班<br />\r\n                                晚班\r\n                            "));
        }

        private void __BuildControl__control270(TableItemStyle style) {
            style.Font.Bold = false;
        }

        /// <summary>
        /// Alternating and ordinary rows get identical text, so the column looks the same on every
        /// row.
        /// </summary>
        private TemplateField __BuildControl__control267() {
            TemplateField field = new TemplateField();
            field.AlternatingItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control268, null);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control269, null);
            field.HeaderText = "班次";
            __BuildControl__control270(field.HeaderStyle);
            return field;
        }
        #endregion

        #region 1日
        /// <summary>
        /// Each day has six labels named lbl{day}_{shift}{digit}, and each is bound to the column
        /// Day{day}_{shift}{digit} with the same suffix.
        /// </summary>
        private Label __BuildControl__control273() {
            return BuildBoundLabel("lbl1_11", __DataBinding__control273);
        }

        public void __DataBinding__control273(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_11");
        }

        private Label __BuildControl__control274() {
            return BuildBoundLabel("lbl1_10", __DataBinding__control274);
        }

        public void __DataBinding__control274(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_10");
        }

        private Label __BuildControl__control275() {
            return BuildBoundLabel("lbl1_21", __DataBinding__control275);
        }

        public void __DataBinding__control275(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_21");
        }

        private Label __BuildControl__control276() {
            return BuildBoundLabel("lbl1_20", __DataBinding__control276);
        }

        public void __DataBinding__control276(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_20");
        }

        private Label __BuildControl__control277() {
            return BuildBoundLabel("lbl1_31", __DataBinding__control277);
        }

        public void __DataBinding__control277(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_31");
        }

        private Label __BuildControl__control278() {
            return BuildBoundLabel("lbl1_30", __DataBinding__control278);
        }

        public void __DataBinding__control278(object sender, EventArgs e) {
            BindShiftTime(sender, "Day1_30");
        }

        /// <summary>
        /// Argument order sets the layout: lbl1_11-lbl1_10 on the first line, lbl1_21-lbl1_20 on
        /// the second and lbl1_31-lbl1_30 on the third, matching the three shift names.
        /// </summary>
        private void __BuildControl__control272(Control container) {
            AddShiftLabels(container,
                __BuildControl__control273(), __BuildControl__control274(),
                __BuildControl__control275(), __BuildControl__control276(),
                __BuildControl__control277(), __BuildControl__control278());
        }

        /// <summary>
        /// Reads back the shown text of the six labels, keyed by column name. A label that is not
        /// found leaves its key out. The values are the formatted short times, not the raw column
        /// values.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control272(Control container) {
            OrderedDictionary values = new OrderedDictionary();
            AddLabelValue(container, values, "lbl1_11", "Day1_11");
            AddLabelValue(container, values, "lbl1_10", "Day1_10");
            AddLabelValue(container, values, "lbl1_21", "Day1_21");
            AddLabelValue(container, values, "lbl1_20", "Day1_20");
            AddLabelValue(container, values, "lbl1_31", "Day1_31");
            AddLabelValue(container, values, "lbl1_30", "Day1_30");
            return values;
        }

        private void __BuildControl__control279(TableItemStyle style) {
            style.Font.Bold = false;
        }

        /// <summary>
        /// Sorting uses Day1_11, the first time of the first shift only.
        /// </summary>
        private TemplateField __BuildControl__control271() {
            TemplateField field = new TemplateField();
            // Passing the extract method makes the template bindable, so the grid can collect
            // these six values whenever it gathers a row's values.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control272, __ExtractValues__control272);
            field.HeaderText = "1日";
            field.SortExpression = "Day1_11";
            __BuildControl__control279(field.HeaderStyle);
            return field;
        }
        #endregion

        #region 2日
        /// <summary>
        /// Day 2 repeats the day 1 pattern with prefix 2 in both label IDs and column names.
        /// </summary>
        private Label __BuildControl__control282() {
            return BuildBoundLabel("lbl2_11", __DataBinding__control282);
        }

        public void __DataBinding__control282(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_11");
        }

        private Label __BuildControl__control283() {
            return BuildBoundLabel("lbl2_10", __DataBinding__control283);
        }

        public void __DataBinding__control283(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_10");
        }

        private Label __BuildControl__control284() {
            return BuildBoundLabel("lbl2_21", __DataBinding__control284);
        }

        public void __DataBinding__control284(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_21");
        }

        private Label __BuildControl__control285() {
            return BuildBoundLabel("lbl2_20", __DataBinding__control285);
        }

        public void __DataBinding__control285(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_20");
        }

        private Label __BuildControl__control286() {
            return BuildBoundLabel("lbl2_31", __DataBinding__control286);
        }

        public void __DataBinding__control286(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_31");
        }

        private Label __BuildControl__control287() {
            return BuildBoundLabel("lbl2_30", __DataBinding__control287);
        }

        public void __DataBinding__control287(object sender, EventArgs e) {
            BindShiftTime(sender, "Day2_30");
        }

        private void __BuildControl__control281(Control container) {
            AddShiftLabels(container,
                __BuildControl__control282(), __BuildControl__control283(),
                __BuildControl__control284(), __BuildControl__control285(),
                __BuildControl__control286(), __BuildControl__control287());
        }

        public IOrderedDictionary __ExtractValues__control281(Control container) {
            OrderedDictionary values = new OrderedDictionary();
            AddLabelValue(container, values, "lbl2_11", "Day2_11");
            AddLabelValue(container, values, "lbl2_10", "Day2_10");
            AddLabelValue(container, values, "lbl2_21", "Day2_21");
            AddLabelValue(container, values, "lbl2_20", "Day2_20");
            AddLabelValue(container, values, "lbl2_31", "Day2_31");
            AddLabelValue(container, values, "lbl2_30", "Day2_30");
            return values;
        }

        /// <summary>
        /// Header style for a day-2 column; it only clears bold.
        /// </summary>
        private void __BuildControl__control288(TableItemStyle style) {
            style.Font.Bold = false;
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Shared builder for every data-bound label. It makes this page the label's template
        /// control, applies the skin and ID, and attaches the handler that fills Text during data
        /// binding.
        /// </summary>
        private Label BuildBoundLabel(string id, EventHandler dataBinding) {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += dataBinding;
            return label;
        }

        /// <summary>
        /// Leaves Text unchanged when the current data item is null. Page.GetDataItem throws
        /// InvalidOperationException when there is no data-binding context at all, so this check
        /// only guards the null case. Eval with "{0:t}" formats a DateTime as a short time in the
        /// current culture, and returns an empty string for null or DBNull.
        /// </summary>
        private void BindShiftTime(object sender, string field) {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null) {
                label.Text = Convert.ToString(Eval(field, "{0:t}"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Renders each label pair as "first-second" on its own line, with lines separated by
        /// &lt;br /&gt;. The method is static and changes only the container's children.
        /// </summary>
        private static void AddShiftLabels(Control container, Label in1, Label out1, Label in2, Label out2, Label in3, Label out3) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(in1);
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(out1);
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                                "));
            parser.AddParsedSubObject(in2);
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(out2);
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                                "));
            parser.AddParsedSubObject(in3);
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(out3);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// FindControl searches within the container's naming scope. The cast throws
        /// InvalidCastException if the ID belongs to a control that is not a Label, while a missing
        /// ID is skipped. The indexer overwrites an existing key rather than adding a duplicate.
        /// </summary>
        private static void AddLabelValue(Control container, IOrderedDictionary values, string labelId, string key) {
            Label label = (Label)container.FindControl(labelId);
            if (label != null) {
                values[key] = label.Text;
            }
        }
        #endregion
    }
}
