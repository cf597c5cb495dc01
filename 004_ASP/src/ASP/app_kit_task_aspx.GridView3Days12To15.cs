/*
 * Builds the grid item templates for four day columns, days 12 to 15, headed "12日" to "15日", and
 * reads the shown values back out of them. Each column factory creates a TemplateField whose
 * ItemTemplate pairs a build method with an extract method. The build methods here lay out six
 * labels as three "a-b" lines. The extract methods find six labels again by ID and copy their Text
 * into an ordered dictionary keyed by field name. When a row binds, each label formats one field
 * of the current data item with the short-time pattern. Label IDs, bound field names and
 * dictionary keys must stay in step: lblNN_xy binds DayNN_xy and is extracted under DayNN_xy.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class app_kit_task_aspx : global::Web.App.Kit.Task, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        #pragma warning disable 1591

        /// <summary>
        /// Reads the day-12 cell back for two-way binding. Given one row's template container, it
        /// finds the six labels by ID and copies each label's Text under the matching Day12_ key.
        /// The values are the formatted strings, not the original field values. A time bound as
        /// 09:30 therefore comes back as short-time text, such as "9:30 AM" under en-US, and any
        /// later code that parses it must accept that culture's pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control371(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lbl12_11;
            global::System.Web.UI.WebControls.Label lbl12_10;
            global::System.Web.UI.WebControls.Label lbl12_21;
            global::System.Web.UI.WebControls.Label lbl12_20;
            global::System.Web.UI.WebControls.Label lbl12_31;
            global::System.Web.UI.WebControls.Label lbl12_30;
            // OrderedDictionary keeps insertion order, so the keys come out in the order of the
            // checks below: _11, _10, _21, _20, _31, _30.
            global::System.Collections.Specialized.OrderedDictionary __local = new global::System.Collections.Specialized.OrderedDictionary();
            // All six lookups run before any value is read. FindControl searches only this row's
            // naming container, so labels from other rows sharing the same IDs are never hit. A
            // control with this ID that is not a Label makes the explicit cast throw
            // InvalidCastException.
            lbl12_11 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_11")));
            lbl12_10 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_10")));
            lbl12_21 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_21")));
            lbl12_20 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_20")));
            lbl12_31 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_31")));
            lbl12_30 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl12_30")));
            // A label FindControl could not find returns null and its key is left out entirely
            // rather than stored as null. A container holding none of the labels yields an empty
            // dictionary.
            if ((lbl12_11 != null)) {
                __local["Day12_11"] = lbl12_11.Text;
            }
            if ((lbl12_10 != null)) {
                __local["Day12_10"] = lbl12_10.Text;
            }
            if ((lbl12_21 != null)) {
                __local["Day12_21"] = lbl12_21.Text;
            }
            if ((lbl12_20 != null)) {
                __local["Day12_20"] = lbl12_20.Text;
            }
            if ((lbl12_31 != null)) {
                __local["Day12_31"] = lbl12_31.Text;
            }
            if ((lbl12_30 != null)) {
                __local["Day12_30"] = lbl12_30.Text;
            }
            return __local;
        }
        
        /// <summary>
        /// Extract half of the day-13 template wired up in the column factory for "13日". It reads
        /// back the texts that the day-13 DataBinding handlers wrote. Each lbl13_xy ID it looks up
        /// must match the ID set in the label builders below, or that key silently disappears from
        /// the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control380(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lbl13_11;
            global::System.Web.UI.WebControls.Label lbl13_10;
            global::System.Web.UI.WebControls.Label lbl13_21;
            global::System.Web.UI.WebControls.Label lbl13_20;
            global::System.Web.UI.WebControls.Label lbl13_31;
            global::System.Web.UI.WebControls.Label lbl13_30;
            // Created fresh on each call, so values from one row never leak into the dictionary of
            // another row.
            global::System.Collections.Specialized.OrderedDictionary __local = new global::System.Collections.Specialized.OrderedDictionary();
            lbl13_11 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_11")));
            lbl13_10 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_10")));
            lbl13_21 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_21")));
            lbl13_20 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_20")));
            lbl13_31 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_31")));
            lbl13_30 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl13_30")));
            // Same null-guard rule as day 12: absent labels drop their key, present labels
            // contribute their current Text even if binding left it empty.
            if ((lbl13_11 != null)) {
                __local["Day13_11"] = lbl13_11.Text;
            }
            if ((lbl13_10 != null)) {
                __local["Day13_10"] = lbl13_10.Text;
            }
            if ((lbl13_21 != null)) {
                __local["Day13_21"] = lbl13_21.Text;
            }
            if ((lbl13_20 != null)) {
                __local["Day13_20"] = lbl13_20.Text;
            }
            if ((lbl13_31 != null)) {
                __local["Day13_31"] = lbl13_31.Text;
            }
            if ((lbl13_30 != null)) {
                __local["Day13_30"] = lbl13_30.Text;
            }
            return __local;
        }
        
        /// <summary>
        /// Extract half of the day-14 template. It mirrors the day-13 method with the lbl14_ IDs
        /// and Day14_ keys. A label whose binding found no data item still has its Text read,
        /// typically the empty string a new Label starts with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control389(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lbl14_11;
            global::System.Web.UI.WebControls.Label lbl14_10;
            global::System.Web.UI.WebControls.Label lbl14_21;
            global::System.Web.UI.WebControls.Label lbl14_20;
            global::System.Web.UI.WebControls.Label lbl14_31;
            global::System.Web.UI.WebControls.Label lbl14_30;
            // Keys are added in the same _11, _10, _21, _20, _31, _30 order as for the other days,
            // so code walking the dictionary by index sees the same layout for every day column.
            global::System.Collections.Specialized.OrderedDictionary __local = new global::System.Collections.Specialized.OrderedDictionary();
            lbl14_11 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_11")));
            lbl14_10 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_10")));
            lbl14_21 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_21")));
            lbl14_20 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_20")));
            lbl14_31 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_31")));
            lbl14_30 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl14_30")));
            if ((lbl14_11 != null)) {
                __local["Day14_11"] = lbl14_11.Text;
            }
            if ((lbl14_10 != null)) {
                __local["Day14_10"] = lbl14_10.Text;
            }
            if ((lbl14_21 != null)) {
                __local["Day14_21"] = lbl14_21.Text;
            }
            if ((lbl14_20 != null)) {
                __local["Day14_20"] = lbl14_20.Text;
            }
            if ((lbl14_31 != null)) {
                __local["Day14_31"] = lbl14_31.Text;
            }
            if ((lbl14_30 != null)) {
                __local["Day14_30"] = lbl14_30.Text;
            }
            return __local;
        }
        
        /// <summary>
        /// Extract half of the day-15 template, using the lbl15_ IDs and Day15_ keys. Renaming a
        /// label in the day-15 builders without changing the matching FindControl call here drops
        /// that value from updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control398(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lbl15_11;
            global::System.Web.UI.WebControls.Label lbl15_10;
            global::System.Web.UI.WebControls.Label lbl15_21;
            global::System.Web.UI.WebControls.Label lbl15_20;
            global::System.Web.UI.WebControls.Label lbl15_31;
            global::System.Web.UI.WebControls.Label lbl15_30;
            // Up to six entries; fewer if some labels are absent from the container passed in.
            global::System.Collections.Specialized.OrderedDictionary __local = new global::System.Collections.Specialized.OrderedDictionary();
            lbl15_11 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_11")));
            lbl15_10 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_10")));
            lbl15_21 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_21")));
            lbl15_20 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_20")));
            lbl15_31 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_31")));
            lbl15_30 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_30")));
            if ((lbl15_11 != null)) {
                __local["Day15_11"] = lbl15_11.Text;
            }
            if ((lbl15_10 != null)) {
                __local["Day15_10"] = lbl15_10.Text;
            }
            if ((lbl15_21 != null)) {
                __local["Day15_21"] = lbl15_21.Text;
            }
            if ((lbl15_20 != null)) {
                __local["Day15_20"] = lbl15_20.Text;
            }
            if ((lbl15_31 != null)) {
                __local["Day15_31"] = lbl15_31.Text;
            }
            if ((lbl15_30 != null)) {
                __local["Day15_30"] = lbl15_30.Text;
            }
            return __local;
        }

        /// <summary>
        /// Turns bold off in the day-12 header style. It is applied to the column's HeaderStyle
        /// after the column is created, so it overrides only Font.Bold and leaves the other header
        /// style settings untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control378(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the day-12 grid column. The column carries an item template, header text, a sort
        /// field and a header style. It is returned without being added to any grid; the caller
        /// decides where it goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control370() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder holds two delegates. The first builds the template's
            // controls into each row's container when the template is instantiated. The second is
            // called when the bound control asks the row for its values, for example during an
            // update. Both must target the same label IDs.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control371), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control371));
            @__ctrl.HeaderText = "12日";
            // The header sorts by the first label's field only. Enabling sorting on the grid
            // therefore orders rows by Day12_11 and ignores the other five fields.
            @__ctrl.SortExpression = "Day12_11";
            this.__BuildControl__control378(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first label of the day-13 cell. It is called once per template
        /// instantiation, so every row gets its own Label instance with the same ID inside its own
        /// naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control381() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // TemplateControl is set to this page so the label's template-relative behavior
            // resolves against this page.
            @__ctrl.TemplateControl = this;
            // Applies the page theme's skin for Label, if any, before the ID and handler are set.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // This ID is what the day-13 extract method passes to FindControl. It must stay
            // exactly "lbl13_11" for that value to be read back under Day13_11.
            @__ctrl.ID = "lbl13_11";
            // Hooking DataBinding here means the text is filled each time this row binds, not when
            // the label is created.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control381);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lbl13_11 when its row binds. Eval reads Day13_11 from the current data item and
        /// formats it with the standard "t" short-time pattern. For a DateTime of 14:05 it yields
        /// "14:05" under ja-JP and "2:05 PM" under en-US. For a null or DBNull field it yields an
        /// empty string.
        /// </summary>
        public void __DataBinding__control381(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            // BindingContainer is the row-level container that holds this label.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // GetDataItem returns the data item currently being bound. When it is null, Text is
            // left as it was instead of being overwritten.
            if (this.Page.GetDataItem() != null) {
                // Convert.ToString of the string that Eval already returned leaves it unchanged;
                // CurrentCulture only matters for a non-string value.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl13_10, the value shown after the "-" on the first line of the day-13 cell.
        /// Its ID pairs with the Day13_10 key in the extract method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control382() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl13_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control382);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day13_10 as short time into lbl13_10. Example: 12:00 bound under ja-JP shows
        /// "12:00", so the first line reads, e.g., "9:00-12:00".
        /// </summary>
        public void __DataBinding__control382(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl13_21, which starts the second line of the day-13 cell after the first
        /// "&lt;br /&gt;".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control383() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl13_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control383);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day13_21 as short time. It follows the same null-item rule as the other handlers:
        /// no current data item leaves the label's text unchanged.
        /// </summary>
        public void __DataBinding__control383(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl13_20, the right-hand value of the second day-13 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control384() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl13_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control384);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day13_20 as short time. A DBNull field makes Eval return an empty string, so that
        /// line renders as "13:00-" with nothing after the dash.
        /// </summary>
        public void __DataBinding__control384(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl13_31, which starts the third day-13 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control385() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl13_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control385);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day13_31 as short time under the request's current culture. The same stored time
        /// can therefore render differently for users with different cultures, and the extracted
        /// value differs with it.
        /// </summary>
        public void __DataBinding__control385(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl13_30, the last label of the day-13 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control386() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl13_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control386);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day13_30 as short time. This is the last of the six day-13 values the extract
        /// method reads back.
        /// </summary>
        public void __DataBinding__control386(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day13_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out one day-13 cell inside the row container it is given. The sequence is
        /// whitespace, lbl13_11, "-", lbl13_10, "&lt;br /&gt;", lbl13_21, "-", lbl13_20, "&lt;br
        /// /&gt;", lbl13_31, "-", lbl13_30, then whitespace. Children render in the order they are
        /// added, so with bound times the cell reads like "9:00-12:00", "13:00-17:00" and
        /// "18:00-20:00" on three lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control380(global::System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor. The container must implement it, or the
            // cast throws.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace-only literal text; browsers collapse it, so it does not change the
            // visible layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control381();
            __parser.AddParsedSubObject(__ctrl1);
            // The dash between each pair is plain literal text, not part of either label. It is
            // therefore absent from the values the extract method returns.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control382();
            __parser.AddParsedSubObject(__ctrl2);
            // Emits a raw "<br />" so each pair of labels sits on its own line.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control383();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control384();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control385();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control386();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Turns bold off for the day-13 column header, like the day-12 header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control387(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the day-13 grid column. It pairs the day-13 layout method with the day-13
        /// extract method and sorts by Day13_11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control379() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // Swapping either delegate for another day's method would bind one day's labels and
            // extract another's. FindControl would then miss every label and return an empty
            // dictionary.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control380), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control380));
            @__ctrl.HeaderText = "13日";
            @__ctrl.SortExpression = "Day13_11";
            this.__BuildControl__control387(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbl14_11, the first label of the day-14 cell. It follows the same per-row
        /// instantiation and skin rules as the day-13 labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control390() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control390);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_11 as short time. Its key and ID must match the day-14 extract method.
        /// </summary>
        public void __DataBinding__control390(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl14_10, the value after the dash on the first day-14 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control391() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control391);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_10 as short time; with no current data item the label keeps its prior text.
        /// </summary>
        public void __DataBinding__control391(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl14_21, which begins the second day-14 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control392() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control392);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_21 as short time.
        /// </summary>
        public void __DataBinding__control392(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl14_20, the right-hand value of the second day-14 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control393() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control393);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_20 as short time; a null field renders as an empty label.
        /// </summary>
        public void __DataBinding__control393(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl14_31, which begins the third day-14 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control394() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control394);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_31 as short time.
        /// </summary>
        public void __DataBinding__control394(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl14_30, the last day-14 label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control395() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl14_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control395);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day14_30 as short time.
        /// </summary>
        public void __DataBinding__control395(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day14_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out one day-14 cell with the same three "a-b" lines and "&lt;br /&gt;" breaks as
        /// day 13, using the lbl14_ labels. Each call builds new Label instances, so the layout is
        /// repeated per row and never shares controls between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control389(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control390();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control391();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control392();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control393();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control394();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control395();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Turns bold off for the day-14 column header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control396(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the day-14 grid column; sorting it orders rows by Day14_11 only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control388() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control389), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control389));
            @__ctrl.HeaderText = "14日";
            @__ctrl.SortExpression = "Day14_11";
            this.__BuildControl__control396(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbl15_11, the first label of the day-15 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control399() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control399);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_11 as short time.
        /// </summary>
        public void __DataBinding__control399(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_10, the value after the dash on the first day-15 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control400() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control400);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_10 as short time.
        /// </summary>
        public void __DataBinding__control400(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_21, which starts the second day-15 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control401() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control401);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_21 as short time.
        /// </summary>
        public void __DataBinding__control401(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_20, the right-hand value of the second day-15 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control402() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control402);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_20 as short time.
        /// </summary>
        public void __DataBinding__control402(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_31, which starts the third day-15 line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control403() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control403);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_31 as short time.
        /// </summary>
        public void __DataBinding__control403(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl15_30, the last day-15 label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control404() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl15_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control404);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day15_30 as short time; this is the last day-15 value read back by the extract
        /// method.
        /// </summary>
        public void __DataBinding__control404(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day15_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out one day-15 cell as three lines of paired lbl15_ labels separated by "-" and
        /// "&lt;br /&gt;". Adding or removing a label here also needs a matching FindControl in the
        /// day-15 extract method to keep updates in step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control398(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control399();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control400();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control401();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control402();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control403();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control404();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Turns bold off for the day-15 column header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control405(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the day-15 grid column, with header "15日" and sorting by Day15_11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control397() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control398), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control398));
            @__ctrl.HeaderText = "15日";
            @__ctrl.SortExpression = "Day15_11";
            this.__BuildControl__control405(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbl16_11, the first label of a day-16 cell, following the same pattern as the
        /// day-13 to day-15 labels. It is wired to __DataBinding__control408, so it fills from the
        /// current row's data when that row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control408() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbl16_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control408);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
