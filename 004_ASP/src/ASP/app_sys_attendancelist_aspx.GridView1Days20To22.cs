#pragma warning disable 1591

namespace ASP {
    
    
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #region 建立模板
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control243(System.Web.UI.Control __container) {
            // FindControl searches only inside the given container, which is one row's cell. Every
            // row has its own lbl20_11, so the repeated IDs never clash. The cast is a direct
            // cast, so a control with this ID that is not a Label would throw rather than return
            // null.
            System.Web.UI.WebControls.Label _Label20_11 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_11")));
            System.Web.UI.WebControls.Label _Label20_10 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_10")));
            System.Web.UI.WebControls.Label _Label20_21 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_21")));
            System.Web.UI.WebControls.Label _Label20_20 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_20")));
            System.Web.UI.WebControls.Label _Label20_31 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_31")));
            System.Web.UI.WebControls.Label _Label20_30 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl20_30")));
            // OrderedDictionary keeps insertion order, so callers that enumerate the result see
            // the keys in the same order as the checks below.
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            // A label that cannot be found is skipped, not stored as null. Its key is then absent
            // from the dictionary, and the DataSource update or delete receives no value for that
            // field at all.
            if ((_Label20_11 != null)) {
                // This is the already formatted display string, for example "8:30 AM" rather than
                // a DateTime. Anything that consumes it has to parse it back if it needs a time
                // value.
                __ctrlValues["Day20_11"] = _Label20_11.Text;
            }
            if ((_Label20_10 != null)) {
                __ctrlValues["Day20_10"] = _Label20_10.Text;
            }
            if ((_Label20_21 != null)) {
                __ctrlValues["Day20_21"] = _Label20_21.Text;
            }
            if ((_Label20_20 != null)) {
                __ctrlValues["Day20_20"] = _Label20_20.Text;
            }
            if ((_Label20_31 != null)) {
                __ctrlValues["Day20_31"] = _Label20_31.Text;
            }
            if ((_Label20_30 != null)) {
                __ctrlValues["Day20_30"] = _Label20_30.Text;
            }
            return __ctrlValues;
        }
        
        /// <summary>
        /// Header style helper for the 20日 column. It only turns bold off, so the header cell text
        /// renders in normal weight while every other header style property keeps its default or
        /// skin value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control250(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 20日 column. It pairs each template's build delegate with its extract
        /// delegate in a CompiledBindableTemplateBuilder, so GridView can both instantiate the
        /// template in a row and later pull the row's values back out of it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control240() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The edit template is built and read by the control241 pair. GridView uses it instead
            // of the ItemTemplate for the row currently in edit mode.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control241), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control241));
            // The display template uses __BuildControl__control243 to create controls and
            // __ExtractValues__control243, defined above, to read them.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control243));
            __ctrl.HeaderText = "20日";
            // Sorting on this column orders rows by Day20_11 only, not by any of the other five
            // day‑20 fields.
            __ctrl.SortExpression = "Day20_11";
            // Styles the existing HeaderStyle object in place, so the column's own header style
            // instance is modified rather than replaced.
            this.__BuildControl__control250(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the single TextBox of the 21日 edit template. ID "TextBox23" is the key
        /// __ExtractValues__control252 uses to find it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control253() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            // Makes this page the control's template control before anything else is set on it.
            __ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and the handler are set. Properties
            // assigned afterwards therefore take precedence over skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox23";
            // The Text is filled in only when this row's DataBinding runs, not when the control is
            // created.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control253);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills TextBox23 with the raw Day21_11 value of the row being bound. No time format is
        /// applied, so a DateTime shows its full date and time in the current culture, unlike the
        /// short‑time labels.
        /// </summary>
        public void __DataBinding__control253(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Text is assigned only while there is a current data item. Otherwise it keeps
            // whatever it held, for example a value restored from view state.
            if ((this.Page.GetDataItem() != null)) {
                // Eval returns the field object. Convert.ToString turns null or DBNull into an
                // empty string and formats other values with the current culture.
                target.Text = System.Convert.ToString(this.Eval("Day21_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one edit cell of the 21日 column. The TextBox is surrounded by whitespace literals
        /// that mirror the markup indentation, and the order of AddParsedSubObject calls is the
        /// order the controls render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control252(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace only; it changes nothing visible except the HTML source layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control253();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Edit‑mode extract for 21日. When the row is updated, GridView collects this single entry,
        /// so Day21_11 is the only day‑21 field whose new value comes from the cell being edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control252(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox _TextBox23 =  ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox23")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((_TextBox23 != null)) {
                // Stores the raw typed text. Parsing it into a time or date is left to whatever
                // consumes the dictionary.
                __ctrlValues["Day21_11"] = _TextBox23.Text;
            }
            return __ctrlValues;
        }
        
        /// <summary>
        /// First of the six day‑21 display labels. IDs lbl21_11 through lbl21_30 are looked up by
        /// name in __ExtractValues__control254.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control255() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control255);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day21_11 of the current row in short time format.
        /// </summary>
        public void __DataBinding__control255(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // With format "{0:t}", a DateTime whose time is 08:30 becomes "8:30 AM" under
                // en‑US and "08:30" under en‑GB. A null or DBNull field yields an empty string,
                // and a string value passes through unchanged.
                target.Text = System.Convert.ToString(this.Eval("Day21_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second day‑21 label, shown after the hyphen on the first line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control256() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control256);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day21_10. Because it is placed right after Day21_11, the first line reads
        /// Day21_11‑Day21_10.
        /// </summary>
        public void __DataBinding__control256(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The same data‑item guard as the other labels: no current item means no change to
            // Text.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day21_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day21_21, which starts the second line of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control257() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control257);
            return __ctrl;
        }
        
        /// <summary>
        /// Short‑time formatting follows the current request culture, so the same data can render
        /// differently for users with different cultures.
        /// </summary>
        public void __DataBinding__control257(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day21_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day21_20, shown after the hyphen on the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control258() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control258);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day21_20. Output is formatted text, so the extract method later returns this
        /// string, not the underlying value.
        /// </summary>
        public void __DataBinding__control258(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day21_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day21_31, which starts the third line of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control259() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control259);
            return __ctrl;
        }
        
        /// <summary>
        /// If the data item has no Day21_31 property or column, Eval throws during binding instead
        /// of leaving the label empty.
        /// </summary>
        public void __DataBinding__control259(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day21_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day21_30, the last value in the cell, ending the third line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control260() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl21_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control260);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day21_30 with the same short‑time format as the other five labels.
        /// </summary>
        public void __DataBinding__control260(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day21_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Assembles the 21日 display cell as three lines, each two labels joined by "-". For
        /// example, with Day21_11 at 08:30 and Day21_10 at 17:00 under en‑GB, the first line
        /// renders "08:30-17:00". The controls render in the order they are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control254(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control255();
            __parser.AddParsedSubObject(__ctrl1);
            // Literal hyphen between the two values of a line. It renders even when both labels
            // are empty, leaving a lone "-".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control256();
            __parser.AddParsedSubObject(__ctrl2);
            // The <br /> ends the first line. The following whitespace is only source indentation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control257();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control258();
            __parser.AddParsedSubObject(__ctrl4);
            // Line break before the third pair of labels.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control259();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control260();
            __parser.AddParsedSubObject(__ctrl6);
            // Trailing whitespace that closes the cell content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Display‑mode extract for 21日. It returns whichever of the six labels are found, keyed by
        /// their field names, with the formatted text as values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control254(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label _Label21_11 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_11")));
            System.Web.UI.WebControls.Label _Label21_10 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_10")));
            System.Web.UI.WebControls.Label _Label21_21 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_21")));
            System.Web.UI.WebControls.Label _Label21_20 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_20")));
            System.Web.UI.WebControls.Label _Label21_31 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_31")));
            System.Web.UI.WebControls.Label _Label21_30 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl21_30")));
            // A fresh dictionary is created per call, so values from one row never leak into
            // another.
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            // Entries are added in the order 11, 10, 21, 20, 31, 30, which matches the display
            // order.
            if ((_Label21_11 != null)) {
                __ctrlValues["Day21_11"] = _Label21_11.Text;
            }
            if ((_Label21_10 != null)) {
                __ctrlValues["Day21_10"] = _Label21_10.Text;
            }
            if ((_Label21_21 != null)) {
                __ctrlValues["Day21_21"] = _Label21_21.Text;
            }
            if ((_Label21_20 != null)) {
                __ctrlValues["Day21_20"] = _Label21_20.Text;
            }
            if ((_Label21_31 != null)) {
                __ctrlValues["Day21_31"] = _Label21_31.Text;
            }
            if ((_Label21_30 != null)) {
                __ctrlValues["Day21_30"] = _Label21_30.Text;
            }
            return __ctrlValues;
        }
        
        /// <summary>
        /// Header style helper for the 21日 column. It has the same effect as the day‑20 one:
        /// non‑bold header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control261(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 21日 column from its edit pair (control252) and display pair (control254).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control251() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control252), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control252));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control254), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control254));
            __ctrl.HeaderText = "21日";
            // Day21_11 is also the field the edit box binds, so the sort key and the editable
            // field coincide for this column.
            __ctrl.SortExpression = "Day21_11";
            this.__BuildControl__control261(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control264() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox24";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control264);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills TextBox24 with the raw Day22_31 value. Unlike the 20日 and 21日 edit boxes, which
        /// use their _11 field, this box is tied to Day22_31.
        /// </summary>
        public void __DataBinding__control264(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Same guard: without a current data item, Text is left as it was.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_31"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit cell content for 22日: whitespace, TextBox24, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control264();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control263(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox _TextBox24 =  ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox24")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((_TextBox24 != null)) {
                // Stored as the raw string typed by the user. An empty box yields an empty string,
                // not null.
                __ctrlValues["Day22_31"] = _TextBox24.Text;
            }
            return __ctrlValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control266() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control266);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day22_11 in short time, for the start of the first line.
        /// </summary>
        public void __DataBinding__control266(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day22_10, placed after the first hyphen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control267() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control267);
            return __ctrl;
        }
        
        /// <summary>
        /// A non‑string value that cannot take the "t" format makes String.Format throw during
        /// binding.
        /// </summary>
        public void __DataBinding__control267(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day22_21, which starts the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control268() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control268);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day22_21 with the same short‑time conversion used throughout.
        /// </summary>
        public void __DataBinding__control268(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day22_20, ending the second line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control269() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control269);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day22_20. The result is display text only and is returned as such by the extract
        /// method.
        /// </summary>
        public void __DataBinding__control269(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day22_31, the same field the 22日 edit box binds, shown here in short time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control270() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control270);
            return __ctrl;
        }
        
        /// <summary>
        /// In display mode this field appears as a short time. In edit mode the TextBox shows the
        /// unformatted value of the same field.
        /// </summary>
        public void __DataBinding__control270(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label for Day22_30, the last value in the 22日 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control271() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl22_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control271);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day22_30. A null or DBNull value produces an empty label, so the line may read
        /// "8:30 AM-".
        /// </summary>
        public void __DataBinding__control271(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day22_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the 22日 display cell in the same three‑line, hyphen‑joined pattern as 21日,
        /// using labels control266 through control271.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control265(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control266();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control267();
            __parser.AddParsedSubObject(__ctrl2);
            // This <br /> separates the first pair from the second.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control268();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control269();
            __parser.AddParsedSubObject(__ctrl4);
            // This <br /> separates the second pair from the third.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control270();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Display‑mode extract for 22日. Any label whose ID lookup fails is simply left out of the
        /// result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control265(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label _Label22_11 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_11")));
            System.Web.UI.WebControls.Label _Label22_10 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_10")));
            System.Web.UI.WebControls.Label _Label22_21 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_21")));
            System.Web.UI.WebControls.Label _Label22_20 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_20")));
            System.Web.UI.WebControls.Label _Label22_31 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_31")));
            System.Web.UI.WebControls.Label _Label22_30 =  ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_30")));
            // A fresh ordered dictionary is built for each row.
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((_Label22_11 != null)) {
                __ctrlValues["Day22_11"] = _Label22_11.Text;
            }
            if ((_Label22_10 != null)) {
                __ctrlValues["Day22_10"] = _Label22_10.Text;
            }
            if ((_Label22_21 != null)) {
                __ctrlValues["Day22_21"] = _Label22_21.Text;
            }
            if ((_Label22_20 != null)) {
                __ctrlValues["Day22_20"] = _Label22_20.Text;
            }
            // Day22_31 can be present both here and in the edit extract. Which one is used depends
            // on whether the row is in edit mode.
            if ((_Label22_31 != null)) {
                __ctrlValues["Day22_31"] = _Label22_31.Text;
            }
            if ((_Label22_30 != null)) {
                __ctrlValues["Day22_30"] = _Label22_30.Text;
            }
            return __ctrlValues;
        }
        
        /// <summary>
        /// Header style helper for the 22日 column; it sets non‑bold header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control272(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Creates the 22日 column from its edit pair (control263) and display pair (control265).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control262() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control263), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control263));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control265), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control265));
            __ctrl.HeaderText = "22日";
            // Sorting this column orders rows by Day22_31, the same field its edit box binds.
            __ctrl.SortExpression = "Day22_31";
            this.__BuildControl__control272(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control275() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox25";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control275);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills TextBox25 with the raw Day23_21 value. For this day the edit box is tied to the
        /// _21 field.
        /// </summary>
        public void __DataBinding__control275(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day23_21"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit cell content: whitespace, TextBox25, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control274(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control275();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Edit‑mode extract that returns only Day23_21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control274(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox _TextBox25 =  ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox25")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((_TextBox25 != null)) {
                __ctrlValues["Day23_21"] = _TextBox25.Text;
            }
            return __ctrlValues;
        }
        
        /// <summary>
        /// First day‑23 display label. Its ID is "lbl2_11" while it binds Day23_11, so any
        /// FindControl lookup for it must use the "lbl2_" prefix, not "lbl23_".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control277() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control277);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day23_11 in short time format, using the same null and DBNull handling as the
        /// other labels.
        /// </summary>
        public void __DataBinding__control277(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day23_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label with ID "lbl2_10", bound to Day23_10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control278() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control278);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds Day23_10. Its output string depends on the current culture's short time pattern.
        /// </summary>
        public void __DataBinding__control278(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day23_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label with ID "lbl2_21", bound to Day23_21, the same field the day‑23 edit box uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control279() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control279);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Day23_21 as a short time, whereas TextBox25 shows the same field unformatted.
        /// </summary>
        public void __DataBinding__control279(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day23_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Label with ID "lbl2_20". It wires __DataBinding__control280 as its DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control280() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control280);
            return __ctrl;
        }        
        #endregion
    }
}
#pragma warning restore 1591
