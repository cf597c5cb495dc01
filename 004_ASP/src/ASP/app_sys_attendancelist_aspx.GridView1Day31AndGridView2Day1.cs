/*
 * Builds parts of the attendance page's grids and binds their cells: the day-31 column of
 * GridView1, GridView1 itself, and the name, shift and day-1 templates. Each builder method
 * creates a control, and each label or text box gets a DataBinding handler that reads one field
 * with Eval. Times are written in the current culture's short time pattern. The matching
 * __ExtractValues__ method finds those controls again by ID and returns their texts keyed by field
 * name. The template builders use that dictionary for two-way binding, so a control ID, its bound
 * field and its extracted key must stay in step. The GridView1 builder sets up the data source,
 * paging, styles and 33 columns, then attaches the base class's DataBound handler.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Writes Day31_20 into the label as a short time; with en-US, a stored 14:05 shows as
        /// "2:05 PM". The text is set only while Page has a current data item, so outside binding
        /// the label keeps its previous text.
        /// </summary>
        public void __DataBinding__control368(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day31_20", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates lbl31_31, which shows Day31_31. __ExtractValues__control364 finds it by this ID,
        /// so renaming it here breaks the read-back of Day31_31.
        /// </summary>
        private Label __BuildControl__control369()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl31_31";
            label.DataBinding += __DataBinding__control369;
            return label;
        }

        /// <summary>
        /// Same pattern as the Day31_20 handler, for Day31_31, the start of the third line in the
        /// day-31 cell.
        /// </summary>
        public void __DataBinding__control369(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day31_31", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates lbl31_30 for Day31_30, the last value in the day-31 cell; its ID must match the
        /// one looked up in __ExtractValues__control364.
        /// </summary>
        private Label __BuildControl__control370()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl31_30";
            label.DataBinding += __DataBinding__control370;
            return label;
        }

        public void __DataBinding__control370(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day31_30", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills a day-31 item cell with three "start-end" lines separated by &lt;br /&gt;. The
        /// second line ends with Day31_20 and the third reads Day31_31-Day31_30, one line for each
        /// shift row in the shift column. Children render in the order they are added, so
        /// reordering these calls reorders the times.
        /// </summary>
        private void __BuildControl__control364(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control365());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control366());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control367());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control368());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control369());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control370());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Reads the six day-31 labels back by ID and returns their texts keyed by field name, in
        /// the order the cell shows them. A label that is not found is skipped, so its key is
        /// missing rather than empty. The values are the displayed strings ("2:05 PM" in the
        /// example above), not the stored values.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control364(Control container)
        {
            Label morningStart = (Label)container.FindControl("lbl31_11");
            Label morningEnd = (Label)container.FindControl("lbl31_10");
            Label middleStart = (Label)container.FindControl("lbl31_21");
            Label middleEnd = (Label)container.FindControl("lbl31_20");
            Label eveningStart = (Label)container.FindControl("lbl31_31");
            Label eveningEnd = (Label)container.FindControl("lbl31_30");
            OrderedDictionary values = new OrderedDictionary();
            if (morningStart != null) values["Day31_11"] = morningStart.Text;
            if (morningEnd != null) values["Day31_10"] = morningEnd.Text;
            if (middleStart != null) values["Day31_21"] = middleStart.Text;
            if (middleEnd != null) values["Day31_20"] = middleEnd.Text;
            if (eveningStart != null) values["Day31_31"] = eveningStart.Text;
            if (eveningEnd != null) values["Day31_30"] = eveningEnd.Text;
            return values;
        }

        /// <summary>
        /// Day-31 header text is not bold.
        /// </summary>
        private void __BuildControl__control371(TableItemStyle style)
        {
            style.Font.Bold = false;
        }

        /// <summary>
        /// Defines the day-31 column, headed "31日" (day 31). Its edit template comes from
        /// __BuildControl__control362 with its own extractor, and its item template is the
        /// three-line time cell above with the label extractor.
        /// </summary>
        private TemplateField __BuildControl__control361()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control362, __ExtractValues__control362);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control364, __ExtractValues__control364);
            field.HeaderText = "31日";
            __BuildControl__control371(field.HeaderStyle);
            return field;
        }

        /// <summary>
        /// Columns keep the order they are added in, so this call order is the left-to-right column
        /// order of GridView1. There are 33 columns, and the day-31 column comes last.
        /// </summary>
        private void __BuildControl__control19(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control20());
            columns.Add(__BuildControl__control27());
            columns.Add(__BuildControl__control31());
            columns.Add(__BuildControl__control42());
            columns.Add(__BuildControl__control53());
            columns.Add(__BuildControl__control64());
            columns.Add(__BuildControl__control75());
            columns.Add(__BuildControl__control86());
            columns.Add(__BuildControl__control97());
            columns.Add(__BuildControl__control108());
            columns.Add(__BuildControl__control119());
            columns.Add(__BuildControl__control130());
            columns.Add(__BuildControl__control141());
            columns.Add(__BuildControl__control152());
            columns.Add(__BuildControl__control163());
            columns.Add(__BuildControl__control174());
            columns.Add(__BuildControl__control185());
            columns.Add(__BuildControl__control196());
            columns.Add(__BuildControl__control207());
            columns.Add(__BuildControl__control218());
            columns.Add(__BuildControl__control229());
            columns.Add(__BuildControl__control240());
            columns.Add(__BuildControl__control251());
            columns.Add(__BuildControl__control262());
            columns.Add(__BuildControl__control273());
            columns.Add(__BuildControl__control284());
            columns.Add(__BuildControl__control295());
            columns.Add(__BuildControl__control306());
            columns.Add(__BuildControl__control317());
            columns.Add(__BuildControl__control328());
            columns.Add(__BuildControl__control339());
            columns.Add(__BuildControl__control350());
            columns.Add(__BuildControl__control361());
        }

        /// <summary>
        /// Header row style for GridView1.
        /// </summary>
        private void __BuildControl__control372(TableItemStyle style)
        {
            style.CssClass = "grid_head";
        }

        /// <summary>
        /// Applied to GridView1's SelectedRowStyle, not its footer.
        /// </summary>
        private void __BuildControl__control373(TableItemStyle style)
        {
            style.CssClass = "grid_foot";
        }

        /// <summary>
        /// Stores the new grid in the GridView1 field before configuring it, so page code and
        /// handlers that use GridView1 get this instance. The grid binds through DataSourceID to
        /// SqlDataSource1, shows 20 rows per page, keys rows by Id, and keeps its header even when
        /// no rows come back. It has its own empty-data and pager templates.
        /// </summary>
        private GridView __BuildControlGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyDataTemplate = new CompiledTemplateBuilder(__BuildControl__control8);
            grid.PagerTemplate = new CompiledTemplateBuilder(__BuildControl__control10);
            grid.ID = "GridView1";
            grid.AutoGenerateColumns = false;
            grid.CssClass = "grid";
            grid.DataKeyNames = new string[] { "Id" };
            grid.DataSourceID = "SqlDataSource1";
            grid.AllowPaging = true;
            grid.PageSize = 20;
            grid.ShowHeaderWhenEmpty = true;
            __BuildControl__control13(grid.EditRowStyle);
            __BuildControl__control14(grid.EmptyDataRowStyle);
            __BuildControl__control15(grid.FooterStyle);
            __BuildControl__control16(grid.PagerStyle);
            __BuildControl__control17(grid.RowStyle);
            __BuildControl__control18(grid.AlternatingRowStyle);
            // Adds the 33 columns described at __BuildControl__control19; with AutoGenerateColumns
            // off, only these appear.
            __BuildControl__control19(grid.Columns);
            __BuildControl__control372(grid.HeaderStyle);
            __BuildControl__control373(grid.SelectedRowStyle);
            // Removing before adding means this method never leaves two subscriptions of
            // GridView1_DataBound. On the new grid the removal finds nothing, so the handler ends
            // up attached once and its header work runs once per bind.
            grid.DataBound -= base.GridView1_DataBound;
            grid.DataBound += base.GridView1_DataBound;
            return grid;
        }

        /// <summary>
        /// Centre alignment style.
        /// </summary>
        private void __BuildControl__control374(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// Text box of the name column's edit template. __ExtractValues__control377 finds it by the
        /// ID TextBox34.
        /// </summary>
        private TextBox __BuildControl__control378()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "TextBox34";
            textBox.DataBinding += __DataBinding__control378;
            return textBox;
        }

        /// <summary>
        /// Fills the box with HumanId without formatting, as long as a data item is current.
        /// </summary>
        public void __DataBinding__control378(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            IDataItemContainer container = (IDataItemContainer)textBox.BindingContainer;
            if (Page.GetDataItem() != null)
                textBox.Text = Convert.ToString(Eval("HumanId"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The name edit cell holds only TextBox34, between whitespace literals.
        /// </summary>
        private void __BuildControl__control377(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control378());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Returns a dictionary holding only HumanId, which is the box text while editing. It is
        /// empty if TextBox34 is not found.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control377(Control container)
        {
            TextBox textBox = (TextBox)container.FindControl("TextBox34");
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null) values["HumanId"] = textBox.Text;
            return values;
        }

        /// <summary>
        /// Display label of the name column. It has no extractor, so its text is never sent back.
        /// </summary>
        private Label __BuildControl__control380()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.DataBinding += __DataBinding__control380;
            return label;
        }

        /// <summary>
        /// Looks up the person's display name. HumanId is converted to text and each single quote
        /// is doubled, so a'b becomes a''b and stays inside the quoted literal. The condition
        /// UserName = '...' then goes to Web.Lib.GetField with system_UserDetail and TrueName, and
        /// the result becomes the label text. Unlike the other handlers, this one has no data-item
        /// check.
        /// </summary>
        public void __DataBinding__control380(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            string humanId = Eval("HumanId").ToString().Replace("'", "''");
            label.Text = Convert.ToString(Web.Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + humanId + "'"), CultureInfo.CurrentCulture);
        }

        private void __BuildControl__control379(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control380());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Left alignment for the name column's item cells.
        /// </summary>
        private void __BuildControl__control381(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Name column: an editable HumanId text box in edit mode and a looked-up display name
        /// otherwise. The null extractor on the item template means nothing is read back outside
        /// edit mode. The header is "姓名" (name), and sorting uses HumanId.
        /// </summary>
        private TemplateField __BuildControl__control376()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control377, __ExtractValues__control377);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control379, null);
            field.HeaderText = "姓名";
            field.SortExpression = "HumanId";
            __BuildControl__control381(field.ItemStyle);
            return field;
        }

        /// <summary>
        /// Static shift names, morning, middle and evening (早班, 中班, 晚班), one per line. They line up
        /// with the three time lines of each day cell.
        /// </summary>
        private void __BuildControl__control383(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    早班<br />\r\n                    中班<br />\r\n                    晚班\r\n                "));
        }

        /// <summary>
        /// The same static text for ordinary rows, so ordinary and alternating rows look the same.
        /// </summary>
        private void __BuildControl__control384(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    早班<br />\r\n                    中班<br />\r\n                    晚班\r\n                "));
        }

        /// <summary>
        /// Shift column, headed "班次". It has no data binding and no extractor, and its sort
        /// expression is YearMonth rather than a shift field.
        /// </summary>
        private TemplateField __BuildControl__control382()
        {
            TemplateField field = new TemplateField();
            field.AlternatingItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control383, null);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control384, null);
            field.HeaderText = "班次";
            field.SortExpression = "YearMonth";
            return field;
        }

        /// <summary>
        /// Edit box for day 1. __ExtractValues__control386 reads it by the ID TextBox35.
        /// </summary>
        private TextBox __BuildControl__control387()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "TextBox35";
            textBox.DataBinding += __DataBinding__control387;
            return textBox;
        }

        /// <summary>
        /// Unlike the day-1 labels, this box gets Day1_11 with no "{0:t}" format, so in edit mode
        /// it shows the value's default text.
        /// </summary>
        public void __DataBinding__control387(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            IDataItemContainer container = (IDataItemContainer)textBox.BindingContainer;
            if (Page.GetDataItem() != null)
                textBox.Text = Convert.ToString(Eval("Day1_11"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The day-1 edit cell holds just TextBox35, so Day1_11 is the only day-1 value that can be
        /// edited.
        /// </summary>
        private void __BuildControl__control386(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control387());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Returns only Day1_11, taken from TextBox35 when that box is found.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control386(Control container)
        {
            TextBox textBox = (TextBox)container.FindControl("TextBox35");
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null) values["Day1_11"] = textBox.Text;
            return values;
        }

        /// <summary>
        /// Label IDs here run lbl1_32 to lbl1_37, while the fields run Day1_11, Day1_10, Day1_21,
        /// Day1_20, Day1_31, Day1_30. The pairing is fixed in the binding handlers and in
        /// __ExtractValues__control388.
        /// </summary>
        private Label __BuildControl__control389()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_32";
            label.DataBinding += __DataBinding__control389;
            return label;
        }

        /// <summary>
        /// Start of the first line: Day1_11 as a short time, set only while a data item is current.
        /// </summary>
        public void __DataBinding__control389(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_11", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// lbl1_33 holds the end of the first line.
        /// </summary>
        private Label __BuildControl__control390()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_33";
            label.DataBinding += __DataBinding__control390;
            return label;
        }

        /// <summary>
        /// Day1_10, shown after the "-" on the first line.
        /// </summary>
        public void __DataBinding__control390(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_10", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// lbl1_34 starts the second line.
        /// </summary>
        private Label __BuildControl__control391()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_34";
            label.DataBinding += __DataBinding__control391;
            return label;
        }

        /// <summary>
        /// Day1_21, the start of the second line.
        /// </summary>
        public void __DataBinding__control391(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_21", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// lbl1_35 ends the second line.
        /// </summary>
        private Label __BuildControl__control392()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_35";
            label.DataBinding += __DataBinding__control392;
            return label;
        }

        /// <summary>
        /// Day1_20, the end of the second line.
        /// </summary>
        public void __DataBinding__control392(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_20", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// lbl1_36 starts the third line.
        /// </summary>
        private Label __BuildControl__control393()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_36";
            label.DataBinding += __DataBinding__control393;
            return label;
        }

        /// <summary>
        /// Day1_31, the start of the third line.
        /// </summary>
        public void __DataBinding__control393(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_31", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// lbl1_37 ends the third line.
        /// </summary>
        private Label __BuildControl__control394()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1_37";
            label.DataBinding += __DataBinding__control394;
            return label;
        }

        /// <summary>
        /// Day1_30, the last value in the day-1 cell.
        /// </summary>
        public void __DataBinding__control394(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            IDataItemContainer container = (IDataItemContainer)label.BindingContainer;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("Day1_30", "{0:t}"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Lays out the day-1 cell as Day1_11-Day1_10, Day1_21-Day1_20 and Day1_31-Day1_30, with
        /// &lt;br /&gt; between the lines. Children render in the order they are added.
        /// </summary>
        private void __BuildControl__control388(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control389());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control390());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control391());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control392());
            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
            parser.AddParsedSubObject(__BuildControl__control393());
            parser.AddParsedSubObject(new LiteralControl("-"));
            parser.AddParsedSubObject(__BuildControl__control394());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Maps lbl1_32 to lbl1_37 back to the same fields their handlers display. If this pairing
        /// and the handlers' pairing differ, a time read back from a label would be keyed under the
        /// wrong field. Labels that are not found are left out.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control388(Control container)
        {
            Label morningStart = (Label)container.FindControl("lbl1_32");
            Label morningEnd = (Label)container.FindControl("lbl1_33");
            Label middleStart = (Label)container.FindControl("lbl1_34");
            Label middleEnd = (Label)container.FindControl("lbl1_35");
            Label eveningStart = (Label)container.FindControl("lbl1_36");
            Label eveningEnd = (Label)container.FindControl("lbl1_37");
            OrderedDictionary values = new OrderedDictionary();
            if (morningStart != null) values["Day1_11"] = morningStart.Text;
            if (morningEnd != null) values["Day1_10"] = morningEnd.Text;
            if (middleStart != null) values["Day1_21"] = middleStart.Text;
            if (middleEnd != null) values["Day1_20"] = middleEnd.Text;
            if (eveningStart != null) values["Day1_31"] = eveningStart.Text;
            if (eveningEnd != null) values["Day1_30"] = eveningEnd.Text;
            return values;
        }
    }
}
