/*
 * Builds the item templates for three data-bound grid columns, one each for days 29, 30 and 31.
 * Each column is a TemplateField whose item template fills a cell with six labels on three lines,
 * each line being two labels joined by a literal dash. Each label's DataBinding event is hooked to
 * a handler that writes one Day field of the current row, formatted with the short time pattern. A
 * matching extract method finds the same six labels by ID and returns their text keyed by field
 * name, so the IDs and keys in the builders, handlers and extractors must stay in step. The
 * TemplateField factories pair the build and extract methods, set the header text and sort
 * expression, and turn off bold in the header style.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Globalization;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Specialized;
    
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the label that shows Day29_21 on the left of the second line of the day 29 cell.
        /// It runs once per row each time the template is instantiated, so every row gets its own
        /// label instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control527() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Makes this page the label's owning template control, which the framework uses when
            // it resolves things such as relative URLs for the label.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme is applied before the ID and event are set, so anything
            // assigned afterwards overrides the skin. Moving this call later would let the skin
            // overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID must equal the string the day 29 extract method passes to FindControl. If
            // only one side changes, Day29_21 silently drops out of the extracted values, because
            // a label that is not found only skips its key.
            @__ctrl.ID = "lbl29_21";
            // The text is not written here. It is filled later, when DataBind reaches this label
            // and raises the DataBinding event.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control527);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Day29_21 label from the row being bound. The sender is cast back to Label
        /// because this handler is attached only to the label built just above.
        /// </summary>
        public void __DataBinding__control527(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // When there is no current data item, the write is skipped and the label keeps its
            // existing text, which is empty for a freshly built label.
            if ((this.Page.GetDataItem() != null)) {
                // Eval reads Day29_21 from the current data item and applies {0:t}, the current
                // culture's short time pattern. A DateTime of 14:05 becomes 2:05 PM under en-US
                // and 14:05 under a 24-hour culture. A null or DBNull value yields an empty
                // string.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day29_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day29_20, shown to the right of the dash on the second line of the
        /// day 29 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control528() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is matched by the extractor's FindControl("lbl29_20") lookup.
            @__ctrl.ID = "lbl29_20";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control528);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Day29_20 label using the same guard and short time formatting as the Day29_21
        /// handler. Only the field name differs.
        /// </summary>
        public void __DataBinding__control528(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day29_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day29_31, the left value on the third and last line of the day 29
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control529() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl29_31";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control529);
            return @__ctrl;
        }

        public void __DataBinding__control529(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // For example, a DateTime of 08:00 renders as 8:00 AM under en-US, so the third
                // line could read 8:00 AM-5:00 PM once the right-hand label is bound.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day29_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day29_30, the right value on the third line of the day 29 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control530() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID pairs with the extractor's lookup of lbl29_30, which stores its text under
            // the key Day29_30.
            @__ctrl.ID = "lbl29_30";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control530);
            return @__ctrl;
        }

        public void __DataBinding__control530(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day29_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Instantiates the day 29 item template into the cell control it is given, adding children
        /// through IParserAccessor in the order they render. The output is three lines separated by
        /// &lt;br /&gt;: Day29_11-Day29_10, Day29_21-Day29_20 and Day29_31-Day29_30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control524(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The leading and trailing literals only reproduce the markup's line breaks and
            // indentation. They carry no data and could be trimmed without changing what the
            // labels show.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl525;
            // The first line's two labels come from builders 525 and 526, which give them the IDs
            // lbl29_11 and lbl29_10 that the extractor looks up.
            @__ctrl525 = this.__BuildControl__control525();
            __parser.AddParsedSubObject(@__ctrl525);
            
            // A bare dash separates the two times on each line. Because it is a literal rather
            // than part of a label's text, it never appears in the extracted values.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl526;
            @__ctrl526 = this.__BuildControl__control526();
            __parser.AddParsedSubObject(@__ctrl526);
            
            // Each <br /> ends a pair. Reordering these additions changes which fields appear on
            // which line and where the dashes fall.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl527;
            @__ctrl527 = this.__BuildControl__control527();
            __parser.AddParsedSubObject(@__ctrl527);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl528;
            @__ctrl528 = this.__BuildControl__control528();
            __parser.AddParsedSubObject(@__ctrl528);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl529;
            @__ctrl529 = this.__BuildControl__control529();
            __parser.AddParsedSubObject(@__ctrl529);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl530;
            @__ctrl530 = this.__BuildControl__control530();
            __parser.AddParsedSubObject(@__ctrl530);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Collects the displayed text of the six day 29 labels from a row container, keyed by
        /// Day29 field names. The values are the already formatted strings such as 2:05 PM, not the
        /// original field values. A label that FindControl cannot find is left out rather than
        /// stored as null, so a caller may get fewer than six entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control524(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label @__ctrl525;
            // FindControl searches the container's naming scope by ID. These strings must match
            // the IDs the builders assign, or the lookup returns null.
            @__ctrl525 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_11")));
            global::System.Web.UI.WebControls.Label @__ctrl526;
            @__ctrl526 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_10")));
            global::System.Web.UI.WebControls.Label @__ctrl527;
            @__ctrl527 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_21")));
            global::System.Web.UI.WebControls.Label @__ctrl528;
            @__ctrl528 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_20")));
            global::System.Web.UI.WebControls.Label @__ctrl529;
            @__ctrl529 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_31")));
            global::System.Web.UI.WebControls.Label @__ctrl530;
            @__ctrl530 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            // OrderedDictionary keeps insertion order, so the keys come back as _11, _10, _21,
            // _20, _31, _30. Assigning through the indexer replaces an existing key rather than
            // adding a duplicate.
            __values = new System.Collections.Specialized.OrderedDictionary();
            // Each null check guards one label independently. One missing label removes only its
            // own key and does not stop the others from being read.
            if ((@__ctrl525 != null)) {
                __values["Day29_11"] = @__ctrl525.Text;
            }
            if ((@__ctrl526 != null)) {
                __values["Day29_10"] = @__ctrl526.Text;
            }
            if ((@__ctrl527 != null)) {
                __values["Day29_21"] = @__ctrl527.Text;
            }
            if ((@__ctrl528 != null)) {
                __values["Day29_20"] = @__ctrl528.Text;
            }
            if ((@__ctrl529 != null)) {
                __values["Day29_31"] = @__ctrl529.Text;
            }
            if ((@__ctrl530 != null)) {
                __values["Day29_30"] = @__ctrl530.Text;
            }
            return __values;
        }

        /// <summary>
        /// Sets Font.Bold to false on the day 29 header style. This renders an explicit normal font
        /// weight for the header cell instead of leaving its default weight.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control531(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Creates the day 29 column. CompiledBindableTemplateBuilder pairs the build method with
        /// the extract method, so the same template both renders the six labels and can be asked
        /// for their values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control523() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // Both delegates refer to instance methods of this page, so each row instantiated from
            // the template builds and reads labels through the same pair.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control524), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control524));
            // The header shows the day number followed by 日.
            @__ctrl.HeaderText = "29日";
            // Sorting this column uses only Day29_11, the first value on the first line. The other
            // five fields do not affect the order.
            @__ctrl.SortExpression = "Day29_11";
            // The header style is configured in place through the column's existing HeaderStyle
            // object, not replaced by a new one.
            this.__BuildControl__control531(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the label for Day30_11, the left value on the first line of the day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control534() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The day 30 IDs use the lb30_ prefix, while days 29 and 31 use lbl. The day 30
            // extractor looks up the same lb30_ IDs, so a rename must change both places.
            @__ctrl.ID = "lb30_11";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control534);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Day30_11 label with the current culture's short time of that field. An absent
        /// data item leaves the text untouched, and null or DBNull gives an empty string.
        /// </summary>
        public void __DataBinding__control534(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day30_10, shown to the right of the dash on the first line of the
        /// day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control535() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb30_10";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control535);
            return @__ctrl;
        }

        public void __DataBinding__control535(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day30_21, the left value on the second line of the day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control536() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb30_21";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control536);
            return @__ctrl;
        }

        public void __DataBinding__control536(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Each handler is bound to exactly one field name. Copying a handler for a new
                // label without changing this string would show the wrong field's time.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day30_20, the right value on the second line of the day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control537() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb30_20";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control537);
            return @__ctrl;
        }

        public void __DataBinding__control537(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day30_31, the left value on the third line of the day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control538() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb30_31";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control538);
            return @__ctrl;
        }

        public void __DataBinding__control538(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day30_30, the right value on the third line of the day 30 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control539() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb30_30";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control539);
            return @__ctrl;
        }

        public void __DataBinding__control539(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day30_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Instantiates the day 30 item template with the same layout as day 29: three dash-joined
        /// pairs separated by &lt;br /&gt;, built from the lb30_ labels in _11, _10, _21, _20, _31,
        /// _30 order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control533(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl534;
            // Every call creates a fresh label, so building the template for many rows never
            // shares a control between rows.
            @__ctrl534 = this.__BuildControl__control534();
            __parser.AddParsedSubObject(@__ctrl534);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl535;
            @__ctrl535 = this.__BuildControl__control535();
            __parser.AddParsedSubObject(@__ctrl535);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl536;
            @__ctrl536 = this.__BuildControl__control536();
            __parser.AddParsedSubObject(@__ctrl536);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl537;
            @__ctrl537 = this.__BuildControl__control537();
            __parser.AddParsedSubObject(@__ctrl537);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl538;
            @__ctrl538 = this.__BuildControl__control538();
            __parser.AddParsedSubObject(@__ctrl538);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl539;
            @__ctrl539 = this.__BuildControl__control539();
            __parser.AddParsedSubObject(@__ctrl539);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Reads the six day 30 labels back by their lb30_ IDs and returns their text under Day30
        /// keys in display order. Missing labels are skipped, so the result holds between zero and
        /// six entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control533(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label @__ctrl534;
            @__ctrl534 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_11")));
            global::System.Web.UI.WebControls.Label @__ctrl535;
            @__ctrl535 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_10")));
            global::System.Web.UI.WebControls.Label @__ctrl536;
            @__ctrl536 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_21")));
            global::System.Web.UI.WebControls.Label @__ctrl537;
            @__ctrl537 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_20")));
            global::System.Web.UI.WebControls.Label @__ctrl538;
            @__ctrl538 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_31")));
            global::System.Web.UI.WebControls.Label @__ctrl539;
            @__ctrl539 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            // The stored value is the label's Text as bound, such as 9:00 AM, so a consumer that
            // needs a DateTime must parse it with the same culture used for formatting.
            if ((@__ctrl534 != null)) {
                __values["Day30_11"] = @__ctrl534.Text;
            }
            if ((@__ctrl535 != null)) {
                __values["Day30_10"] = @__ctrl535.Text;
            }
            if ((@__ctrl536 != null)) {
                __values["Day30_21"] = @__ctrl536.Text;
            }
            if ((@__ctrl537 != null)) {
                __values["Day30_20"] = @__ctrl537.Text;
            }
            if ((@__ctrl538 != null)) {
                __values["Day30_31"] = @__ctrl538.Text;
            }
            if ((@__ctrl539 != null)) {
                __values["Day30_30"] = @__ctrl539.Text;
            }
            return __values;
        }

        /// <summary>
        /// Turns off bold on the day 30 header style, matching the other two day columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control540(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Creates the day 30 column from the day 30 build and extract pair, with the header text
        /// and header style set the same way as day 29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control532() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control533), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control533));
            @__ctrl.HeaderText = "30日";
            // Sorting this column uses only Day30_11, the first value shown in the cell.
            @__ctrl.SortExpression = "Day30_11";
            this.__BuildControl__control540(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the label for Day31_11, the left value on the first line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control543() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The day 31 IDs return to the lbl prefix. They must match the strings in the day 31
            // extractor.
            @__ctrl.ID = "lbl31_11";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control543);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Day31_11 label with its short time text when a data item is present. Otherwise
        /// the label keeps its current text.
        /// </summary>
        public void __DataBinding__control543(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day31_10, the right value on the first line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control544() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl31_10";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control544);
            return @__ctrl;
        }

        public void __DataBinding__control544(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day31_21, the left value on the second line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control545() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl31_21";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control545);
            return @__ctrl;
        }

        public void __DataBinding__control545(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day31_20, the right value on the second line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control546() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl31_20";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control546);
            return @__ctrl;
        }

        public void __DataBinding__control546(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day31_31, the left value on the third line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control547() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl31_31";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control547);
            return @__ctrl;
        }

        public void __DataBinding__control547(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day31_30, the right value on the third line of the day 31 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control548() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl31_30";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control548);
            return @__ctrl;
        }

        public void __DataBinding__control548(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Day31_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Instantiates the day 31 item template: three lines of dash-joined labels in the same
        /// order and with the same whitespace literals as the day 29 and day 30 templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control542(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl543;
            @__ctrl543 = this.__BuildControl__control543();
            __parser.AddParsedSubObject(@__ctrl543);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl544;
            @__ctrl544 = this.__BuildControl__control544();
            __parser.AddParsedSubObject(@__ctrl544);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl545;
            @__ctrl545 = this.__BuildControl__control545();
            __parser.AddParsedSubObject(@__ctrl545);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl546;
            @__ctrl546 = this.__BuildControl__control546();
            __parser.AddParsedSubObject(@__ctrl546);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl547;
            @__ctrl547 = this.__BuildControl__control547();
            __parser.AddParsedSubObject(@__ctrl547);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            global::System.Web.UI.WebControls.Label @__ctrl548;
            @__ctrl548 = this.__BuildControl__control548();
            __parser.AddParsedSubObject(@__ctrl548);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Collects the day 31 label texts by their lbl31_ IDs into an ordered dictionary keyed by
        /// Day31 field names. A label not found is omitted rather than stored as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control542(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label @__ctrl543;
            @__ctrl543 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_11")));
            global::System.Web.UI.WebControls.Label @__ctrl544;
            @__ctrl544 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_10")));
            global::System.Web.UI.WebControls.Label @__ctrl545;
            @__ctrl545 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_21")));
            global::System.Web.UI.WebControls.Label @__ctrl546;
            @__ctrl546 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_20")));
            global::System.Web.UI.WebControls.Label @__ctrl547;
            @__ctrl547 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_31")));
            global::System.Web.UI.WebControls.Label @__ctrl548;
            @__ctrl548 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl31_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl543 != null)) {
                __values["Day31_11"] = @__ctrl543.Text;
            }
            if ((@__ctrl544 != null)) {
                __values["Day31_10"] = @__ctrl544.Text;
            }
            if ((@__ctrl545 != null)) {
                __values["Day31_21"] = @__ctrl545.Text;
            }
            if ((@__ctrl546 != null)) {
                __values["Day31_20"] = @__ctrl546.Text;
            }
            if ((@__ctrl547 != null)) {
                __values["Day31_31"] = @__ctrl547.Text;
            }
            if ((@__ctrl548 != null)) {
                __values["Day31_30"] = @__ctrl548.Text;
            }
            return __values;
        }

        /// <summary>
        /// Turns off bold on the day 31 header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control549(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Creates the day 31 column from the day 31 build and extract pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control541() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control542), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control542));
            // The header shows the day number followed by 日.
            @__ctrl.HeaderText = "31日";
            // No SortExpression is set before the header style is applied. Unlike days 29 and 30,
            // this column keeps the default empty sort expression, so a sortable grid does not
            // render its header as a sort link.
            this.__BuildControl__control549(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
    }
}
