/*
 * Builds the grid's template columns for days 2 and 3, plus the display and edit templates for day
 * 4. Each display cell stacks three lines of two time values joined by a dash. Each TemplateField
 * pairs a build method with an extract method. The build method adds literal markup and Labels,
 * and each Label fills its Text from one data field when the row binds. The extract method later
 * finds those Labels by ID and returns their texts keyed by field name. Control IDs and field
 * names are repeated as strings across builder, handler and extractor, so all three must stay in
 * step.
 */
namespace ASP
{
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Web.App.Sys;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using System.Web.ModelBinding;
    using System.Web.UI.WebControls.Expressions;
    
    
    public partial class app_sys_attendancelist_aspx : AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Runs once for each row this label is bound in, when the row's DataBind raises
        /// DataBinding. It writes field Day2_11, the first value on the cell's first line, into the
        /// label.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Eval reads from the data item currently being bound. The text is assigned only when
            // such an item exists; otherwise the label keeps whatever Text it already had.
            if ((this.Page.GetDataItem() != null)) {
                // The "{0:t}" pattern formats the value as a short time in the current culture.
                // For example, a time of 9:05 in the morning becomes "9:05 AM" under en-US. A null
                // or DBNull field comes back from Eval as an empty string, so the label shows
                // nothing.
                target.Text = System.Convert.ToString(Eval("Day2_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label that shows Day2_10 after the dash on the first line of the day-2 cell.
        /// It is called once per instantiation of the item template, so every row gets its own
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control47() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            // Sets the page as the owning template control, so the Eval call in the DataBinding
            // handler resolves against this page's binding context.
            target.TemplateControl = this;
            // Applies the page's style sheet theme skin first. Properties set afterwards,
            // including the Text written during binding, take precedence over the skin.
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The extractor looks this ID up with FindControl, so renaming it here without
            // changing the extractor silently drops Day2_10 from the extracted values.
            target.ID = "lbl2_10";
            // Hooks the handler that fills the text; nothing is shown until the row is data bound.
            target.DataBinding += this.__DataBinding__control47;
            return target;
        }
        
        /// <summary>
        /// Same pattern as the Day2_11 handler, for Day2_10. Formatting and empty-value behaviour
        /// are identical.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day2_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Starts the second line of the day-2 cell with the label for Day2_21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control48() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // IDs only need to be unique within the row's naming container, so every row reuses
            // the same six label IDs.
            target.ID = "lbl2_21";
            target.DataBinding += this.__DataBinding__control48;
            return target;
        }
        
        /// <summary>
        /// Fills the Day2_21 label with its short-time text during row binding.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day2_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day2_20, the value after the dash on the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control49() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl2_20";
            target.DataBinding += this.__DataBinding__control49;
            return target;
        }
        
        /// <summary>
        /// Fills the Day2_20 label. The text shares the first line's format, so the two halves of a
        /// line always display alike.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day2_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Starts the third and last line of the day-2 cell with the label for Day2_31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control50() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl2_31";
            target.DataBinding += this.__DataBinding__control50;
            return target;
        }
        
        /// <summary>
        /// Fills the Day2_31 label from the current data item.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day2_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day2_30, the last value in the day-2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control51() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl2_30";
            target.DataBinding += this.__DataBinding__control51;
            return target;
        }
        
        /// <summary>
        /// Fills the Day2_30 label. When the field is empty the line renders as a lone dash.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day2_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Item template for day 2, run once per data row. Into the supplied container it adds text
        /// and labels in this order: Day2_11 "-" Day2_10, a line break, Day2_21 "-" Day2_20, a line
        /// break, Day2_31 "-" Day2_30. Each label is built by its own method, so every call yields
        /// fresh controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            // Children are added through the parser interface, the same path used for markup
            // content, so literals and controls keep their order in the rendered cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Keeps the markup's leading whitespace as a literal; it has no visible effect in HTML
            // but preserves the rendered output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl1);
            // The dash is plain text between the two labels, so a row with both fields empty still
            // shows "-".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl2);
            // The br tag ends the first line; removing it runs the pairs together on one line.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl4);
            // Second line break, separating the second pair from the third.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl6);
            // Trailing whitespace literal closing the cell content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads back the values of a day-2 display row for two-way binding. It looks up the six
        /// labels inside the given row container and returns an ordered dictionary of field name to
        /// label text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control45(System.Web.UI.Control __container) {
            // FindControl searches the container's naming scope, so these IDs must match those set
            // by the label builders exactly.
            Label __ctrl1 = ((Label)(__container.FindControl("lbl2_11")));
            Label __ctrl2 = ((Label)(__container.FindControl("lbl2_10")));
            Label __ctrl3 = ((Label)(__container.FindControl("lbl2_21")));
            Label __ctrl4 = ((Label)(__container.FindControl("lbl2_20")));
            Label __ctrl5 = ((Label)(__container.FindControl("lbl2_31")));
            Label __ctrl6 = ((Label)(__container.FindControl("lbl2_30")));
            // OrderedDictionary keeps insertion order, so keys come back in the same order as the
            // cell layout.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            // A label that is not found is skipped rather than stored as null. The dictionary then
            // simply lacks that key, and an empty result is possible.
            if ((__ctrl1 != null)) {
                // The stored value is the label's formatted text, for example "9:05 AM", not the
                // original data value, so consumers receive strings in the current culture's
                // short-time form.
                __values["Day2_11"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null)) {
                __values["Day2_10"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null)) {
                __values["Day2_21"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null)) {
                __values["Day2_20"] = __ctrl4.Text;
            }
            if ((__ctrl5 != null)) {
                __values["Day2_31"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null)) {
                __values["Day2_30"] = __ctrl6.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Header style for the day-2 column: turns bold off, so this header overrides any bold
        /// setting it would otherwise inherit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Builds the day-2 column. Both templates are bindable, pairing a build delegate with an
        /// extract delegate that the grid calls when it needs row values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control42() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // Edit rows use __BuildControl__control43 to build the cell and
            // __ExtractValues__control43 to read it back.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control43));
            // Display rows use the six-label layout and its matching extractor.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control45));
            // The header text is shown as written; changing it affects only the visible column
            // heading.
            __ctrl.HeaderText = "2日";
            // Sorting this column orders rows by Day2_11 only, the first value in each cell.
            __ctrl.SortExpression = "Day2_11";
            // The style is applied to the existing HeaderStyle object rather than to a new one.
            this.__BuildControl__control52(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the single text box of the day-3 edit template, bound to Day3_11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control55() {
            System.Web.UI.WebControls.TextBox target = new System.Web.UI.WebControls.TextBox();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The day-3 edit extractor looks this ID up; keep the two in step.
            target.ID = "TextBox5";
            target.DataBinding += this.__DataBinding__control55;
            return target;
        }
        
        /// <summary>
        /// Unlike the display labels, this passes no format string to Eval. The box therefore shows
        /// the value's plain culture-specific string. If the field holds a DateTime, that string
        /// includes more than the hour and minute.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            TextBox target = ((TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // As with the labels, the text is set only when a data item is being bound.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit template for day 3: leading whitespace, one text box for Day3_11, trailing
        /// whitespace. Only this one field is editable in the day-3 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Collects the edited day-3 value: returns Day3_11 mapped to the text box content, or an
        /// empty dictionary if the box is not found in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control54(System.Web.UI.Control __container) {
            TextBox __ctrl = ((TextBox)(__container.FindControl("TextBox5")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                // The value is the raw string typed by the user; any parsing or validation happens
                // wherever the dictionary is consumed.
                __values["Day3_11"] = __ctrl.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Creates the label for Day3_11, the first value on the day-3 cell's first line. Note that
        /// it has a different ID from the edit text box for the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control57() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_11";
            target.DataBinding += this.__DataBinding__control57;
            return target;
        }
        
        /// <summary>
        /// Fills Day3_11 in short-time format. The edit text box shows the same field unformatted,
        /// so the two modes can display it differently.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day3_10, after the dash on the first line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control58() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_10";
            target.DataBinding += this.__DataBinding__control58;
            return target;
        }
        
        /// <summary>
        /// Fills the Day3_10 label from the current row's data item.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day3_21, which opens the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control59() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_21";
            target.DataBinding += this.__DataBinding__control59;
            return target;
        }
        
        /// <summary>
        /// Fills the Day3_21 label during row binding.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day3_20, after the dash on the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control60() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_20";
            target.DataBinding += this.__DataBinding__control60;
            return target;
        }
        
        /// <summary>
        /// Fills the Day3_20 label with its short-time text.
        /// </summary>
        public void __DataBinding__control60(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day3_31, which opens the third line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control61() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_31";
            target.DataBinding += this.__DataBinding__control61;
            return target;
        }
        
        /// <summary>
        /// Fills the Day3_31 label from the current data item.
        /// </summary>
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day3_30, the last value in the day-3 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control62() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl3_30";
            target.DataBinding += this.__DataBinding__control62;
            return target;
        }
        
        /// <summary>
        /// Fills the Day3_30 label; an empty field leaves only the dash visible on that line.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day3_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Item template for day 3, laid out exactly like day 2: three lines of "start-label -
        /// label", each using the Day3 label builders in order 11/10, 21/20, 31/30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl2);
            // Line break after the first pair; the next break follows the second pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extractor for the day-3 display row. Six lookups by ID feed an ordered dictionary of
        /// field name to displayed text, and any label not found is left out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control56(System.Web.UI.Control __container) {
            // These ID strings must stay identical to those assigned in the day-3 label builders.
            Label __ctrl1 = ((Label)(__container.FindControl("lbl3_11")));
            Label __ctrl2 = ((Label)(__container.FindControl("lbl3_10")));
            Label __ctrl3 = ((Label)(__container.FindControl("lbl3_21")));
            Label __ctrl4 = ((Label)(__container.FindControl("lbl3_20")));
            Label __ctrl5 = ((Label)(__container.FindControl("lbl3_31")));
            Label __ctrl6 = ((Label)(__container.FindControl("lbl3_30")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                // Stores the formatted short-time text, not the underlying value.
                __values["Day3_11"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null)) {
                __values["Day3_10"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null)) {
                __values["Day3_21"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null)) {
                __values["Day3_20"] = __ctrl4.Text;
            }
            if ((__ctrl5 != null)) {
                __values["Day3_31"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null)) {
                __values["Day3_30"] = __ctrl6.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Day-3 header style: bold turned off, matching the day-2 header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Builds the day-3 column. Its edit template holds one text box for Day3_11, and its item
        /// template shows all six Day3 labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control53() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control54));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control56));
            // Column heading text for day 3.
            __ctrl.HeaderText = "3日";
            // Sorting the day-3 column orders rows by Day3_11 alone.
            __ctrl.SortExpression = "Day3_11";
            this.__BuildControl__control63(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the text box for editing Day4_11 in the day-4 edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control66() {
            System.Web.UI.WebControls.TextBox target = new System.Web.UI.WebControls.TextBox();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Must match the ID the day-4 edit extractor searches for.
            target.ID = "TextBox6";
            target.DataBinding += this.__DataBinding__control66;
            return target;
        }
        
        /// <summary>
        /// Binds Day4_11 into the edit box without a format string, the same as the day-3 edit box.
        /// </summary>
        public void __DataBinding__control66(object sender, System.EventArgs e) {
            TextBox target = ((TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString with the current culture gives the value's default text; a null
                // value yields an empty string.
                target.Text = System.Convert.ToString(Eval("Day4_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Day-4 edit template: a single text box for Day4_11 between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the edited day-4 value back: Day4_11 mapped to the text box content, or an empty
        /// dictionary if the box is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control65(System.Web.UI.Control __container) {
            TextBox __ctrl = ((TextBox)(__container.FindControl("TextBox6")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                // The stored string is exactly what the user left in the box.
                __values["Day4_11"] = __ctrl.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Creates the label for Day4_11, the first value in the day-4 display cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control68() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_11";
            target.DataBinding += this.__DataBinding__control68;
            return target;
        }
        
        /// <summary>
        /// Fills Day4_11 in short-time format during row binding.
        /// </summary>
        public void __DataBinding__control68(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day4_10, after the dash on the first line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control69() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_10";
            target.DataBinding += this.__DataBinding__control69;
            return target;
        }
        
        /// <summary>
        /// Fills the Day4_10 label from the current data item.
        /// </summary>
        public void __DataBinding__control69(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day4_21, which opens the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control70() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_21";
            target.DataBinding += this.__DataBinding__control70;
            return target;
        }
        
        /// <summary>
        /// Fills the Day4_21 label with its short-time text.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day4_20, after the dash on the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control71() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_20";
            target.DataBinding += this.__DataBinding__control71;
            return target;
        }
        
        /// <summary>
        /// Fills the Day4_20 label during binding.
        /// </summary>
        public void __DataBinding__control71(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day4_31, which opens the third line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control72() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_31";
            target.DataBinding += this.__DataBinding__control72;
            return target;
        }
        
        /// <summary>
        /// Fills the Day4_31 label from the current row.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the label for Day4_30, the final value in the day-4 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control73() {
            System.Web.UI.WebControls.Label target = new System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            target.ID = "lbl4_30";
            target.DataBinding += this.__DataBinding__control73;
            return target;
        }
        
        /// <summary>
        /// Fills the Day4_30 label; an empty field renders as an empty string.
        /// </summary>
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            Label target = ((Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day4_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Item template for day 4 with the same three-line layout as days 2 and 3, using the Day4
        /// label builders in order 11/10, 21/20, 31/30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl2);
            // Line break ending the first Day4 pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl4);
            // Line break ending the second Day4 pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl6);
            // Closing whitespace literal; after this the cell holds six labels, three dashes and
            // two line breaks.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}
