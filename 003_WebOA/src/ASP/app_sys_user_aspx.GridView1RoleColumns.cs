/*
 * Builds the cells and styles for the user grid's leader, number, mobile phone, role and lock
 * columns, plus the checkboxes for account approval. Each TemplateField builder creates a column,
 * attaches builders for its edit, footer and item cells, and applies its header, item and footer
 * styles. When the grid creates a cell for a row, the template method adds literal whitespace
 * around controls made by small per-control factories. Label and textbox factories hook
 * DataBinding handlers that copy one field of the row's data item through Eval, while the role
 * lists load every role name instead. On update, each extract method finds its control by ID
 * inside the row and returns the value keyed by field name; templates built with a null extractor
 * return nothing.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// app_sys_user_aspx 的源代码。
    /// </summary>
    public partial class app_sys_user_aspx {
        
        /// <summary>
        /// 模板中绑定值的提取方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control145(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.CheckBox target;
            // The result is keyed by field name so the grid can merge it with the values returned
            // by the other columns' extractors when a row is updated.
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();;
            // FindControl searches only the row container passed in. If the template holds no
            // CheckBox3, the lookup gives null and the method returns an empty dictionary instead
            // of throwing.
            target = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("CheckBox3")));
            if ((target != null)) {
                // Stores the tick state as a bool under "Director", the same name the column uses
                // as its SortExpression. A ticked box yields true and an unticked one false.
                dataValues["Director"] = target.Checked;
            }
            return dataValues;
        }
        
        /// <summary>
        /// HeaderStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control147(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Invariant culture makes "4%" parse the same way whatever culture the request runs
            // under. The result is a percentage Unit, so the header cell takes four hundredths of
            // the table width.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("4%", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// ItemStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control148(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centers the body cells, so the checkbox sits in the middle of the narrow 4% column.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// FooterStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control149(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The footer is centered too, so any footer content lines up with the body cells above
            // it.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// TemplateField 控件的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control140() {
            // Assembles the leader column. A new TemplateField is built on each call, so every
            // grid that calls this method gets its own column object.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The bindable builder pairs a build delegate with an extract delegate. The grid can
            // then create the edit cell and later read its values back when the row is updated.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control141));
            // The footer uses a plain builder with no extractor, so nothing in the footer is
            // included in the values the grid extracts.
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control143));
            // The body cell is bindable as well. Its extractor is __ExtractValues__control145,
            // which reads CheckBox3 and returns its Checked state.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control145), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control145));
            __ctrl.HeaderText = "领导";
            // Sorting on this column sends "Director" as the sort expression, the same name the
            // extractor uses as its key.
            __ctrl.SortExpression = "Director";
            // Each style builder writes to a different style object of the column, so the three
            // calls do not depend on their order.
            this.__BuildControl__control147(__ctrl.HeaderStyle);
            this.__BuildControl__control148(__ctrl.ItemStyle);
            this.__BuildControl__control149(__ctrl.FooterStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlTextBox2 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control152() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // Setting TemplateControl to the page makes this control resolve skins and relative
            // paths against this page.
            __ctrl.TemplateControl = this;
            // The skin is applied before ID and Width are set, so the explicit values below
            // override anything the skin sets.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox2";
            // Width is relative to the cell, so the box fills 90% of the column and leaves a small
            // margin.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90%", System.Globalization.CultureInfo.InvariantCulture);
            // The handler runs each time the grid binds this row and fills the box from the row's
            // data.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control152);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindingTextBox2 方法。
        /// </summary>
        public void __DataBinding__control152(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            // The event's sender is the TextBox built by __BuildControl__control152, so the cast
            // holds whenever this handler is attached only there.
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
			// If the page reports no current data item, the handler returns early and leaves Text
			// as it was rather than evaluating a field.
			if (this.Page.GetDataItem() == null) { return; };			
            // Eval reads "UserNo" from the current data item, and Convert.ToString formats it with
            // the request's culture. A null value becomes an empty string, and a number such as
            // 1234.5 may print as "1234,5" under a culture that uses a comma as the decimal
            // separator.
            target.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// EditItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control151(System.Web.UI.Control __ctrl) {
            // The grid passes the cell's container. AddParsedSubObject appends children in call
            // order, so the whitespace, the textbox and the trailing whitespace render in that
            // sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The literal only reproduces the page markup's indentation. It keeps the rendered
            // HTML spacing the same as the markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // A fresh TextBox2 is built for each cell. Each grid row is its own naming container,
            // so every row can use the same ID.
            System.Web.UI.WebControls.TextBox textbox1 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(textbox1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 模板中绑定值的提取方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control151(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            // Reads the edited number back when the row is updated.
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox2")));
            if ((target != null)) {
                // The value is stored as the raw text string, with no check that it is numeric. An
                // empty box gives "" under "UserNo".
                dataValues["UserNo"] = target.Text;
            }
            return dataValues;
        }
        
        /// <summary>
        /// __BuildControltbx_UserNo 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control154() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // This footer box is named tbx_UserNo rather than TextBox2, so code that reads the
            // footer must look it up by this ID.
            __ctrl.ID = "tbx_UserNo";
            // The box starts with "0" and has no DataBinding handler, so grid binding never
            // changes its text. It shows 0 until the user types a new value.
            __ctrl.Text = "0";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90%", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// FooterTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control153(System.Web.UI.Control __ctrl) {
            // Fills the number column's footer cell with the single entry box tbx_UserNo,
            // surrounded by whitespace literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox textbox2 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(textbox2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControllblUserNO 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control156() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // As with the textboxes, the label resolves against this page and takes its skin
            // before ID is set.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblUserNO";
            // The label's text comes only from this binding handler, since the factory itself sets
            // no Text.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control156);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindinglblUserNO 方法。
        /// </summary>
        public void __DataBinding__control156(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
			// With no current data item, the label keeps its previous text. For a new control this
			// is empty.
			if (this.Page.GetDataItem() == null) { return; };			
            // Shows the same "UserNo" field as the edit box, formatted with the request culture.
            // For example, a stored 42 displays as "42".
            target.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// ItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label label1 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(label1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 模板中绑定值的提取方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control155(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target;
            // Extracts from a display row. The value is whatever the label rendered, not a value
            // the user edited.
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();;
            // The ID must match the "lblUserNO" spelling used in __BuildControl__control156,
            // capital O included, or the lookup returns null.
            target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblUserNO")));
            if ((target != null)) {
                // Text is what the binding handler wrote, so the extracted value is the formatted
                // string and not the original typed value.
                dataValues["UserNo"] = target.Text;
            }
            return dataValues;
        }
        
        /// <summary>
        /// FooterStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control157(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// HeaderStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control158(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The number column uses the same 4% header width as the leader column.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("4%", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// ItemStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// TemplateField 控件的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control150() {
            // Assembles the number column. It is wired the same way as the leader column but uses
            // textbox and label templates.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The edit cell pairs __BuildControl__control151, which builds TextBox2, with the
            // extractor that reads TextBox2.Text under "UserNo".
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control151));
            // The footer template holds the tbx_UserNo entry box, and no extractor is attached to
            // it.
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control153));
            // The display cell's extractor reads the label, so the grid can pass "UserNo" even for
            // rows that are not in edit mode.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control155), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control155));
            __ctrl.HeaderText = "编号";
            // Sorting uses the same "UserNo" name that both extractors use as their key.
            __ctrl.SortExpression = "UserNo";
            // Here the footer style is applied before the header and item styles. Each call sets a
            // separate style object, so the order has no effect.
            this.__BuildControl__control157(__ctrl.FooterStyle);
            this.__BuildControl__control158(__ctrl.HeaderStyle);
            this.__BuildControl__control159(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlTextBox3 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control162() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The edit cell's phone box is named TextBox3, and its extractor searches for that
            // exact ID.
            __ctrl.ID = "TextBox3";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90%", System.Globalization.CultureInfo.InvariantCulture);
            // The DataBinding handler fills the box with the stored phone number whenever the row
            // is bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control162);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindingTextBox3 方法。
        /// </summary>
        public void __DataBinding__control162(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
			// With no current data item the box keeps its text, for example after a postback where
			// binding is not repeated.
			if (this.Page.GetDataItem() == null) { return; };			
            // The edit box evaluates the field spelled "MobilePhone". The result is converted with
            // the request culture, and null becomes an empty string.
            target.Text = System.Convert.ToString(this.Eval("MobilePhone"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// EditItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control161(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox textbox3 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(textbox3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 模板中绑定值的提取方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control161(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();;
            // Reads back the phone number the user typed in the edit row.
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox3")));
            if ((target != null)) {
                // The key here is spelled "MobilePhone", while the display-row extractor uses
                // "mobilePhone". Each key matches the name its own template evaluates.
                dataValues["MobilePhone"] = target.Text;
            }
            return dataValues;
        }
        
        /// <summary>
        /// __BuildControltbx_MobilePhone 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control164() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The footer phone box has no default text and no binding, so it renders empty.
            __ctrl.ID = "tbx_MobilePhone";
            // The width matches the edit box, so both fill 90% of the phone column.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("90%", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// FooterTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control163(System.Web.UI.Control __ctrl) {
            // Places the blank tbx_MobilePhone box into the phone column's footer.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox textbox4 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(textbox4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControllblMobilePhone 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control166() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The display label is lblMobilePhone, which is the ID __ExtractValues__control165
            // searches for.
            __ctrl.ID = "lblMobilePhone";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control166);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindinglblMobilePhone 方法。
        /// </summary>
        public void __DataBinding__control166(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
			// Without a current data item the label stays as it is, which for a newly built label
			// means empty.
			if (this.Page.GetDataItem() == null) { return; };			
            // The display label evaluates "mobilePhone" with a lowercase m. This is the same
            // spelling the column uses as its SortExpression and display key.
            target.Text = System.Convert.ToString(this.Eval("mobilePhone"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// ItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            // Wraps the phone label in the same indentation literals as the other columns' display
            // cells.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label label2 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(label2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 模板中绑定值的提取方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control165(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target;
            System.Collections.Specialized.OrderedDictionary dataValues = new System.Collections.Specialized.OrderedDictionary();;
            // Searches only the current row, so every row returns its own phone number.
            target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblMobilePhone")));
            if ((target != null)) {
                // Stores the label's rendered text under "mobilePhone".
                dataValues["mobilePhone"] = target.Text;
            }
            return dataValues;
        }
        
        /// <summary>
        /// HeaderStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control167(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The phone column's header is twice as wide as the number and leader columns, 8%
            // compared with 4%.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("8%", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// TemplateField 控件的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control160() {
            // Assembles the phone column. Only its header style is set here, so its body and
            // footer cells keep the grid's default alignment.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The edit cell pairs the TextBox3 builder with the extractor that returns
            // "MobilePhone".
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control161), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control161));
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control163));
            // The display cell's extractor returns the label text under "mobilePhone".
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control165));
            __ctrl.HeaderText = "手机号";
            // Sorting sends "mobilePhone", the spelling used by the display label and its
            // extractor.
            __ctrl.SortExpression = "mobilePhone";
            this.__BuildControl__control167(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlcbl_Role 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControl__control170() {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The same cbl_Role ID is reused in the edit, footer and display cells. Each sits in a
            // different row container, so a lookup by this ID finds the list in the row being
            // searched.
            __ctrl.ID = "cbl_Role";
            // the row lists post under their UniqueID; Mono reads the ticks back only when the ClientID matches it
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The extra-small font keeps long role lists compact within the 18% column.
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            // With two columns laid out horizontally, roles fill left to right, two per line. For
            // example, five roles give three lines, and the last line holds one box.
            __ctrl.RepeatColumns = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Flow layout renders the boxes in spans and line breaks rather than a nested table.
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            // The handler runs as the list starts its own binding, so the DataSource it sets is
            // the data that same binding reads.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control170);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindingcbl_Role 方法。
        /// </summary>
        public void __DataBinding__control170(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBoxList target;
            System.Web.UI.IDataItemContainer container;
            // The sender is the edit-row CheckBoxList from __BuildControl__control170.
            target = ((System.Web.UI.WebControls.CheckBoxList)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Loads every role name from the configured role provider. Each string becomes both
            // the text and the value of one checkbox, and every box is created unticked by this
            // binding.
            target.DataSource = System.Web.Security.Roles.GetAllRoles();
        }
        
        /// <summary>
        /// EditItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control169(System.Web.UI.Control __ctrl) {
            // Places the editable role list into the edit cell between whitespace literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBoxList cbl_Role1 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(cbl_Role1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbl_Role 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControl__control172() {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The footer's role list uses the same settings as the edit-row list: auto IDs,
            // extra-small font, and two horizontal columns in flow layout.
            __ctrl.ID = "cbl_Role";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            __ctrl.RepeatColumns = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            // The footer list has its own DataBinding handler, so it is filled with all roles
            // whenever the grid binds its footer.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control172);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBindingcbl_Role 方法。
        /// </summary>
        public void __DataBinding__control172(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBoxList target;
            System.Web.UI.IDataItemContainer container;
            target = ((System.Web.UI.WebControls.CheckBoxList)(sender));
            container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // As in the edit row, each role name becomes one unticked checkbox in the footer list.
            target.DataSource = System.Web.Security.Roles.GetAllRoles();
        }
        
        /// <summary>
        /// __BuildControllbt_DelRole 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control173() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbt_DelRole";
            // The red text marks the link as a destructive action.
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // The confirm dialog's result is returned from the click. If the user cancels, it
            // returns false and no postback is sent, so lbt_DelRole_Click does not run.
            __ctrl.OnClientClick = "return confirm(\'您确定要删除当前选定的角色吗？\');";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literal child becomes the link's visible text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("× 删除上列选定的角色"));
            // Removing the handler before adding it leaves exactly one lbt_DelRole_Click
            // subscription on the button, even if this wiring is repeated.
            __ctrl.Click -= new System.EventHandler(this.lbt_DelRole_Click);
            __ctrl.Click += new System.EventHandler(this.lbt_DelRole_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// FooterTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control171(System.Web.UI.Control __ctrl) {
            // The footer holds the role list followed by the delete link, so a postback from the
            // link carries the ticked boxes of the list in the same footer.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBoxList cbl_Role2 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(cbl_Role2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // The delete link is built after the list, so it renders below the role checkboxes.
            System.Web.UI.WebControls.LinkButton lbt_DelRole2 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(lbt_DelRole2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbl_Role 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControl__control175() {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The display-row list shares the cbl_Role ID, so a lookup by that ID finds it in rows
            // that are not being edited.
            __ctrl.ID = "cbl_Role";
            // The list is disabled, so its boxes render read-only and cannot be changed in the
            // browser.
            __ctrl.Enabled = false;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            __ctrl.RepeatColumns = 2;
            // No RepeatDirection is set, so this list keeps the default vertical direction, unlike
            // the edit and footer lists.
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            // No DataBinding handler is attached here, so this factory adds no items. Any roles
            // shown must be added to the list by other code.
            return __ctrl;
        }
        
        /// <summary>
        /// ItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control174(System.Web.UI.Control __ctrl) {
            // Places the read-only role list in each display row.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBoxList cbl_Role3 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(cbl_Role3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// FooterStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control176(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// HeaderStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control177(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            // Of the columns in this file, the role column has the widest header, at 18%, so that
            // two columns of checkboxes fit.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("18%", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// ItemStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control178(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Body and footer cells are left-aligned, so the role lists start at the cell edge
            // instead of being centered.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// TemplateField 控件的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control168() {
            // Assembles the role column. It has no SortExpression, so its header is not a sort
            // link.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The extractor is null, so this column adds no values to the row update. Ticked roles
            // have to be read from cbl_Role directly.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control169), null);
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171));
            // The display template is also built without an extractor, so display rows return
            // nothing from this column.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control174), null);
            // The header text is set without a style override for alignment, so only the width and
            // font weight below change it.
            __ctrl.HeaderText = "权限（角色）";
            this.__BuildControl__control176(__ctrl.FooterStyle);
            this.__BuildControl__control177(__ctrl.HeaderStyle);
            this.__BuildControl__control178(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlcbx_IsLock 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control181() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // The same cbx_IsLock ID is used in the edit, footer and display cells of the lock
            // column.
            __ctrl.ID = "cbx_IsLock";
            // AutoPostBack posts the form as soon as the box changes state, and CheckedChanged
            // then routes to cbx_IsLock_CheckedChanged.
            __ctrl.AutoPostBack = true;
            // The box is rendered disabled, so the browser shows it greyed out.
            __ctrl.Enabled = false;
            // Removing the handler before adding it keeps a single cbx_IsLock_CheckedChanged
            // subscription.
            __ctrl.CheckedChanged -= new System.EventHandler(this.cbx_IsLock_CheckedChanged);
            __ctrl.CheckedChanged += new System.EventHandler(this.cbx_IsLock_CheckedChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// EditItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            // Places the lock checkbox into the edit cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbx_IsLock1 = this.__BuildControl__control181();
            __parser.AddParsedSubObject(cbx_IsLock1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbx_IsLock 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control183() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsLock";
            // The footer lock box is disabled and never bound, so it shows as an unticked,
            // greyed-out box.
            __ctrl.Enabled = false;
            return __ctrl;
        }
        
        /// <summary>
        /// FooterTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control182(System.Web.UI.Control __ctrl) {
            // Places the disabled lock box into the footer.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbx_IsLock2 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(cbx_IsLock2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbx_IsLock 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control185() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsLock";
            // The display-row lock box is disabled and has no binding, so this factory leaves it
            // unticked.
            __ctrl.Enabled = false;
            return __ctrl;
        }
        
        /// <summary>
        /// ItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control184(System.Web.UI.Control __ctrl) {
            // Places the read-only lock box in each display row.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbx_IsLock3 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(cbx_IsLock3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// HeaderStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control186(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Header text is not bold, matching the role column's header.
            __ctrl.Font.Bold = false;
            // The lock column is as narrow as the leader column, at 4%.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("4%", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// ItemStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control187(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centers the lock box in the body cells.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// FooterStyle 的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control188(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centers the footer lock box to line up with the body cells.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// TemplateField 控件的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control179() {
            // Assembles the lock column. It has no SortExpression, so its header cannot be clicked
            // to sort.
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null extractor means the lock state is not among the values the grid collects on
            // update.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180), null);
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control182));
            // Display rows likewise contribute no lock value through extraction.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control184), null);
            __ctrl.HeaderText = "锁定";
            this.__BuildControl__control186(__ctrl.HeaderStyle);
            this.__BuildControl__control187(__ctrl.ItemStyle);
            this.__BuildControl__control188(__ctrl.FooterStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControlcbx_IsApproved 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control191() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // This footer box is cbx_IsApproved, and it is the only checkbox in this group that
            // can be changed.
            __ctrl.ID = "cbx_IsApproved";
            // Changing it posts back at once, and cbx_IsApproved_CheckedChanged runs during that
            // postback.
            __ctrl.AutoPostBack = true;
            // Removing the handler first leaves one cbx_IsApproved_CheckedChanged subscription.
            __ctrl.CheckedChanged -= new System.EventHandler(this.cbx_IsApproved_CheckedChanged);
            __ctrl.CheckedChanged += new System.EventHandler(this.cbx_IsApproved_CheckedChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// FooterTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control190(System.Web.UI.Control __ctrl) {
            // Places the editable approval box into the footer cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbx_IsApproved1 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(cbx_IsApproved1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbx_IsApproved 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control193() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsApproved";
            // This box starts ticked and has no binding, so it shows approved until the user or
            // other code changes it.
            __ctrl.Checked = true;
            return __ctrl;
        }
        
        /// <summary>
        /// ItemTemplate 模板的构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            // Places the ticked approval box into the display cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox cbx_IsApproved2 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(cbx_IsApproved2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControlcbx_IsApproved 构建方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control195() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsApproved";
            // This approval box is disabled and starts unticked, so it can only display a state
            // and cannot change one.
            __ctrl.Enabled = false;
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
