/*
 * Builds the GridView1 grid of this admin page: it creates the grid, sets its paging, sorting and
 * styles, fills its Columns collection with fourteen fields in display order, and creates named
 * parameters whose names match the row data fields. Control flows from __BuildControlGridView1
 * down through small helpers, each of which creates one field, template, list item, style or
 * parameter and hands it back to its caller. Each template column pairs a build method, which adds
 * controls to every row, with an extract method, which reads their values back into a dictionary
 * keyed by field name. Per-row values arrive through DataBinding handlers that call Eval on the
 * current data item, and the edit link carries each row's Code to lbtEdit_Command.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///app_oa_affair_admin_kind_aspx 的类
    ///</summary>
    /// <remarks>
    ///此类是通过 ASP.NET WebForms 自动生成的源中定义的类的某一部分。
    ///</remarks>
    public partial class app_oa_affair_admin_kind_aspx : global::WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Gives the cells of the 流转方式 column a fixed width of 70 pixels by changing the ItemStyle
        /// object the column passes in, so nothing needs to be returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 流转方式 column, whose cells come from __BuildControl__control34 and whose bound
        /// values are read back by __ExtractValues__control34; clicking its header sorts the grid
        /// by Priority, not by what the cells show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The bindable builder keeps two delegates: the build delegate runs once for each row
            // to add that row's controls, and the extract delegate lets the grid collect the row's
            // two-way bound values, for example when it updates a row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control34));
            @__ctrl.HeaderText = "流转方式";
            @__ctrl.SortExpression = "Priority";
            // The style is changed in place on the field's own ItemStyle, so the width must be set
            // after the field exists and before it is returned to the Columns collection.
            this.__BuildControl__control39(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblTargetText label for one row of the 转到的节点 column; its text is empty here
        /// and is only filled when the row is data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 
            // lblTargetText
            // 
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before the ID and the other properties are set, so
            // any property assigned afterward overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetText";
            // Hooking DataBinding makes the label take its text from the row only when the grid
            // binds its data, not when it is built.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the current row's targetText into the label: Page.GetDataItem returns the item
        /// being bound, Eval reads that field from it, and Convert.ToString formats it with the
        /// current culture, so a DBNull value becomes an empty label.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            System.Object Container = Page.GetDataItem();
            // Without a current data item the text is left unchanged instead of being read from a
            // missing row.
            if ((Container != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("targetText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one row's cell for the 转到的节点 column in markup order: a whitespace literal, the
        /// label, then another whitespace literal, so the rendered HTML keeps the same spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Reads the label back for two-way binding and returns its text under the key targetText;
        /// when the container has no control named lblTargetText the dictionary comes back empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control41(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblTargetText")));
            System.Collections.Specialized.OrderedDictionary dict = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dict["targetText"] = target.Text;
            }
            return dict;
        }
        
        /// <summary>
        /// Creates the 转到的节点 column, which shows targetText but sorts by Target; with no
        /// EditItemTemplate, rows in edit mode keep showing the same label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control40() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control41));
            @__ctrl.HeaderText = "转到的节点";
            @__ctrl.SortExpression = "Target";
            return @__ctrl;
        }
        
        /// <summary>
        /// First attachment option, value -1, text 不传附件 (no attachment); it is preselected, so a
        /// list that is never bound shows this option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "-1";
            @__ctrl.Text = "不传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 0, text 可传附件 (attachment optional).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "可传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 1, text 必传附件 (attachment required).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "必传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 2, text 传2个附件 (two attachments); values 2 through 5 match the attachment count in
        /// their text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "传2个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 3, text 传3个附件 (three attachments).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "传3个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 4, text 传4个附件 (four attachments).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control52() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "传4个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 5, text 传5个附件 (five attachments), the last and highest value in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control53() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "传5个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven options for the edit-row list in the order -1, 0, 1, 2, 3, 4, 5, which is
        /// also the order they appear in the drop-down; the bound RuleModify value has to equal one
        /// of these values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl0;
            __ctrl0 = this.__BuildControl__control47();
            @__ctrl.Add(__ctrl0);
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control50();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control51();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control52();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the ddlRuleModify list used in rows being edited; it is disabled, so it shows
        /// the row's attachment rule but the user cannot change it in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control45() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 
            // ddlRuleModify
            // 
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRuleModify";
            @__ctrl.CssClass = "border";
            @__ctrl.Enabled = false;
            // The items are added before the DataBinding handler is hooked and before binding
            // runs, so that setting SelectedValue can find the matching option.
            this.__BuildControl__control46(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the option whose value equals the row's RuleModify: for example 2 converts to
        /// "2" and selects 传2个附件. A DropDownList rejects a SelectedValue that matches no item with
        /// an ArgumentOutOfRangeException, so RuleModify must be one of -1 to 5.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            System.Object Container = Page.GetDataItem();
            if ((Container != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one edit row's cell in markup order: a whitespace literal, the disabled drop-down,
        /// then another whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the edit row's selected value under the key RuleModify for two-way binding;
        /// because the list is disabled this is the value bound from the row, and the dictionary is
        /// empty if ddlRuleModify is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control44(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.DropDownList RuleModify;
            RuleModify = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlRuleModify")));
            System.Collections.Specialized.OrderedDictionary dict = new System.Collections.Specialized.OrderedDictionary();
            if ((RuleModify != null)) {
                dict["RuleModify"] = RuleModify.SelectedValue;
            }
            return dict;
        }
        
        /// <summary>
        /// First option of the second, separate list used in normal rows; the same values and texts
        /// are repeated here because each ListItem can belong to only one list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "-1";
            @__ctrl.Text = "不传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 0, text 可传附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control58() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "可传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 1, text 必传附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control59() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "必传附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 2, text 传2个附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "传2个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 3, text 传3个附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control61() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "传3个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 4, text 传4个附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control62() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "传4个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option 5, text 传5个附件, for the normal-row list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control63() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "传5个附件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven normal-row options in the same order as the edit-row list, -1 first and 5
        /// last; if options change, both lists need the same change or the two row modes disagree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl0;
            __ctrl0 = this.__BuildControl__control57();
            @__ctrl.Add(__ctrl0);
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control58();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control59();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control60();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control61();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the disabled ddlRuleModify list for normal rows; it shares its ID with the
        /// edit-row list, which works because each row is its own naming container and only one of
        /// the two templates is built per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control55() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 
            // ddlRuleModify
            // 
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRuleModify";
            @__ctrl.CssClass = "border";
            @__ctrl.Enabled = false;
            this.__BuildControl__control56(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit-row list: selects the option equal to the row's RuleModify,
        /// which must be one of -1 to 5 for the selection to succeed.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            System.Object Container = Page.GetDataItem();
            if ((Container != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one normal row's cell: whitespace literal, disabled drop-down, whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the normal row's selected value under the key RuleModify, or an empty dictionary
        /// if ddlRuleModify is not in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control54(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.DropDownList RuleModify;
            RuleModify = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlRuleModify")));
            System.Collections.Specialized.OrderedDictionary dict = new System.Collections.Specialized.OrderedDictionary();
            if ((RuleModify != null)) {
                dict["RuleModify"] = RuleModify.SelectedValue;
            }
            return dict;
        }
        
        /// <summary>
        /// Centres the 上传附件 cells and fixes them at 70 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 上传附件 (upload attachments) column: rows in edit mode are built by
        /// __BuildControl__control44 and other rows by __BuildControl__control54, both showing
        /// RuleModify in a disabled list; the header sorts by RuleModify.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control44));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control54));
            @__ctrl.HeaderText = "上传附件";
            @__ctrl.SortExpression = "RuleModify";
            this.__BuildControl__control64(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centres the 返回 cells at a fixed 30 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 返回 checkbox column bound to RuleRead; a CheckBoxField expects a Boolean
        /// value or text that parses as one, and it shows the box as read-only outside edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField __BuildControl__control65() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "RuleRead";
            @__ctrl.HeaderText = "返回";
            @__ctrl.SortExpression = "RuleRead";
            this.__BuildControl__control66(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centres the 打印 cells at a fixed 30 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 打印 checkbox column bound to and sorted by RuleModifyText, so that field must
        /// also hold Boolean data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField __BuildControl__control67() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "RuleModifyText";
            @__ctrl.HeaderText = "打印";
            @__ctrl.SortExpression = "RuleModifyText";
            this.__BuildControl__control68(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centres the 提醒 cells at a fixed 30 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 提醒 checkbox column bound to and sorted by Total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField __BuildControl__control69() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Total";
            @__ctrl.HeaderText = "提醒";
            @__ctrl.SortExpression = "Total";
            this.__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centres the 生效 cells at a fixed 30 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the 生效 checkbox column bound to and sorted by Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField __BuildControl__control71() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Censor";
            @__ctrl.HeaderText = "生效";
            @__ctrl.SortExpression = "Censor";
            this.__BuildControl__control72(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 修改 (modify) link button for one row; CausesValidation is off, so clicking it
        /// posts back without running the page's validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control75() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 
            // lbtEdit
            // 
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtEdit";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "修改";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            // Removing the handler before adding it leaves exactly one lbtEdit_Command
            // subscription even if these lines run twice on the same button.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.lbtEdit_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.lbtEdit_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's Code as the button's CommandArgument, so lbtEdit_Command can read from
        /// CommandEventArgs which record was clicked; for example a row with Code 17 yields the
        /// argument "17".
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            System.Object Container = Page.GetDataItem();
            if ((Container != null)) {
                @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Code"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one row's manage cell: whitespace literal, the 修改 link, then a longer whitespace
        /// literal taken from the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                     \r\n                    "));
        }
        
        /// <summary>
        /// Returns the link's CommandArgument under the key Code, so two-way binding sees the row's
        /// key; if lbtEdit is missing the dictionary is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control74(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton Code;
            Code = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtEdit")));
            System.Collections.Specialized.OrderedDictionary dict = new System.Collections.Specialized.OrderedDictionary();
            if ((Code != null)) {
                dict["Code"] = Code.CommandArgument;
            }
            return dict;
        }
        
        /// <summary>
        /// The manage column's header is not bold and carries the noPrint CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Manage cells are centred, 30 pixels wide and carry the noPrint CSS class, like their
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Creates the manage column holding the 修改 link; ShowHeader is false, so its header cell
        /// does not display the text 管理.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control73() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control74), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control74));
            @__ctrl.HeaderText = "管理";
            @__ctrl.ShowHeader = false;
            this.__BuildControl__control76(@__ctrl.HeaderStyle);
            this.__BuildControl__control77(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all fourteen grid columns in left-to-right order: six fields from the first six
        /// helpers called here, then 流转方式, 转到的节点, 上传附件, the four checkbox columns, and finally the
        /// manage column; changing this order shifts every later column index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.CheckBoxField __ctrl6;
            __ctrl6 = this.__BuildControl__control31();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.CheckBoxField __ctrl10;
            __ctrl10 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.CheckBoxField __ctrl11;
            __ctrl11 = this.__BuildControl__control67();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.CheckBoxField __ctrl12;
            __ctrl12 = this.__BuildControl__control69();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.CheckBoxField __ctrl13;
            __ctrl13 = this.__BuildControl__control71();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.TemplateField __ctrl14;
            __ctrl14 = this.__BuildControl__control73();
            @__ctrl.Add(__ctrl14);
        }
        
        /// <summary>
        /// Rows in edit mode use the grid_foot CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// The row shown when the data source returns no rows uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// The footer row uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Header cells are bold and use grid_head; individual columns such as the manage column
        /// override this with their own HeaderStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }
        
        /// <summary>
        /// The pager row is right-aligned and carries noPrint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Ordinary data rows use grid_body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// The selected row uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Creates GridView1 and stores it in the page's field before configuring it, so the page
        /// can reach the grid by that field. Columns come only from the Columns collection because
        /// AutoGenerateColumns is off, and data comes from the control with ID SqlDataSource1. With
        /// PageSize 35 and paging on, 100 rows become pages of 35, 35 and 30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 
            // GridView1
            // 
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The pager row is built from __BuildControl__control8 as a plain template, replacing
            // the default page links.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.PageSize = 35;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "grid";
            @__ctrl.AllowPaging = true;
            // Both calls style AlternatingRowStyle in turn; where they set the same property, the
            // value from the second call wins.
            this.__BuildControl__control10(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control11(@__ctrl.AlternatingRowStyle);
            // Columns are filled after the grid's own properties are set and before the row styles
            // are applied.
            this.__BuildControl__control12(@__ctrl.Columns);
            this.__BuildControl__control78(@__ctrl.EditRowStyle);
            this.__BuildControl__control79(@__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control80(@__ctrl.FooterStyle);
            this.__BuildControl__control81(@__ctrl.HeaderStyle);
            this.__BuildControl__control82(@__ctrl.PagerStyle);
            this.__BuildControl__control83(@__ctrl.RowStyle);
            this.__BuildControl__control84(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound is removed and then added so that exactly one subscription runs
            // after each data binding.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the original_Code parameter; its Type stays at its default, so its value is
        /// passed on without conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control86() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// The collection filled here holds original_Code as its only parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control86();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the Name parameter, typed as String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control88() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Total parameter, which sets DefaultValue explicitly for use when no value is
        /// supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control89() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Total";
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleRead parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control90() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Joint parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control91() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Joint";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleManage parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control92() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleManageText parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control93() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleWrite parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control94() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleWriteText parameter with no type or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control95() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleModify parameter; the attachment lists above bind under this same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control96() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RuleModifyText parameter, whose name matches the field bound by the 打印
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control97() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModifyText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Target parameter, whose name matches the sort field of the 转到的节点 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control98() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Target";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Priority parameter typed Int32 with default "0": when no value is supplied it
        /// becomes 0, a supplied "3" converts to 3, and text that is not an integer fails
        /// conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control99() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
    }
}
