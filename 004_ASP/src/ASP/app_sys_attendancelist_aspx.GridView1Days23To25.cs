/*
 * Defines the grid columns for days 23, 24 and 25 of an attendance list, and the edit template for
 * day 26, by creating every control in code. Each day's TemplateField pairs two templates. The
 * read-only item template holds six labels laid out as three "start-end" rows. The edit template
 * holds a single text box. Each template also has an extract method that copies its controls' text
 * into an ordered dictionary keyed by data field name. For every row the grid runs a template's
 * build method, which creates the controls in render order and hooks a DataBinding handler to each
 * one; each handler then pulls one field of the current row through Eval. The control IDs set in
 * the builders are the same strings the extract methods pass to FindControl, so an ID must be
 * changed in both places together.
 */
namespace ASP {
    
    
    /// <summary>
    /// app_sys_attendancelist_aspx 的类
    /// </summary>
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the fourth label of the day-23 item template with the Day23_20 field shown as a
        /// short time. The template builder adds this label as __ctrl4, so it sits right of the "-"
        /// on the second row. Eval with a format string returns an empty string for a null or
        /// DBNull field, so a missing time renders as a blank cell. For a time of 08:30 the "t"
        /// pattern gives "8:30 AM" under an en-US culture and "08:30" under cultures with a 24-hour
        /// short time.
        /// </summary>
        public void __DataBinding__control280(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The assignment is skipped when the current data item is null, and the label then
            // keeps whatever text it already had.
            if ((this.Page.GetDataItem() != null)) {
                // Eval has already produced a string here, so the time text is shaped by the
                // current culture while Eval formats it, and the outer Convert.ToString passes
                // that string through.
                target.Text = System.Convert.ToString(base.Eval("Day23_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the fifth label of the day-23 item template, ID "lbl2_31", for the Day23_31
        /// field. The debugger attribute makes the debugger step over this builder by default.
        /// TemplateControl is set first so the label resolves data binding against this page. The
        /// stylesheet skin is applied before the ID and handler are set, so any property assigned
        /// here afterwards wins over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control281() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_31";
            // The handler must be attached before the row calls DataBind on its controls. Without
            // it the label never receives the DataBinding event and renders empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control281);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the fifth label, left of the "-" on the third row, with Day23_31 as a short time.
        /// It follows the same null and culture rules as the other label handlers in this class.
        /// </summary>
        public void __DataBinding__control281(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day23_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates the sixth and last day-23 label, ID "lbl2_30", which sits right of the "-" on
        /// the third row. __ExtractValues__control276 reads it back under the key Day23_30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control282() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control282);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day23_30 as a short time. For example, if Day23_31 holds 13:00 and Day23_30 holds
        /// 17:30, the third row reads "1:00 PM-5:30 PM" under en-US.
        /// </summary>
        public void __DataBinding__control282(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day23_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-23 item template into the container the grid supplies for one row. It
        /// appends whitespace, then three label pairs; each pair is split by "-" and each row ends
        /// with "&lt;br /&gt;". AddParsedSubObject appends to the container's child list, so the
        /// order of these calls is the render order: reordering them moves the labels or breaks the
        /// "a-b&lt;br /&gt;c-d&lt;br /&gt;e-f" layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control276(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The first four labels come from their own builder methods.
            // __ExtractValues__control276 expects them to carry the IDs lbl2_11, lbl2_10, lbl2_21
            // and lbl2_20, in that order.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control277();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control278();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control279();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control280();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            // Labels five and six are lbl2_31 and lbl2_30, so the third row pairs Day23_31 with
            // Day23_30.
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control281();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control282();
            __parser.AddParsedSubObject(__ctrl6);
            // The trailing whitespace literal only affects the emitted HTML formatting, not the
            // visible layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Collects the day-23 item-template values for two-way binding. It looks up each label by
        /// ID inside one row's container and stores the label's text under the matching field name.
        /// FindControl returns null for an ID that is not there, and that key is then left out, so
        /// an empty container yields an empty dictionary. A control that has the ID but is not a
        /// Label throws InvalidCastException at the cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control276(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_11")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_10")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_21")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_20")));
            System.Web.UI.WebControls.Label target5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_31")));
            System.Web.UI.WebControls.Label target6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_30")));
            // OrderedDictionary keeps insertion order, so the keys come out as 11, 10, 21, 20, 31,
            // 30. This matches the label order in the template.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            // The values are the label texts as displayed, not the original field values. A stored
            // 08:30:45 comes back as the string "8:30 AM" under en-US, and the seconds are lost.
            if ((target1 != null)) {
                __values["Day23_11"] = target1.Text;
            }
            if ((target2 != null)) {
                __values["Day23_10"] = target2.Text;
            }
            if ((target3 != null)) {
                __values["Day23_21"] = target3.Text;
            }
            if ((target4 != null)) {
                __values["Day23_20"] = target4.Text;
            }
            // The day-23 label IDs use the prefix "lbl2_", while days 24 and 25 use "lbl24_" and
            // "lbl25_". These lookups must match the IDs set in the day-23 builders exactly.
            if ((target5 != null)) {
                __values["Day23_31"] = target5.Text;
            }
            if ((target6 != null)) {
                __values["Day23_30"] = target6.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Sets Font.Bold explicitly to false on the style object it receives.
        /// __BuildControl__control273 passes the day-23 column's HeaderStyle, so the "23日" header
        /// is marked non-bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control283(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the day-23 column. Each template is a CompiledBindableTemplateBuilder that
        /// pairs a build delegate with an extract delegate. The build delegate instantiates the
        /// controls into each row's container. The extract delegate reads their text back when the
        /// grid gathers field values from a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control273() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control274), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control274));
            // The item template renders the six short-time labels built by
            // __BuildControl__control276. The edit template above comes from a separate builder
            // pair, so display and edit mode can show different controls for the same row.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control276), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control276));
            __ctrl.HeaderText = "23日";
            // The sort expression is the string handed on when this column's header is used for
            // sorting. Day 23 sorts by Day23_21, while days 24 and 25 sort by their _11 field.
            __ctrl.SortExpression = "Day23_21";
            // The header style is configured after the templates and text are set. It only affects
            // the header cell, not the item cells.
            this.__BuildControl__control283(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the day-24 edit text box, ID "TextBox26". __ExtractValues__control285 finds it
        /// by that same ID. Skin and handler wiring follow the same order as the label builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control286() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox26";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control286);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day24_11 into the text box without a format string. Convert.ToString turns a null
        /// or DBNull field into an empty string. A DateTime value appears as a full date-and-time
        /// string in the current culture, unlike the item label, which shows only the short time.
        /// </summary>
        public void __DataBinding__control286(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-24 edit template: the one text box, surrounded by whitespace literals.
        /// Only Day24_11 gets an edit control; the other five day-24 fields shown in the item
        /// template have none here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control285(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control286();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns at most one entry: the text box text under Day24_11, which is whatever the user
        /// typed or the bound value if it was left alone. If TextBox26 is absent the dictionary is
        /// empty. The value is always a string, so turning it back into a time is left to whatever
        /// receives the dictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control285(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox26")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __values["Day24_11"] = target.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Creates the first day-24 label, ID "lbl24_11", which is placed left of the "-" on the
        /// first row. The skin is applied before the ID so that settings made here override it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control288() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control288);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_11 as a short time. A null or DBNull field gives an empty label, and any
        /// non-null value is formatted with the current culture's "t" pattern.
        /// </summary>
        public void __DataBinding__control288(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl24_10", the label right of the "-" on the first row. The extract method maps
        /// it back to Day24_10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control289() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control289);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_10 as a short time. With Day24_11 at 09:00 and Day24_10 at 12:00, the first
        /// row reads "9:00 AM-12:00 PM" under en-US.
        /// </summary>
        public void __DataBinding__control289(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl24_21", the left label of the second row of the day-24 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control290() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control290);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_21 as a short time, following the same null rule: no current data item
        /// leaves the text unchanged.
        /// </summary>
        public void __DataBinding__control290(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl24_20", the right label of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control291() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control291);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_20 as a short time. The "-" between this label and lbl24_21 is a separate
        /// literal, so an empty field leaves a dangling dash.
        /// </summary>
        public void __DataBinding__control291(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl24_31", the left label of the third row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control292() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control292);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_31 as a short time, using the current culture inside Eval's formatting.
        /// </summary>
        public void __DataBinding__control292(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl24_30", the last day-24 label and the right side of the third row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control293() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl24_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control293);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day24_30 as a short time. For example, 18:15 becomes "6:15 PM" under en-US.
        /// </summary>
        public void __DataBinding__control293(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day24_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-24 item template with the same layout as day 23. The six label builders
        /// run in the order 11, 10, then 21, 20, then 31, 30, with "-" inside each pair and "&lt;br
        /// /&gt;" between pairs. Each call both creates a label and wires its binding, so the grid
        /// must call this build once per row to give each row its own label instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control287(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control288();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control289();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control290();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Collects the six day-24 label texts under Day24_11 through Day24_30, in display order. A
        /// missing label simply drops its key. As with day 23, the stored strings are the formatted
        /// short times, not the raw field values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control287(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_11")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_10")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_21")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_20")));
            System.Web.UI.WebControls.Label target5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_31")));
            System.Web.UI.WebControls.Label target6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_30")));
            // Assigning through the indexer replaces any earlier value for the same key. Each key
            // appears once here, so the result has at most six entries.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((target1 != null)) {
                __values["Day24_11"] = target1.Text;
            }
            if ((target2 != null)) {
                __values["Day24_10"] = target2.Text;
            }
            if ((target3 != null)) {
                __values["Day24_21"] = target3.Text;
            }
            if ((target4 != null)) {
                __values["Day24_20"] = target4.Text;
            }
            if ((target5 != null)) {
                __values["Day24_31"] = target5.Text;
            }
            if ((target6 != null)) {
                __values["Day24_30"] = target6.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Sets the day-24 column header font to non-bold. It receives that column's HeaderStyle
        /// from __BuildControl__control284.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control294(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the day-24 column from the edit builder pair 285, the item builder pair 287,
        /// the header "24日", sort field Day24_11 and the header style. Here the sort field is the
        /// same field the edit text box writes back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control284() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control285), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control285));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control287), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control287));
            __ctrl.HeaderText = "24日";
            __ctrl.SortExpression = "Day24_11";
            this.__BuildControl__control294(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the day-25 edit text box, ID "TextBox27". This is the ID that
        /// __ExtractValues__control296 searches for.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control297() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox27";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control297);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds the raw Day25_11 value into the text box with no time format. A null or DBNull
        /// field leaves the box empty.
        /// </summary>
        public void __DataBinding__control297(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-25 edit template around one text box. It has the same shape as the day-24
        /// edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control296(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control297();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns the day-25 edit value under Day25_11. It returns an empty dictionary when
        /// TextBox27 cannot be found in the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control296(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox27")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __values["Day25_11"] = target.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Creates "lbl25_11", the left label of the first day-25 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control299() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control299);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_11 as a short time in the current culture.
        /// </summary>
        public void __DataBinding__control299(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl25_10", the right label of the first day-25 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control300() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control300);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_10 as a short time. Eval turns a null or DBNull field into an empty string
        /// before the conversion.
        /// </summary>
        public void __DataBinding__control300(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl25_21", the left label of the second day-25 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control301() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control301);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_21 as a short time.
        /// </summary>
        public void __DataBinding__control301(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl25_20", the right label of the second day-25 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control302() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control302);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_20 as a short time. A value of 14:05 becomes "2:05 PM" under en-US.
        /// </summary>
        public void __DataBinding__control302(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl25_31", the left label of the third day-25 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control303() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control303);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_31 as a short time.
        /// </summary>
        public void __DataBinding__control303(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates "lbl25_30", the last day-25 label and the right side of the third row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control304() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl25_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control304);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day25_30 as a short time.
        /// </summary>
        public void __DataBinding__control304(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day25_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-25 item template: three "start-end" label pairs separated by "&lt;br
        /// /&gt;", in the order 11-10, 21-20, 31-30. The call order fixes which field appears where
        /// in the rendered cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control298(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control299();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Collects the six day-25 label texts keyed Day25_11 through Day25_30, in display order.
        /// Labels that cannot be found are left out of the dictionary rather than stored as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control298(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_11")));
            System.Web.UI.WebControls.Label target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_10")));
            System.Web.UI.WebControls.Label target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_21")));
            System.Web.UI.WebControls.Label target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_20")));
            System.Web.UI.WebControls.Label target5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_31")));
            System.Web.UI.WebControls.Label target6 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_30")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((target1 != null)) {
                __values["Day25_11"] = target1.Text;
            }
            if ((target2 != null)) {
                __values["Day25_10"] = target2.Text;
            }
            if ((target3 != null)) {
                __values["Day25_21"] = target3.Text;
            }
            if ((target4 != null)) {
                __values["Day25_20"] = target4.Text;
            }
            if ((target5 != null)) {
                __values["Day25_31"] = target5.Text;
            }
            if ((target6 != null)) {
                __values["Day25_30"] = target6.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Sets the day-25 column header font to non-bold, the same as the day-23 and day-24
        /// headers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control305(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Assembles the day-25 column from edit pair 296, item pair 298, the header "25日", sort
        /// field Day25_11 and the non-bold header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control295() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control296), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control296));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control298), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control298));
            __ctrl.HeaderText = "25日";
            __ctrl.SortExpression = "Day25_11";
            this.__BuildControl__control305(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the day-26 edit text box, ID "TextBox28". It follows the same
        /// skin-then-ID-then-handler order as the other builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control308() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox28";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control308);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds the raw Day26_11 value into the day-26 edit text box without a time format.
        /// </summary>
        public void __DataBinding__control308(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(base.Eval("Day26_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day-26 edit template around one text box. It has the same shape as the day-24
        /// and day-25 edit templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control307(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control308();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}
