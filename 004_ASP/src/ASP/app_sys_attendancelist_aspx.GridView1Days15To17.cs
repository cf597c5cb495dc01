/*
 * Builds three TemplateField columns headed 15日, 16日 and 17日, plus a template container holding a
 * TextBox bound to Day18_11. Each column's display template holds six Labels, laid out as three
 * dash-joined pairs on separate lines. The 16日 and 17日 edit templates each hold a single TextBox.
 * Every template has an extractor that reads control text back into an ordered dictionary keyed by
 * data field name. Each control's DataBinding handler pulls its field from the data item being
 * bound through Eval. The IDs set in the builders are the keys the extractors pass to FindControl,
 * so the two must stay in step.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mail;
namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Fills the 15日 display template for one row. Controls render in the order they are added,
        /// so this call sequence is the cell's layout: six Labels in three pairs, each pair joined
        /// by a "-" literal and followed by a &lt;br /&gt; literal. Moving a call moves where that
        /// value appears on screen. The Label IDs must still match the ones
        /// __ExtractValues__control188 looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control188(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals only carry the markup's indentation into the rendered HTML;
            // they take no part in binding or extraction.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control189();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control190();
            parser.AddParsedSubObject(__ctrl2);
            // The <br /> literal is raw HTML, so the next pair starts on its own line inside the
            // cell.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control191();
            parser.AddParsedSubObject(__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control192();
            parser.AddParsedSubObject(__ctrl4);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5;
            // The third pair is lbl15_31 and then lbl15_30, both built below, and renders as
            // "<Day15_31>-<Day15_30>".
            __ctrl5 = this.__BuildControl__control193();
            parser.AddParsedSubObject(__ctrl5);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control194();
            parser.AddParsedSubObject(__ctrl6);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Fills the Label that follows the second dash with Day15_20. Because a format string is
        /// passed, Eval returns String.Format("{0:t}", value) in the current culture, or an empty
        /// string when the field is null or DBNull. The handler runs on each DataBind of the row,
        /// so rebinding refreshes the text.
        /// </summary>
        public void __DataBinding__control192(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // With no current data item the assignment is skipped, and the Label keeps whatever
            // Text it already had.
            if ((Page.GetDataItem() != null)) {
                // For a DateTime of 18:30, "t" gives the culture's short time: "6:30 PM" under
                // en-US and "18:30" under ja-JP. A string field is not formattable, so it passes
                // through unchanged.
                target.Text = System.Convert.ToString(Eval("Day15_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_31, which opens the third line of the 15日 cell. The ID is the key
        /// __ExtractValues__control188 passes to FindControl. Renaming it here without changing the
        /// extractor drops Day15_31 from the extracted values without any error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control193() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // TemplateControl records this page as the owning template. ApplyStyleSheetSkin then
            // applies any style sheet theme skin before the ID and handler are set.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl15_31";
            // The handler is attached once at build time and fires whenever the row holding this
            // Label is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day15_31 with the short time format. The sender is cast to Label, so attaching
        /// this handler to any other control type would throw InvalidCastException.
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day15_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl15_30, the last Label in the 15日 cell; its text follows the "-" after
        /// lbl15_31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control194() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl15_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control194);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day15_30 with the short time format. A null field yields an empty Label, so that
        /// line of the cell renders as "&lt;Day15_31&gt;-" with nothing after the dash.
        /// </summary>
        public void __DataBinding__control194(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day15_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Reads the six 15日 display Labels back out of a row for two-way binding. The values are
        /// each Label's current Text, which is the formatted string on screen, such as "6:30 PM",
        /// not the bound DateTime. Keys are inserted in the fixed order Day15_11, Day15_10,
        /// Day15_21, Day15_20, Day15_31, Day15_30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control188(System.Web.UI.Control __container) {
            // FindControl searches the row's naming container by ID and returns null when no
            // control has that ID. A control that has the ID but is not a Label makes the explicit
            // cast throw.
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_11")));
            System.Web.UI.WebControls.Label target0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_10")));
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_21")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_20")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_31")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_30")));
            System.Collections.Specialized.IOrderedDictionary orderedValues;
            // The capacity of 6 matches the six possible keys. OrderedDictionary keeps insertion
            // order, so the order of the checks below is the order consumers see.
            orderedValues = new System.Collections.Specialized.OrderedDictionary(6);
            // A key is added only when its Label was found. A row missing a Label yields a smaller
            // dictionary rather than a null entry, and an empty container yields an empty
            // dictionary.
            if ((target != null)) {
                orderedValues["Day15_11"] = target.Text;
            }
            if ((target0 != null)) {
                orderedValues["Day15_10"] = target0.Text;
            }
            if ((target1 != null)) {
                orderedValues["Day15_21"] = target1.Text;
            }
            if ((target2 != null)) {
                orderedValues["Day15_20"] = target2.Text;
            }
            if ((target3 != null)) {
                orderedValues["Day15_31"] = target3.Text;
            }
            if ((target4 != null)) {
                orderedValues["Day15_30"] = target4.Text;
            }
            return orderedValues;
        }
        
        /// <summary>
        /// Used on the 15日 header style below; it turns off bold for that header cell's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control195(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the 15日 column. Each CompiledBindableTemplateBuilder pairs a method that
        /// builds a template's controls into a row container with the method that reads their
        /// values back. The grid uses whichever template matches a row's state when it creates or
        /// reads that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control185() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.DataControlField __fieldProperties = ((System.Web.UI.WebControls.DataControlField)(@__ctrl));

            // The edit template's builder and extractor form a matched pair and must agree on
            // control IDs.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control186, this.__ExtractValues__control186);
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control188, this.__ExtractValues__control188);
            // HeaderText is only the caption; the cell below it shows six separate fields.
            __fieldProperties.HeaderText = "15日";
            // Sorting on this column orders rows by Day15_11 alone; the other five fields in the
            // cell do not affect the order.
            __fieldProperties.SortExpression = "Day15_11";
            // The HeaderStyle object already exists on the new field, so the helper changes it in
            // place instead of replacing it.
            this.__BuildControl__control195(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds TextBox18, the only input in the 16日 edit template. Its ID is the key
        /// __ExtractValues__control197 uses, so the two must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control198() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox18";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control198);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the Labels, this Eval passes no format, so the raw field value goes through
        /// Convert.ToString in the current culture. A DateTime therefore shows as full general
        /// date-and-time text rather than just "6:30 PM", and a null or DBNull field becomes an
        /// empty string.
        /// </summary>
        public void __DataBinding__control198(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // With no current data item the TextBox keeps its existing Text, for example what the
            // user typed before a postback.
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills the 16日 edit template with TextBox18 alone, between whitespace literals. The
        /// display cell shows six fields but this template has one input, so a row in edit mode
        /// shows and collects only Day16_11. The other five Day16 fields have no control while
        /// editing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control197(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control198();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns at most one entry: Day16_11, taken from TextBox18's Text exactly as typed and
        /// passed on unparsed. If the TextBox is absent, the dictionary is empty. Day16_10 through
        /// Day16_30 are not among the keys here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control197(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox18")));
            System.Collections.Specialized.IOrderedDictionary orderedValues;
            orderedValues = new System.Collections.Specialized.OrderedDictionary(1);
            if ((target != null)) {
                orderedValues["Day16_11"] = target.Text;
            }
            return orderedValues;
        }
        
        /// <summary>
        /// Builds lbl16_11, the first value in the 16日 cell; __ExtractValues__control199 looks up
        /// the same ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control200() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control200);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day16_11 as short time. The edit TextBox shows the same field without a format,
        /// so putting a row into edit mode changes how this value looks.
        /// </summary>
        public void __DataBinding__control200(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl16_10, which follows the first "-" in the 16日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control201() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control201);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lbl16_10 from Day16_10; a null field leaves the first line ending in a bare dash.
        /// </summary>
        public void __DataBinding__control201(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl16_21, which opens the second line of the 16日 cell after the first &lt;br
        /// /&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control202() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control202);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day16_21 with the culture's short time pattern.
        /// </summary>
        public void __DataBinding__control202(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl16_20, the value after the second dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control203() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control203);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day16_20 the same way as its pair partner, so both sides of the dash share one
        /// format.
        /// </summary>
        public void __DataBinding__control203(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl16_31, which opens the third line of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control204() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control204);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day16_31; as with the other Labels, the Text set here is what the extractor later
        /// returns.
        /// </summary>
        public void __DataBinding__control204(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl16_30, the last Label added to the 16日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control205() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl16_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control205);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day16_30, completing the third "-"-joined pair.
        /// </summary>
        public void __DataBinding__control205(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day16_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the 16日 display cell. Suppose Day16_11 = 09:00, Day16_10 = 18:00, Day16_21 and
        /// Day16_20 are null, Day16_31 = 12:00 and Day16_30 = 13:00, under a culture whose short
        /// time is H:mm. The cell then renders "9:00-18:00&lt;br /&gt;-&lt;br /&gt;12:00-13:00",
        /// where a pair of null fields leaves only its dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control199(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control200();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control201();
            parser.AddParsedSubObject(__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control202();
            parser.AddParsedSubObject(__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control203();
            parser.AddParsedSubObject(__ctrl4);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control204();
            parser.AddParsedSubObject(__ctrl5);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control205();
            parser.AddParsedSubObject(__ctrl6);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Same extraction as the 15日 version, over lbl16_11 through lbl16_30. The strings carry
        /// the display formatting applied by the DataBinding handlers, not the bound values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control199(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_11")));
            System.Web.UI.WebControls.Label target0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_10")));
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_21")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_20")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_31")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_30")));
            System.Collections.Specialized.IOrderedDictionary orderedValues;
            // Six slots for the six keys, filled in the order of the checks below.
            orderedValues = new System.Collections.Specialized.OrderedDictionary(6);
            if ((target != null)) {
                orderedValues["Day16_11"] = target.Text;
            }
            if ((target0 != null)) {
                orderedValues["Day16_10"] = target0.Text;
            }
            if ((target1 != null)) {
                orderedValues["Day16_21"] = target1.Text;
            }
            if ((target2 != null)) {
                orderedValues["Day16_20"] = target2.Text;
            }
            if ((target3 != null)) {
                orderedValues["Day16_31"] = target3.Text;
            }
            if ((target4 != null)) {
                orderedValues["Day16_30"] = target4.Text;
            }
            return orderedValues;
        }
        
        /// <summary>
        /// Turns off bold on the 16日 header cell, matching the other day columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control206(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the 16日 column from the builders above. The two extractors return different
        /// key sets: one key, Day16_11, for the edit template and up to six for the display
        /// template. Code reading extracted values must not assume all six are present after an
        /// edit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control196() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.DataControlField __fieldProperties = ((System.Web.UI.WebControls.DataControlField)(@__ctrl));

            // In edit mode the six Labels are replaced by TextBox18 alone.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control197, this.__ExtractValues__control197);
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control199, this.__ExtractValues__control199);
            __fieldProperties.HeaderText = "16日";
            // The sort key is the same field that the edit TextBox exposes, Day16_11.
            __fieldProperties.SortExpression = "Day16_11";
            this.__BuildControl__control206(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds TextBox19 for the 17日 edit template; its ID must match the lookup in
        /// __ExtractValues__control208.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control209() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox19";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control209);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_11 without a format, so the TextBox shows the value's full culture-specific
        /// string; a null field leaves it empty.
        /// </summary>
        public void __DataBinding__control209(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit template for 17日: one TextBox between whitespace literals, so only Day17_11 can be
        /// changed while a row is in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control208(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control209();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day17_11 from TextBox19 as the user typed it; the text is not parsed or checked
        /// here. If the TextBox is absent, an empty dictionary comes back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control208(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox19")));
            System.Collections.Specialized.IOrderedDictionary orderedValues;
            orderedValues = new System.Collections.Specialized.OrderedDictionary(1);
            if ((target != null)) {
                orderedValues["Day17_11"] = target.Text;
            }
            return orderedValues;
        }
        
        /// <summary>
        /// Builds lbl17_11, the first value in the 17日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control211() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control211);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day17_11 as short time; the value after it depends on lbl17_10's binding.
        /// </summary>
        public void __DataBinding__control211(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl17_10, placed after the first dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control212() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control212);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_10 with the short time format.
        /// </summary>
        public void __DataBinding__control212(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl17_21, which opens the second line of the 17日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control213() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control213);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_21; null or DBNull gives an empty Label.
        /// </summary>
        public void __DataBinding__control213(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl17_20, the value after the second dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control214() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control214);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_20 with the short time format.
        /// </summary>
        public void __DataBinding__control214(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl17_31, which opens the third line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control215() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control215);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_31 with the short time format.
        /// </summary>
        public void __DataBinding__control215(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds lbl17_30, the last Label of the 17日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control216() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl17_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control216);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day17_30, ending the third pair.
        /// </summary>
        public void __DataBinding__control216(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day17_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the 17日 display cell the same way as 16日: lbl17_11-lbl17_10, lbl17_21-lbl17_20
        /// and lbl17_31-lbl17_30 on three lines. A Label left out of this sequence would not
        /// render. The extractor would then skip its key, because FindControl would return null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control210(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control211();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control212();
            parser.AddParsedSubObject(__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control213();
            parser.AddParsedSubObject(__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control214();
            parser.AddParsedSubObject(__ctrl4);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control215();
            parser.AddParsedSubObject(__ctrl5);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control216();
            parser.AddParsedSubObject(__ctrl6);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the six 17日 Labels back as displayed strings, keyed Day17_11 through Day17_30 in
        /// insertion order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control210(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_11")));
            System.Web.UI.WebControls.Label target0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_10")));
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_21")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_20")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_31")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_30")));
            System.Collections.Specialized.IOrderedDictionary orderedValues;
            // Six slots for the six possible keys; any Label that is not found just leaves its key
            // out.
            orderedValues = new System.Collections.Specialized.OrderedDictionary(6);
            if ((target != null)) {
                orderedValues["Day17_11"] = target.Text;
            }
            if ((target0 != null)) {
                orderedValues["Day17_10"] = target0.Text;
            }
            if ((target1 != null)) {
                orderedValues["Day17_21"] = target1.Text;
            }
            if ((target2 != null)) {
                orderedValues["Day17_20"] = target2.Text;
            }
            if ((target3 != null)) {
                orderedValues["Day17_31"] = target3.Text;
            }
            if ((target4 != null)) {
                orderedValues["Day17_30"] = target4.Text;
            }
            return orderedValues;
        }
        
        /// <summary>
        /// Turns off bold on the 17日 header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control217(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the 17日 column. Its edit extractor yields only Day17_11, while its display
        /// extractor yields up to six keys.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control207() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.DataControlField __fieldProperties = ((System.Web.UI.WebControls.DataControlField)(@__ctrl));

            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control208, this.__ExtractValues__control208);
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control210, this.__ExtractValues__control210);
            __fieldProperties.HeaderText = "17日";
            // Clicking this header sorts by Day17_11 only.
            __fieldProperties.SortExpression = "Day17_11";
            this.__BuildControl__control217(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds TextBox20, bound to Day18_11; the same ID is the one to look up when reading its
        /// value back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control220() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control220);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Day18_11 without a format, so a DateTime shows as full date-and-time text and a
        /// null field shows as empty.
        /// </summary>
        public void __DataBinding__control220(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(Eval("Day18_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a template container with TextBox20 alone, between whitespace literals, in the
        /// same one-input layout as the 16日 and 17日 edit templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control219(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control220();
            parser.AddParsedSubObject(__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}
