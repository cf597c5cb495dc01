#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// app_kit_task_aspx 的 Page 衍生型別
    /// </summary>
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the 2日 column. The ItemTemplate pairs a build method with an extract method in a
        /// CompiledBindableTemplateBuilder, so each row gets its own fresh set of controls and a
        /// bound control can also read their values back as a dictionary. The header style is set
        /// by a separate method that receives this column's HeaderStyle object and changes it in
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control280() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control281), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control281));
            // HeaderText is only the visible header caption; no lookup in this class depends on
            // it.
            __ctrl.HeaderText = "2日";
            // A sort request on this column passes only "Day2_11", so rows are ordered by that one
            // field and not by the other fields shown in the same cell.
            __ctrl.SortExpression = "Day2_11";
            this.__BuildControl__control288(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the first label of the day-3 cell. It returns a new instance on every call,
        /// because the template builds one set of labels per row and a control can belong to only
        /// one parent. The theme skin is applied before the ID is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control291() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            // The ID "lbl3_11" must match the string that __ExtractValues__control290 passes to
            // FindControl, or that field's value is silently missing from the extracted
            // dictionary.
            __ctrl.ID = "lbl3_11";
            // The handler runs only when DataBind reaches this label, so the label's Text stays
            // empty until its row is bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control291);
            return __ctrl;
        }

        /// <summary>
        /// Fills lbl3_11 while its row is being bound. Eval reads Day3_11 from the current data
        /// item and applies "{0:t}", the current culture's short time pattern. For example, a
        /// DateTime of 14:05 shows as "14:05" under a culture whose pattern is "HH:mm", and as
        /// "2:05 PM" under en-US. Convert.ToString with CurrentCulture then produces the label
        /// text.
        /// </summary>
        public void __DataBinding__control291(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The cast needs the label's binding container to implement IDataItemContainer, as a
            // data-bound row does; any other container makes it throw InvalidCastException.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            // When no data item is being bound, the Text is left unchanged instead of being
            // cleared.
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_11", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl3_10, the second label on the first line of the day-3 cell, and wires its
        /// binding handler. Its ID is also one of the lookups in __ExtractValues__control290.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control292() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl3_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control292);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl3_10 from field Day3_10 with the same short time format and the same null-item
        /// guard as the other day-3 labels.
        /// </summary>
        public void __DataBinding__control292(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_10", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl3_21, which starts the second line of the day-3 cell; the build method places
        /// it after the first "&lt;br /&gt;".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control293() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl3_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control293);
            return __ctrl;
        }

        /// <summary>
        /// Sets lbl3_21 from Day3_21 in short time form. This happens only while a data item is
        /// current, so rebinding a row overwrites any text set earlier.
        /// </summary>
        public void __DataBinding__control293(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_21", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl3_20, shown after the hyphen on the second line of the day-3 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control294() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl3_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control294);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl3_20 from Day3_20. A value that Eval cannot format as a time is handled by
        /// Eval's formatting, not by this handler.
        /// </summary>
        public void __DataBinding__control294(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_20", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl3_31, the first label on the third and last line of the day-3 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control295() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl3_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control295);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl3_31 from Day3_31 using the short time pattern of the current culture, so the
        /// same data can render differently for users with different cultures.
        /// </summary>
        public void __DataBinding__control295(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_31", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl3_30, the last label in the day-3 cell; the build method follows it only with
        /// trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control296() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl3_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control296);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl3_30 from Day3_30 and follows the same null-item rule as the other day-3
        /// labels.
        /// </summary>
        public void __DataBinding__control296(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day3_30", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one row's day-3 cell. Objects are added in the order they render: leading
        /// whitespace, lbl3_11, "-", lbl3_10, a line break, lbl3_21, "-", lbl3_20, a line break,
        /// lbl3_31, "-", lbl3_30, then trailing whitespace. A bound row therefore shows three lines
        /// of the form A-B. Moving an AddParsedSubObject call changes the output order but not the
        /// bindings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control290(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The whitespace literals only shape the HTML source; removing them does not change
            // which values appear.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl3_11;
            lbl3_11 = this.__BuildControl__control291();
            __parser.AddParsedSubObject(lbl3_11);
            // The hyphen is a plain literal that is not bound to data, so it still appears when
            // both neighbouring labels are empty, giving a lone "-".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl3_10;
            lbl3_10 = this.__BuildControl__control292();
            __parser.AddParsedSubObject(lbl3_10);
            // The line break between pairs is emitted as raw markup, so each pair is rendered on
            // its own line in the cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl3_21;
            lbl3_21 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(lbl3_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl3_20;
            lbl3_20 = this.__BuildControl__control294();
            __parser.AddParsedSubObject(lbl3_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl3_31;
            lbl3_31 = this.__BuildControl__control295();
            __parser.AddParsedSubObject(lbl3_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl3_30;
            lbl3_30 = this.__BuildControl__control296();
            __parser.AddParsedSubObject(lbl3_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Reads one row's day-3 values back. Each label is looked up by ID in the given container.
        /// When FindControl finds nothing, that key is left out, so the dictionary can hold
        /// anywhere from zero to six entries. A control with a matching ID that is not a Label
        /// makes the direct cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control290(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl3_11;
            lbl3_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_11")));
            System.Web.UI.WebControls.Label lbl3_10;
            lbl3_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_10")));
            System.Web.UI.WebControls.Label lbl3_21;
            lbl3_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_21")));
            System.Web.UI.WebControls.Label lbl3_20;
            lbl3_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_20")));
            System.Web.UI.WebControls.Label lbl3_31;
            lbl3_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_31")));
            System.Web.UI.WebControls.Label lbl3_30;
            lbl3_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl3_30")));
            System.Collections.Specialized.IOrderedDictionary __values;
            // OrderedDictionary keeps insertion order, so the keys come back in the order of the
            // checks below, from Day3_11 to Day3_30.
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl3_11 != null)) {
                // The stored value is the label's display text, meaning the formatted time string
                // such as "14:05", not the original field value.
                __values["Day3_11"] = lbl3_11.Text;
            }
            if ((lbl3_10 != null)) {
                __values["Day3_10"] = lbl3_10.Text;
            }
            if ((lbl3_21 != null)) {
                __values["Day3_21"] = lbl3_21.Text;
            }
            if ((lbl3_20 != null)) {
                __values["Day3_20"] = lbl3_20.Text;
            }
            if ((lbl3_31 != null)) {
                __values["Day3_31"] = lbl3_31.Text;
            }
            if ((lbl3_30 != null)) {
                __values["Day3_30"] = lbl3_30.Text;
            }
            // The dictionary is always non-null; it is only its contents that depend on which
            // labels were found.
            return __values;
        }
        
        /// <summary>
        /// Adjusts the day-3 header style in place; no other header setting is touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control297(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            
            // Setting Bold to false explicitly makes the header render in normal weight instead of
            // inheriting a bold setting.
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 3日 column, with the same template pairing, sort rule and non-bold header as
        /// the 2日 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control289() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control290), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control290));
            __ctrl.HeaderText = "3日";
            // Sorting this column orders rows only by Day3_11, the field of the first label in the
            // cell.
            __ctrl.SortExpression = "Day3_11";
            this.__BuildControl__control297(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lbl4_11, the first label of the day-4 cell. Its ID must match the lookup in
        /// __ExtractValues__control299.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control300() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control300);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_11 from Day4_11 in short time format. The label keeps its previous text when
        /// no data item is current.
        /// </summary>
        public void __DataBinding__control300(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_11", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl4_10, shown after the hyphen on the first line of the day-4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control301() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control301);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_10 from Day4_10 with format "{0:t}", the same format used by every label in
        /// these templates.
        /// </summary>
        public void __DataBinding__control301(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_10", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl4_21, which opens the second line of the day-4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control302() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control302);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_21 from Day4_21. The text is converted with CurrentCulture, so output follows
        /// the culture of the request thread.
        /// </summary>
        public void __DataBinding__control302(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_21", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl4_20, the second label on the middle line of the day-4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control303() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control303);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_20 from Day4_20 under the same null-item guard as its siblings.
        /// </summary>
        public void __DataBinding__control303(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_20", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl4_31, the first label on the last line of the day-4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control304() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control304);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_31 from Day4_31 in the current culture's short time form.
        /// </summary>
        public void __DataBinding__control304(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_31", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl4_30, the last label of the day-4 cell; its ID is also the last lookup in the
        /// day-4 extract method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control305() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl4_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control305);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl4_30 from Day4_30. If the field name is renamed here, the matching key in
        /// __ExtractValues__control299 must be renamed too.
        /// </summary>
        public void __DataBinding__control305(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day4_30", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a row's day-4 cell with the same layout as day 3: three lines, each of two labels
        /// joined by a hyphen, in the order 11-10, 21-20, 31-30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control299(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl4_11;
            lbl4_11 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(lbl4_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl4_10;
            lbl4_10 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(lbl4_10);
            // This break ends the first line; the second break follows the 21-20 pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl4_21;
            lbl4_21 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(lbl4_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl4_20;
            lbl4_20 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(lbl4_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl4_31;
            lbl4_31 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(lbl4_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl4_30;
            lbl4_30 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(lbl4_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Reads back the day-4 label texts keyed by field name. A key is skipped when its label
        /// cannot be found, and the cast throws when a control with that ID is not a Label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control299(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl4_11;
            lbl4_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_11")));
            System.Web.UI.WebControls.Label lbl4_10;
            lbl4_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_10")));
            System.Web.UI.WebControls.Label lbl4_21;
            lbl4_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_21")));
            System.Web.UI.WebControls.Label lbl4_20;
            lbl4_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_20")));
            System.Web.UI.WebControls.Label lbl4_31;
            lbl4_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_31")));
            System.Web.UI.WebControls.Label lbl4_30;
            lbl4_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl4_30")));
            System.Collections.Specialized.IOrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl4_11 != null)) {
                __values["Day4_11"] = lbl4_11.Text;
            }
            if ((lbl4_10 != null)) {
                __values["Day4_10"] = lbl4_10.Text;
            }
            if ((lbl4_21 != null)) {
                __values["Day4_21"] = lbl4_21.Text;
            }
            if ((lbl4_20 != null)) {
                __values["Day4_20"] = lbl4_20.Text;
            }
            if ((lbl4_31 != null)) {
                __values["Day4_31"] = lbl4_31.Text;
            }
            if ((lbl4_30 != null)) {
                __values["Day4_30"] = lbl4_30.Text;
            }
            // The returned keys match the Eval field names, which lets a bound control pair each
            // value with its field.
            return __values;
        }
        
        /// <summary>
        /// Sets the day-4 header to normal weight in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control306(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 4日 column. Its template uses the day-4 build and extract methods, and
        /// sorting uses Day4_11 only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control298() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control299), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control299));
            __ctrl.HeaderText = "4日";
            __ctrl.SortExpression = "Day4_11";
            this.__BuildControl__control306(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lbl5_11, the first label of the day-5 cell, and attaches its binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control309() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control309);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_11 from Day5_11 in short time format; nothing changes when no data item is
        /// current.
        /// </summary>
        public void __DataBinding__control309(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_11", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl5_10, the label after the first hyphen in the day-5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control310() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control310);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_10 from Day5_10 using CurrentCulture for the final string conversion.
        /// </summary>
        public void __DataBinding__control310(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_10", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl5_21, which starts the second line of the day-5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control311() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control311);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_21 from Day5_21 with the same format and guard as the other labels.
        /// </summary>
        public void __DataBinding__control311(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_21", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl5_20, the second label on the middle line of the day-5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control312() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control312);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_20 from Day5_20. The text is replaced each time the row is data-bound again.
        /// </summary>
        public void __DataBinding__control312(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_20", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl5_31, the first label on the last line of the day-5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control313() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control313);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_31 from Day5_31 in short time form.
        /// </summary>
        public void __DataBinding__control313(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_31", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl5_30, the final label in the day-5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control314() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl5_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control314);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl5_30 from Day5_30. Its key must match the one written by
        /// __ExtractValues__control308.
        /// </summary>
        public void __DataBinding__control314(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day5_30", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a row's day-5 cell in render order: the 11-10 pair, a break, the 21-20 pair, a
        /// break, then the 31-30 pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control308(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl5_11;
            lbl5_11 = this.__BuildControl__control309();
            __parser.AddParsedSubObject(lbl5_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl5_10;
            lbl5_10 = this.__BuildControl__control310();
            __parser.AddParsedSubObject(lbl5_10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl5_21;
            lbl5_21 = this.__BuildControl__control311();
            __parser.AddParsedSubObject(lbl5_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl5_20;
            lbl5_20 = this.__BuildControl__control312();
            __parser.AddParsedSubObject(lbl5_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl5_31;
            lbl5_31 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(lbl5_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl5_30;
            lbl5_30 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(lbl5_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Reads back the day-5 texts into an ordered dictionary, skipping any label that
        /// FindControl does not return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control308(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl5_11;
            lbl5_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_11")));
            System.Web.UI.WebControls.Label lbl5_10;
            lbl5_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_10")));
            System.Web.UI.WebControls.Label lbl5_21;
            lbl5_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_21")));
            System.Web.UI.WebControls.Label lbl5_20;
            lbl5_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_20")));
            System.Web.UI.WebControls.Label lbl5_31;
            lbl5_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_31")));
            System.Web.UI.WebControls.Label lbl5_30;
            lbl5_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_30")));
            System.Collections.Specialized.IOrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl5_11 != null)) {
                __values["Day5_11"] = lbl5_11.Text;
            }
            if ((lbl5_10 != null)) {
                __values["Day5_10"] = lbl5_10.Text;
            }
            if ((lbl5_21 != null)) {
                __values["Day5_21"] = lbl5_21.Text;
            }
            if ((lbl5_20 != null)) {
                __values["Day5_20"] = lbl5_20.Text;
            }
            if ((lbl5_31 != null)) {
                __values["Day5_31"] = lbl5_31.Text;
            }
            if ((lbl5_30 != null)) {
                __values["Day5_30"] = lbl5_30.Text;
            }
            return __values;
        }
        
        /// <summary>
        /// Clears bold on the day-5 header style in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control315(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 5日 column from the day-5 build and extract methods, sorted by Day5_11 alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control307() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control308), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control308));
            __ctrl.HeaderText = "5日";
            __ctrl.SortExpression = "Day5_11";
            this.__BuildControl__control315(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lbl6_11 for the day-6 fields, following the same pattern of theme skin, ID and
        /// binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control318() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl6_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control318);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl6_11 from Day6_11 in the current culture's short time format when a data item
        /// is current.
        /// </summary>
        public void __DataBinding__control318(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day6_11", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl6_10, the partner of lbl6_11 across the hyphen in the day-6 layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control319() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl6_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control319);
            return __ctrl;
        }

        /// <summary>
        /// Binds lbl6_10 from Day6_10 under the same null-item guard.
        /// </summary>
        public void __DataBinding__control319(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            System.Object dataValue;
            if ((Page.GetDataItem() != null)) {
                dataValue = Eval("Day6_10", "{0:t}");
                target.Text = System.Convert.ToString(dataValue, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Creates lbl6_21 and wires it to __DataBinding__control320, which sets its text when the
        /// row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control320() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(Page);
            __ctrl.ID = "lbl6_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control320);
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
