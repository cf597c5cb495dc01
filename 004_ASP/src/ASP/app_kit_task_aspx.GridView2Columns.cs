/*
 * Builds the column set of a data grid that lists tasks, together with the per-row controls,
 * data-binding handlers, value extractors and style settings those columns use.
 * __BuildControl__control199 is the entry point: it calls one factory per column and adds the
 * results in display order. Each template column pairs a build method, which fills a row's cell
 * with a label or link button, with an extract method, which reads that control's text back into
 * an ordered dictionary keyed by field name. When a row is data-bound, each control's DataBinding
 * handler evaluates fields of the current data item through the page, so the page instance is the
 * only state these methods share. The remaining small methods set widths, alignment, CSS classes
 * or pager settings on style objects passed in to them.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// app_kit_task_aspx 的类。
    /// </summary>
    public partial class app_kit_task_aspx : global::Web.App.Kit.Task, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        #region Control Tree
        /// <summary>
        /// Fills the grid's field collection; the order of the Add calls fixes both the
        /// left-to-right column order and each column's index in the collection, so inserting a
        /// column in the middle shifts the index of every column after it. Ten fields are added:
        /// nine TemplateFields and, in fifth position, the only BoundField (the end-date column).
        /// Each factory returns a new field object, so calling this twice on the same collection
        /// would add every column twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control199(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control200();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control205();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control209();
            __ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control213();
            __ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.BoundField @__ctrl25;
            @__ctrl25 = this.__BuildControl__control219();
            __ctrl.Add(@__ctrl25);
            global::System.Web.UI.WebControls.TemplateField @__ctrl30;
            @__ctrl30 = this.__BuildControl__control221();
            __ctrl.Add(@__ctrl30);
            global::System.Web.UI.WebControls.TemplateField @__ctrl36;
            @__ctrl36 = this.__BuildControl__control226();
            __ctrl.Add(@__ctrl36);
            global::System.Web.UI.WebControls.TemplateField @__ctrl40;
            @__ctrl40 = this.__BuildControl__control231();
            __ctrl.Add(@__ctrl40);
            global::System.Web.UI.WebControls.TemplateField @__ctrl44;
            @__ctrl44 = this.__BuildControl__control235();
            __ctrl.Add(@__ctrl44);
            global::System.Web.UI.WebControls.TemplateField @__ctrl48;
            @__ctrl48 = this.__BuildControl__control239();
            __ctrl.Add(@__ctrl48);
        }
        
        /// <summary>
        /// Task-name column. Its item template is built by __BuildControl__control201 and is given
        /// a null extract method, so two-way binding reads no values back from this column. Header
        /// style is set by __BuildControl__control203 and item cells are left aligned by
        /// __BuildControl__control204.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control200() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            // The template builder calls the build method once for each row it instantiates,
            // passing that row's cell as the container, so every row gets its own fresh set of
            // child controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control201), null);
            
            @__ctrl.HeaderText = "任务名称";
            
            // SortExpression is the key handed to sorting when the header is clicked; it names the
            // data field "Name", not the header text.
            @__ctrl.SortExpression = "Name";
            
            this.__BuildControl__control203(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control204(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one contact cell: a whitespace literal, the link button and another whitespace
        /// literal are added in that order as children of the container through IParserAccessor.
        /// Because __BuildControl__control207 creates a new LinkButton on each call, every row has
        /// its own link, and the extractor finds it in the row by the ID "lbtView0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control206(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The literal carries the line break and indent from the markup, so the rendered cell
            // keeps the same whitespace as the page source around the link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control207();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the contact link for one row. Setting TemplateControl to this page makes
        /// data-binding expressions and relative paths resolve against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control207() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            @__ctrl.TemplateControl = this;
            
            // The stylesheet-theme skin is applied before the ID and handler are set, so any
            // property assigned to this control afterwards overrides the value the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lbtView0";
            
            // The text and click script are filled in only when the row is data-bound; without a
            // DataBinding call the link keeps whatever values it already holds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control207);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row during data binding. Values come from this.Eval, which reads the data
        /// item at the top of the page's data-binding stack, i.e. the row currently being bound;
        /// the Container local is not used for that.
        /// </summary>
        public void __DataBinding__control207(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            // Eval inserts ContactId into the format string: for ContactId 42 the click calls
            // parent.popup(window.frameElement.contentWindow, "任务联系人", "AddressPost.aspx?id=42",
            // "", 0, 714, 400), so the window is opened by the parent frame with this frame's
            // window as first argument. The trailing return false stops the link's own postback.
            // This assignment sits outside the data-item check below.
            @__ctrl.OnClientClick = System.Convert.ToString(
                        this.Eval("ContactId", "parent.popup(window.frameElement.contentWindow,\"任务联系人\"" +
                                ", \"AddressPost.aspx?id={0}\", \"\",0,714, 400);return false;"), System.Globalization.CultureInfo.CurrentCulture);
            
            // Text is assigned only when the current data item is non-null; Convert.ToString turns
            // a null or DBNull ContactName into an empty string rather than throwing.
            if ((this.Page.GetDataItem() != null)) {
                
                @__ctrl.Text = System.Convert.ToString(this.Eval("ContactName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Left-aligns the item cells of the task-name column; header alignment is left to its own
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Contact column. Unlike the task-name column it supplies an extract method, so two-way
        /// binding reads ContactName back from the link's text. Header width is 6% via
        /// __BuildControl__control208, and no item style is set, so item cells use the grid's
        /// defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control205() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control206), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control206));
            
            @__ctrl.HeaderText = "联系人";
            
            // Sorting uses ContactName, the field the link displays, not ContactId, which only
            // feeds the popup script.
            @__ctrl.SortExpression = "ContactName";
            
            this.__BuildControl__control208(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one start-date cell in the same order as the other templates: literal, the label
        /// from __BuildControl__control211, literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control210(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control211();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates a fresh start-date label per row. Its ID "lblBeginDate0" is the one
        /// __ExtractValues__control210 looks up, so renaming one without the other makes that
        /// extractor return an empty dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control211() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblBeginDate0";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control211);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the start-date label to the current row's BeginDate.
        /// </summary>
        public void __DataBinding__control211(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                // "{0:d}" formats the value with the short date pattern of the current culture, so
                // the same date renders differently under different cultures; a null or DBNull
                // value yields an empty string.
                @__ctrl.Text = System.Convert.ToString(this.Eval("BeginDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Reads the contact column back for two-way binding: looks up "lbtView0" inside the given
        /// container and stores its Text under "ContactName". When no such control is found the
        /// returned dictionary is empty. The cast is direct, so a control with that ID but another
        /// type throws InvalidCastException instead of being skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control206(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.LinkButton target = ((global::System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtView0")));
            if ((target != null)) {

                // The stored value is the link's display text, i.e. what the DataBinding handler
                // wrote, never the ContactId used in the click script.
                extractedValues["ContactName"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Gives the contact column header a width of 6% of the grid's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control208(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Start-date column: wires the cell builder __BuildControl__control210 to the extractor
        /// __ExtractValues__control210, sorts by BeginDate and sets an 8% header width through
        /// __BuildControl__control212.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control209() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control210), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control210));
            
            @__ctrl.HeaderText = "起始日期";
            
            @__ctrl.SortExpression = "BeginDate";
            
            this.__BuildControl__control212(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the start-date label back under the "BeginDate" key. The value is the formatted
        /// short-date string, not a DateTime, so turning it back into a date depends on the same
        /// culture's date pattern that produced it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control210(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblBeginDate0")));
            if ((target != null)) {

                extractedValues["BeginDate"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Sets the start-date column header to 8% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control212(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Term column bound to Cycle. It is the only field here that also sets a FooterStyle:
        /// footer and item cells are centered, and the header is 8% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control213() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control214), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control214));
            
            @__ctrl.HeaderText = "期限";
            
            @__ctrl.SortExpression = "Cycle";
            
            this.__BuildControl__control216(@__ctrl.FooterStyle);
            
            this.__BuildControl__control217(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control218(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one term cell: literal, the label lblCycle0 from __BuildControl__control215,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control214(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControl__control215();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row term label; its ID must stay equal to the one searched by
        /// __ExtractValues__control214.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control215() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblCycle0";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control215);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the term label to the current row's Cycle value.
        /// </summary>
        public void __DataBinding__control215(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                // The format appends the months suffix: Cycle 3 renders as "3个月". When Cycle is
                // null or DBNull, Eval with a format returns an empty string, so the cell stays
                // blank rather than showing the suffix alone.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Cycle", "{0}个月"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Stores the term label's text under "Cycle". Because that text includes the suffix, Cycle
        /// 3 comes back as the string "3个月", not the number 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control214(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblCycle0")));
            if ((target != null)) {

                extractedValues["Cycle"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Centers the footer cell of the term column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control216(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Sets the term column header to 8% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control217(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Centers the term column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control218(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// End-date column, the only field without a template: the BoundField renders EndDate
        /// itself, so there is no per-row control, DataBinding handler or extract method for it.
        /// ReadOnly makes it show plain text even in an edit row instead of an input box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control219() {
            global::System.Web.UI.WebControls.BoundField @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "EndDate";
            
            // With this format the end date uses the same short-date form as the start-date label,
            // so both date columns match under any one culture.
            @__ctrl.DataFormatString = "{0:d}";
            
            @__ctrl.HeaderText = "终止日期";
            
            @__ctrl.ReadOnly = true;
            
            @__ctrl.SortExpression = "EndDate";
            
            this.__BuildControl__control220(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the end-date column header to 8% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control220(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Days-to-due column: sorted by Days, header 5% wide (the narrowest width set here) and
        /// item cells centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control221() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control222), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control222));
            
            @__ctrl.HeaderText = "到期天数";
            
            @__ctrl.SortExpression = "Days";
            
            this.__BuildControl__control224(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control225(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one days cell: literal, the label lblDays1 from __BuildControl__control223,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control222(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control223();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row days label with the ID "lblDays1" that __ExtractValues__control222
        /// searches for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control223() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblDays1";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control223);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the days label to the current row's Days value.
        /// </summary>
        public void __DataBinding__control223(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                // No format string is given, so the value is shown by its own conversion under the
                // current culture: Days 15 renders "15", and null or DBNull renders an empty
                // string.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Days"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Stores the days label's text under "Days"; the value is a string such as "15", not a
        /// number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control222(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblDays1")));
            if ((target != null)) {

                extractedValues["Days"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Sets the days column header to 5% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control224(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Centers the days column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control225(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Status column: its header reads "当前状态" but both its sort key and its displayed text come
        /// from OrderId, while the Comment field is carried in the label's tooltip. The header is
        /// not bold and 8% wide; item cells are centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control226() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control227), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control227));
            
            @__ctrl.HeaderText = "当前状态";
            
            @__ctrl.SortExpression = "OrderId";
            
            this.__BuildControl__control229(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control230(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one status cell: literal, the label lblOrderId from __BuildControl__control228,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control227(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControl__control228();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row status label; its Text and ToolTip are both read back by
        /// __ExtractValues__control227.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control228() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "lblOrderId";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control228);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds two fields to one label, each under its own data-item check: OrderId becomes the
        /// Text and Comment the ToolTip, which renders as the title attribute shown on hover.
        /// </summary>
        public void __DataBinding__control228(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                @__ctrl.Text = System.Convert.ToString(this.Eval("OrderId"), System.Globalization.CultureInfo.CurrentCulture);
            }
            if ((this.Page.GetDataItem() != null)) {
                
                // A null Comment gives an empty ToolTip, so such rows show no hover text.
                @__ctrl.ToolTip = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// The one extractor here that returns two entries, added in the order "OrderId", then
        /// "Comment". Both depend on the same lookup, so either both keys are present or, when
        /// lblOrderId is not found, neither is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control227(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblOrderId")));
            if ((target != null)) {

                extractedValues["OrderId"] = ((string)(target.Text));
            }
            if ((target != null)) {

                // Comment is read from the ToolTip, the property the DataBinding handler wrote it
                // to, not from the label's text.
                extractedValues["Comment"] = ((string)(target.ToolTip));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Setting Bold to false explicitly renders the header text at normal weight instead of the
        /// bold that header cells usually get; the width is 8%.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control229(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Font.Bold = false;
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Centers the status column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control230(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Issuer column bound to StationText for both sort and display; header 6% wide, no item
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control231() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control232), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control232));
            
            @__ctrl.HeaderText = "发布人";
            
            @__ctrl.SortExpression = "StationText";
            
            this.__BuildControl__control234(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one issuer cell: literal, the label Label4 from __BuildControl__control233,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control232(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControl__control233();
            
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row issuer label; its ID "Label4" is the only link between this label
        /// and __ExtractValues__control232.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control233() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "Label4";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control233);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the issuer label's text to StationText; null or DBNull shows as an empty string.
        /// </summary>
        public void __DataBinding__control233(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                @__ctrl.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Stores the issuer label's text under "StationText", or returns an empty dictionary when
        /// Label4 is not in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control232(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label4")));
            if ((target != null)) {

                extractedValues["StationText"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Sets the issuer column header to 6% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control234(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Handler column bound to RuleWriteText for both sort and display; header 6% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control235() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control236), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control236));
            
            @__ctrl.HeaderText = "办理人";
            
            @__ctrl.SortExpression = "RuleWriteText";
            
            this.__BuildControl__control238(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one handler cell: literal, the label Label5 from __BuildControl__control237,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control236(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControl__control237();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row handler label with the ID "Label5" searched by
        /// __ExtractValues__control236.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control237() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "Label5";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control237);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the handler label's text to RuleWriteText; null or DBNull shows as an empty
        /// string.
        /// </summary>
        public void __DataBinding__control237(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Stores the handler label's text under "RuleWriteText", or returns an empty dictionary
        /// when Label5 is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control236(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label5")));
            if ((target != null)) {

                extractedValues["RuleWriteText"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Sets the handler column header to 6% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Circulation column bound to RuleReadText, the last field __BuildControl__control199 adds
        /// and so the rightmost column; header 6% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control239() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control240), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control240));
            
            @__ctrl.HeaderText = "传阅人";
            
            @__ctrl.SortExpression = "RuleReadText";
            
            this.__BuildControl__control242(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one circulation cell: literal, the label Label6 from __BuildControl__control241,
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control240(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControl__control241();
            
            @__parser.AddParsedSubObject(@__ctrl10);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row circulation label with the ID "Label6" searched by
        /// __ExtractValues__control240.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control241() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "Label6";
            
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control241);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the circulation label's text to RuleReadText; null or DBNull shows as an empty
        /// string.
        /// </summary>
        public void __DataBinding__control241(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            if ((this.Page.GetDataItem() != null)) {
                
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Stores the circulation label's text under "RuleReadText", or returns an empty dictionary
        /// when Label6 is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control240(global::System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label6")));
            if ((target != null)) {

                extractedValues["RuleReadText"] = ((string)(target.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Sets the circulation column header to 6% width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control242(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Assigns the CSS class grid_foot to the style it receives, so that style's look comes
        /// from the stylesheet rule for that class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Assigns grid_foot and also a red fore color; the color renders as an inline style, so it
        /// takes precedence over any color set by the class rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control244(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_foot";
            
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        /// <summary>
        /// Assigns the CSS class grid_foot to the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control245(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Assigns the CSS class grid_head to the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control246(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_head";
        }
        
        /// <summary>
        /// Lets the numeric pager show up to 50 page-number links at once, instead of the default
        /// 10, before it adds links to the next or previous set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control247(global::System.Web.UI.WebControls.PagerSettings __ctrl) {
            
            __ctrl.PageButtonCount = 50;
        }
        
        /// <summary>
        /// Assigns the CSS class grid_page to the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control248(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_page";
        }
        
        /// <summary>
        /// Assigns the CSS class grid_body to the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// Assigns the CSS class grid_foot to the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control250(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.CssClass = "grid_foot";
        }
        #endregion
    }
}

#pragma warning restore 1591
