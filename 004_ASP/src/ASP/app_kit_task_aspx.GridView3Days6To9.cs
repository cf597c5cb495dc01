/*
 * Builds four grid columns headed "6日", "7日", "8日" and "9日". Each column shows six time values
 * from the bound row as three pairs of labels, with a hyphen inside each pair and a line break
 * between pairs. A column is a TemplateField whose item template holds two delegates: one creates
 * the labels and literal text inside a row's container, and the other reads the labels' text back
 * by ID into an ordered dictionary keyed by field name. Every label's DataBinding event is wired
 * to a handler on this page, which evaluates one field with the short time format "{0:t}" and
 * writes the result into the label. A label ID, its handler's field name and its extraction key
 * share one digit pattern (lbl6_21, Day6_21), and all three must change together. Warning 1591,
 * about missing XML documentation on public members, is turned off here and restored at the end.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// app_kit_task_aspx 的类
    /// </summary>
    /// <remarks>
    /// 此类的所有实例均构造自同一页面类。
    /// </remarks>
    public partial class app_kit_task_aspx : global::Web.App.Kit.Task, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Fills label lbl6_21 when its row binds. The DataBinding event passes the label itself as
        /// sender. The handler runs only while a data item is current, and it replaces the label's
        /// Text with the "Day6_21" field formatted as a short time.
        /// </summary>
        public void __DataBinding__control320(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            // The cast throws InvalidCastException unless the label's binding container implements
            // IDataItemContainer. The label must therefore live inside a data-bound row, such as a
            // grid row built from this column's template.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // GetDataItem returns the item on top of the page's data-binding stack. When the
            // result is null, the label keeps the text it already had.
            if ((this.Page.GetDataItem() != null)) {
                // Eval looks up "Day6_21" on the current data item and formats it with "{0:t}",
                // the culture's short time pattern. For example, a DateTime at 14:05 becomes "2:05
                // PM" under en-US and "14:05" under a 24-hour culture. A null or DBNull value
                // comes back as an empty string.
                target.Text = System.Convert.ToString(this.Eval("Day6_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl6_20 from the "Day6_20" field as a short time. It follows the same current-item
        /// check and formatting as the lbl6_21 handler above.
        /// </summary>
        public void __DataBinding__control321(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl6_20 for one row. A fresh label is built each time the template is
        /// instantiated, so every grid row gets its own instance with its own binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control321() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl to this page makes the page the control's template owner,
            // which is where the page-level Eval calls in its binding handler resolve.
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet theme skin at creation. Any property set explicitly
            // afterwards overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is the key that the extraction method passes to FindControl. Renaming it
            // without updating that lookup drops "Day6_20" from the extracted values.
            @__ctrl.ID = "lbl6_20";
            // The handler runs only when DataBind reaches this label through its row. Until then,
            // the label renders with empty text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control321);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl6_31 from the "Day6_31" field in the short time format. When no data item is
        /// current, the label is left unchanged.
        /// </summary>
        public void __DataBinding__control322(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl6_31, applies the theme skin, sets its ID and hooks the Day6_31 binding
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control322() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl6_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control322);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl6_30 from "Day6_30" in the short time format. It is the second label of the
        /// third pair in the "6日" cell.
        /// </summary>
        public void __DataBinding__control323(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl6_30. Its ID must keep matching the lookup in the column's extraction
        /// method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control323() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl6_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control323);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Instantiates the "6日" cell into the container that the grid supplies for each row.
        /// Children are added in display order: first pair, line break, second pair, line break,
        /// third pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control317(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject appends each child to the container's control collection. The
            // call order here is therefore the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Leading whitespace literal, kept so the rendered HTML keeps the page's indentation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label lbl6_11;
            // The first pair's left label, lbl6_11, comes from its own builder method.
            lbl6_11 = this.__BuildControl__control318();
            __parser.AddParsedSubObject(lbl6_11);
            // The hyphen literal is rendered between the two labels of a pair. For example, values
            // 8:00 and 12:00 appear as "8:00-12:00".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl6_10;
            lbl6_10 = this.__BuildControl__control319();
            __parser.AddParsedSubObject(lbl6_10);
            // "<br />" ends the first pair, so each pair starts on a new line in the cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl6_21;
            lbl6_21 = this.__BuildControl__control320();
            __parser.AddParsedSubObject(lbl6_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl6_20;
            lbl6_20 = this.__BuildControl__control321();
            __parser.AddParsedSubObject(lbl6_20);
            // Second line break. It separates the Day6_2x pair from the Day6_3x pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl6_31;
            lbl6_31 = this.__BuildControl__control322();
            __parser.AddParsedSubObject(lbl6_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl6_30;
            lbl6_30 = this.__BuildControl__control323();
            __parser.AddParsedSubObject(lbl6_30);
            // Trailing whitespace literal. It closes the cell's markup to match the page's
            // indentation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        #line hidden
        /// <summary>
        /// Reads the "6日" cell's labels back out of a row container for two-way binding. It returns
        /// their current Text under the field names that the binding handlers read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control317(System.Web.UI.Control __container) {
            // FindControl searches the container's naming scope by ID. The cast throws if a
            // control with that ID exists but is not a Label.
            System.Web.UI.WebControls.Label lbl6_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_11")));
            System.Web.UI.WebControls.Label lbl6_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_10")));
            System.Web.UI.WebControls.Label lbl6_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_21")));
            System.Web.UI.WebControls.Label lbl6_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_20")));
            System.Web.UI.WebControls.Label lbl6_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_31")));
            System.Web.UI.WebControls.Label lbl6_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_30")));
            // OrderedDictionary keeps insertion order, so keys come out in the order added below:
            // Day6_11, Day6_10, Day6_21, Day6_20, Day6_31, Day6_30.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            // Each label found adds one entry, and a label that is not found is skipped. The
            // result can therefore hold zero to six entries, and callers cannot assume every key
            // is present.
            if ((lbl6_11 != null)) {
                // The stored value is the label's displayed string, for example "8:00", not the
                // original field value. Any consumer must parse it back if it needs a time.
                __values["Day6_11"] = lbl6_11.Text;}
            if ((lbl6_10 != null)) {
                __values["Day6_10"] = lbl6_10.Text;}
            if ((lbl6_21 != null)) {
                __values["Day6_21"] = lbl6_21.Text;}
            if ((lbl6_20 != null)) {
                __values["Day6_20"] = lbl6_20.Text;}
            if ((lbl6_31 != null)) {
                __values["Day6_31"] = lbl6_31.Text;}
            if ((lbl6_30 != null)) {
                __values["Day6_30"] = lbl6_30.Text;}
            // Returns the dictionary; when no labels were found it is empty rather than null.
            return __values;
        }
        
        #line hidden
        /// <summary>
        /// Turns off bold in the "6日" header cell. The method writes straight into the
        /// TableItemStyle passed to it, so it changes the column's own header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control324(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "6日" column. It pairs the cell builder and the extraction method in one
        /// bindable template, and it sets the header text, the sort key and the header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control316() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls the build delegate once per row to create the
            // cell. It calls the extract delegate when bound values are collected from a row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control317), new System.Web.UI.ExtractTemplateValuesMethod(__ExtractValues__control317));
            @__ctrl.HeaderText = "6日";
            // Sorting by this column orders rows by "Day6_11" alone, the field shown in the first
            // label. The other five fields play no part in the sort.
            @__ctrl.SortExpression = "Day6_11";
            // Passes the column's existing HeaderStyle to the style method, so the non-bold
            // setting applies to this column's header only.
            this.__BuildControl__control324(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_11 from the "Day7_11" field as a short time. It is the first label of the
        /// "7日" cell, and like the others it acts only while a data item is current.
        /// </summary>
        public void __DataBinding__control327(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_11 for one row of the "7日" column and hooks it to the Day7_11
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control327() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control327);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_10 from "Day7_10". Together with lbl7_11 it forms the first hyphenated pair
        /// in the "7日" cell.
        /// </summary>
        public void __DataBinding__control328(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_10. The ID "lbl7_10" must match the FindControl lookup in the day 7
        /// extraction method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control328() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control328);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_21 from "Day7_21" in the short time format. A null or DBNull field yields
        /// empty text.
        /// </summary>
        public void __DataBinding__control329(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_21. As with every label here, the theme skin is applied before the ID
        /// is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control329() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control329);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_20 from "Day7_20", the right label of the second pair in the "7日" cell.
        /// </summary>
        public void __DataBinding__control330(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_20 with its binding handler attached, so the label fills in when its
        /// row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control330() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control330);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_31 from "Day7_31" as a short time, which shows hours and minutes but never
        /// the date.
        /// </summary>
        public void __DataBinding__control331(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_31, the left label of the third pair in the "7日" cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control331() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control331);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl7_30 from "Day7_30". It is the last label in the "7日" cell.
        /// </summary>
        public void __DataBinding__control332(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl7_30. The builder returns a new instance on each call, so no label is
        /// shared between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control332() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl7_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control332);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Instantiates the "7日" cell for one row. Three hyphenated pairs are separated by line
        /// breaks, in the same layout and child order as the "6日" cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control326(System.Web.UI.Control __ctrl) {
            // Children added through the parser accessor render in call order. Moving a call here
            // moves that label or literal in the output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label lbl7_11;
            lbl7_11 = this.__BuildControl__control327();
            __parser.AddParsedSubObject(lbl7_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl7_10;
            lbl7_10 = this.__BuildControl__control328();
            __parser.AddParsedSubObject(lbl7_10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl7_21;
            lbl7_21 = this.__BuildControl__control329();
            __parser.AddParsedSubObject(lbl7_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl7_20;
            lbl7_20 = this.__BuildControl__control330();
            __parser.AddParsedSubObject(lbl7_20);
            // This line break separates the Day7_2x pair from the Day7_3x pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl7_31;
            lbl7_31 = this.__BuildControl__control331();
            __parser.AddParsedSubObject(lbl7_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl7_30;
            lbl7_30 = this.__BuildControl__control332();
            __parser.AddParsedSubObject(lbl7_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        #line hidden
        /// <summary>
        /// Reads the six "7日" labels from a row container into an ordered dictionary keyed
        /// "Day7_11" through "Day7_30".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control326(System.Web.UI.Control __container) {
            // Each lookup returns null when no control has that ID in the container's naming
            // scope, and the null checks below handle that case.
            System.Web.UI.WebControls.Label lbl7_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_11")));
            System.Web.UI.WebControls.Label lbl7_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_10")));
            System.Web.UI.WebControls.Label lbl7_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_21")));
            System.Web.UI.WebControls.Label lbl7_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_20")));
            System.Web.UI.WebControls.Label lbl7_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_31")));
            System.Web.UI.WebControls.Label lbl7_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_30")));
            // Insertion order fixes the key order, which follows the order of the if statements
            // below.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            // Only the labels actually found contribute entries. A container holding just lbl7_11
            // yields a one-entry dictionary {"Day7_11": its text}.
            if ((lbl7_11 != null)) {
                __values["Day7_11"] = lbl7_11.Text;}
            if ((lbl7_10 != null)) {
                __values["Day7_10"] = lbl7_10.Text;}
            if ((lbl7_21 != null)) {
                __values["Day7_21"] = lbl7_21.Text;}
            if ((lbl7_20 != null)) {
                __values["Day7_20"] = lbl7_20.Text;}
            if ((lbl7_31 != null)) {
                __values["Day7_31"] = lbl7_31.Text;}
            if ((lbl7_30 != null)) {
                __values["Day7_30"] = lbl7_30.Text;}
            return __values;
        }
        
        #line hidden
        /// <summary>
        /// Non-bold header style for the "7日" column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control333(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "7日" column from its cell builder and extraction method. It is sorted by
        /// "Day7_11" and uses a non-bold header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control325() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Build and extract delegates for day 7. Each one must refer to the matching day 7
            // method, or the cells and the extracted values will disagree.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control326), new System.Web.UI.ExtractTemplateValuesMethod(__ExtractValues__control326));
            @__ctrl.HeaderText = "7日";
            // Sort key is the first label's field, "Day7_11", and only that field decides the row
            // order.
            @__ctrl.SortExpression = "Day7_11";
            this.__BuildControl__control333(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_11 from the "Day8_11" field in the short time format, formatted with the
        /// current culture.
        /// </summary>
        public void __DataBinding__control336(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_11, the first label in the "8日" cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control336() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control336);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_10 from "Day8_10", the right label of the first pair for day 8.
        /// </summary>
        public void __DataBinding__control337(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_10 and attaches its Day8_10 binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control337() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control337);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_21 from "Day8_21". When no data item is current, the label keeps its previous
        /// text.
        /// </summary>
        public void __DataBinding__control338(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_21 for the second pair of the "8日" cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control338() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control338);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_20 from "Day8_20" in the short time format.
        /// </summary>
        public void __DataBinding__control339(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_20. Its ID ties it to the extraction key "Day8_20".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control339() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control339);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_31 from "Day8_31", the left label of the third pair for day 8.
        /// </summary>
        public void __DataBinding__control340(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_31 with the theme skin applied and its handler hooked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control340() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control340);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl8_30 from "Day8_30", the last value shown in the "8日" cell.
        /// </summary>
        public void __DataBinding__control341(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day8_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl8_30, the final label built for the day 8 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control341() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control341);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Instantiates the "8日" cell: whitespace, then three hyphen-joined label pairs separated
        /// by "&lt;br /&gt;", in the same order as days 6 and 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control335(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label lbl8_11;
            lbl8_11 = this.__BuildControl__control336();
            __parser.AddParsedSubObject(lbl8_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl8_10;
            lbl8_10 = this.__BuildControl__control337();
            __parser.AddParsedSubObject(lbl8_10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl8_21;
            lbl8_21 = this.__BuildControl__control338();
            __parser.AddParsedSubObject(lbl8_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl8_20;
            lbl8_20 = this.__BuildControl__control339();
            __parser.AddParsedSubObject(lbl8_20);
            // Second line break of the day 8 cell. It comes before the Day8_3x pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.Label lbl8_31;
            lbl8_31 = this.__BuildControl__control340();
            __parser.AddParsedSubObject(lbl8_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label lbl8_30;
            lbl8_30 = this.__BuildControl__control341();
            __parser.AddParsedSubObject(lbl8_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        #line hidden
        /// <summary>
        /// Collects the "8日" labels' text by ID into a dictionary keyed by the matching Day8 field
        /// names, skipping any label not found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control335(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl8_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_11")));
            System.Web.UI.WebControls.Label lbl8_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_10")));
            System.Web.UI.WebControls.Label lbl8_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_21")));
            System.Web.UI.WebControls.Label lbl8_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_20")));
            System.Web.UI.WebControls.Label lbl8_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_31")));
            System.Web.UI.WebControls.Label lbl8_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_30")));
            // The ordered dictionary keeps keys in the order of the checks below, from Day8_11 to
            // Day8_30.
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl8_11 != null)) {
                __values["Day8_11"] = lbl8_11.Text;}
            if ((lbl8_10 != null)) {
                __values["Day8_10"] = lbl8_10.Text;}
            if ((lbl8_21 != null)) {
                __values["Day8_21"] = lbl8_21.Text;}
            if ((lbl8_20 != null)) {
                __values["Day8_20"] = lbl8_20.Text;}
            if ((lbl8_31 != null)) {
                __values["Day8_31"] = lbl8_31.Text;}
            if ((lbl8_30 != null)) {
                // A found label with empty text still adds its key, with an empty string as the
                // value.
                __values["Day8_30"] = lbl8_30.Text;}
            return __values;
        }
        
        #line hidden
        /// <summary>
        /// Clears bold on the "8日" header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control342(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        #line hidden
        /// <summary>
        /// Creates the "8日" column, with its header text, the sort key "Day8_11", the bindable item
        /// template and a non-bold header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control334() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control335), new System.Web.UI.ExtractTemplateValuesMethod(__ExtractValues__control335));
            @__ctrl.HeaderText = "8日";
            // Sorting this column uses only "Day8_11".
            @__ctrl.SortExpression = "Day8_11";
            this.__BuildControl__control342(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl9_11 from the "Day9_11" field as a short time. It is the first label for day 9.
        /// </summary>
        public void __DataBinding__control345(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day9_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_11 and hooks its Day9_11 handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control345() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control345);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl9_10 from "Day9_10" in the short time format.
        /// </summary>
        public void __DataBinding__control346(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day9_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_10, the right label of the first day 9 pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control346() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control346);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl9_21 from "Day9_21". A null or DBNull value produces empty text.
        /// </summary>
        public void __DataBinding__control347(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day9_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_21 for the second day 9 pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control347() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control347);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl9_20 from "Day9_20" using the current culture's short time pattern.
        /// </summary>
        public void __DataBinding__control348(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day9_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_20 and attaches its binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control348() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control348);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills lbl9_31 from "Day9_31", the left label of the third day 9 pair.
        /// </summary>
        public void __DataBinding__control349(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day9_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);}
            ;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_31, which applies the theme skin, sets its ID and hooks the Day9_31
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control349() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control349);
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates label lbl9_30, the last label for day 9. It is wired to its own DataBinding
        /// handler, so its text is set only when its row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control350() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control350);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
