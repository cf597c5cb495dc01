/*
 * Builds the user-list grid GridView2 and then the page's whole control tree. Small builder
 * methods each make one column, label or style. A column builder links its template to a content
 * builder and, for columns whose values can be read back, to a value extractor. The
 * field-collection builder adds twelve columns to GridView2 in display order. Each label's
 * DataBinding handler reads one field of the current row through Eval and formats it with the
 * current culture. FrameworkInitialize starts it all: it sets the string resource, builds the tree
 * (head, then a form holding the data source, toolbar, GridView1, message list and GridView2),
 * registers file dependencies and turns on request validation.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Collections.Generic;
using System.Web.SessionState;

namespace ASP {
    public partial class app_sys_user_aspx : Web.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Makes the department column (header "所属部门"), sortable on KindName. Its item template is
        /// built by __BuildControl__control277 and read back by __ExtractValues__control277, so the
        /// column also supplies values when the grid gathers a row's fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control276() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control277), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control277));
            @__ctrl.HeaderText = "所属部门";
            @__ctrl.SortExpression = "KindName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label1 for the leader column. Setting TemplateControl to the page lets Eval in
        /// the binding handler run against this page. ApplyStyleSheetSkin applies any theme skin
        /// before the ID is set. Because the handler is attached to DataBinding, the text is filled
        /// only when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control281() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control281);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows a check mark when the row's Director value converts to true and an empty string
        /// otherwise. For example, Director = true or 1 gives "√", and false or 0 gives "". Unlike
        /// the other label handlers here, it does not test Page.GetDataItem() first, so it must run
        /// inside a bound row.
        /// </summary>
        public void @__DataBinding__control281(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Convert.ToBoolean(this.Eval("Director")) ? "√" : "", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template content for the leader column: a whitespace literal, then a new Label1.
        /// The template is instantiated once per row, so each row gets its own label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control280(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control281();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Centres the leader column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control282(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the leader column (header "领导"). Its template has no extract method, so this
        /// column adds nothing to the values gathered from a row. It has no SortExpression, so it
        /// offers no sort key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control279() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control280, null);
            @__ctrl.HeaderText = "领导";
            this.@__BuildControl__control282(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label2 for the number column. The ID must match the "Label2" lookup in
        /// __ExtractValues__control284; otherwise that extractor finds nothing and returns an empty
        /// dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control285() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control285);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's UserNo as text, formatted with the current culture. When
        /// Page.GetDataItem() returns null, the assignment is skipped and the label keeps whatever
        /// text it had.
        /// </summary>
        public void @__DataBinding__control285(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Item template content for the number column: whitespace, then Label2 built by
        /// __BuildControl__control285.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control284(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control285();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Reads the shown UserNo back out of a row. It finds Label2 in the given container and
        /// stores its text under the key "UserNo". If the label is absent, it returns an empty
        /// dictionary rather than failing. Values come back as strings: a UserNo of 42 is returned
        /// as "42".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control284(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label2")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["UserNo"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }
        
        /// <summary>
        /// Number column (header "编号"), sortable on UserNo. It pairs the template builder with the
        /// extractor above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control283() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control284), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control284));
            @__ctrl.HeaderText = "编号";
            @__ctrl.SortExpression = "UserNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain bound column showing the mobilePhone field under "手机号（微信）". A BoundField renders
        /// the value itself, so it needs no template or extractor; DataField must name a column the
        /// data source returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control286() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "mobilePhone";
            @__ctrl.HeaderText = "手机号（微信）";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit template of the roles column. It holds only a non-breaking space, so a row in edit
        /// mode shows no roles there and offers no input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control288(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;"));
        }
        
        /// <summary>
        /// Footer template of the roles column. It is likewise just a non-breaking space and
        /// appears only when the grid shows a footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control289(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;"));
        }
        
        /// <summary>
        /// Creates Literal1 for the roles column. A Literal writes its text with no wrapping
        /// element, and no skin is applied to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control291() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control291);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lists the row user's roles. It takes UserName from the row, asks the configured role
        /// provider through Roles.GetRolesForUser, and joins the names with commas. For roles Admin
        /// and Editor the text is "Admin,Editor". A user with no roles yields an empty array, so
        /// the text is "". This makes one provider lookup per row every time the grid binds.
        /// </summary>
        public void @__DataBinding__control291(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(string.Join(",", Roles.GetRolesForUser(this.Eval("UserName").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template content for the roles column: whitespace, then Literal1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control290(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control291();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Left-aligns the roles column's footer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control292(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Left-aligns the roles column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control293(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Roles column (header "权限(角色)") with separate edit, footer and item templates. The footer
        /// uses a plain CompiledTemplateBuilder, while the other two use the bindable builder. None
        /// has an extractor, so roles are never read back from a row. The column has no
        /// SortExpression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control287() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control288, null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control289);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control290, null);
            @__ctrl.HeaderText = "权限(角色)";
            this.@__BuildControl__control292(@__ctrl.FooterStyle);
            this.@__BuildControl__control293(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the mail space column. Its ID "Label8" must match the lookup in
        /// __ExtractValues__control295.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control296() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control296);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's MailSpace, formatted with the current culture, only when a current data
        /// item exists.
        /// </summary>
        public void @__DataBinding__control296(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("MailSpace"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Mail space template: whitespace, the label, then a separate "M" literal. A MailSpace of
        /// 500 renders as "500M". Since the suffix is its own control, it is not part of the label
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control295(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control296();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("M"));
        }
        
        /// <summary>
        /// Stores the label's text under "MailSpace". The "M" suffix lives outside the label, so
        /// 500M comes back as "500"; a missing label gives an empty dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control295(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label8")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["MailSpace"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }
        
        /// <summary>
        /// Centres the mail space column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control297(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Mail space column (header "邮件空间"), sortable on MailSpace, joining template, extractor
        /// and centred style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control294() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control295, new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control295));
            @__ctrl.HeaderText = "邮件空间";
            @__ctrl.SortExpression = "MailSpace";
            this.@__BuildControl__control297(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label9 for the file space column. The ID must match the lookup in
        /// __ExtractValues__control299.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control300() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control300);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's FileSpace with the current culture, guarded by the same
        /// current-data-item test.
        /// </summary>
        public void @__DataBinding__control300(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("FileSpace"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Same layout as the mail space template: the label, then a separate "M" literal, so a
        /// FileSpace of 20 renders as "20M".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control299(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control300();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("M"));
        }
        
        /// <summary>
        /// Stores Label9's text under "FileSpace", without the "M" suffix; returns an empty
        /// dictionary if Label9 is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control299(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label9")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["FileSpace"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }
        
        /// <summary>
        /// File space column (header "文件空间"), sortable on FileSpace, centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control301(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control298() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control299, new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control299));
            @__ctrl.HeaderText = "文件空间";
            @__ctrl.SortExpression = "FileSpace";
            this.@__BuildControl__control301(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label7 for the attachment size column. The ID must match the lookup in
        /// __ExtractValues__control303.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control304() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control304);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's FileSize with the current culture when a data item is present.
        /// </summary>
        public void @__DataBinding__control304(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("FileSize"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Attachment size template: label then an "M" literal, so a FileSize of 3 shows as "3M".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control303(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("M"));
        }
        
        /// <summary>
        /// Stores Label7's text under "FileSize", suffix excluded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control303(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label7")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["FileSize"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control305(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Attachment size column (header "附件大小"), sortable on FileSize, centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control302() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control303, new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control303));
            @__ctrl.HeaderText = "附件大小";
            @__ctrl.SortExpression = "FileSize";
            this.@__BuildControl__control305(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the message-amount column. Its ID "Label8" is the one
        /// __ExtractValues__control307 searches for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control308() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control308);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's MsgAmount with the current culture when a data item is present.
        /// </summary>
        public void @__DataBinding__control308(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("MsgAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Unlike the space columns, this template adds no "M" suffix, so the value is shown as it
        /// is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control307(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control308();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Looks up "Label8" in the container and stores its text under "MsgAmount"; an absent
        /// label yields an empty dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control307(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label8")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["MsgAmount"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control309(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column with header "群选用户", sortable on MsgAmount, centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control306() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control307, new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control307));
            @__ctrl.HeaderText = "群选用户";
            @__ctrl.SortExpression = "MsgAmount";
            this.@__BuildControl__control309(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve columns of GridView2. The first three come from
        /// __BuildControl__control266, __BuildControl__control269 and __BuildControl__control272.
        /// The on-screen order follows the order of the Add calls, so moving a call changes every
        /// later column's Cells index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control265(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control266();
            @__ctrl.Add(@__ctrl1);
            
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control269();
            @__ctrl.Add(@__ctrl2);
            
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control272();
            @__ctrl.Add(@__ctrl3);
            
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control276();
            @__ctrl.Add(@__ctrl4);
            
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control279();
            @__ctrl.Add(@__ctrl5);
            
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control283();
            @__ctrl.Add(@__ctrl6);
            
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control286();
            @__ctrl.Add(@__ctrl7);
            
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control287();
            @__ctrl.Add(@__ctrl8);
            
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control294();
            @__ctrl.Add(@__ctrl9);
            
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control298();
            @__ctrl.Add(@__ctrl10);
            
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control302();
            @__ctrl.Add(@__ctrl11);
            
            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control306();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Centres GridView2's header cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control310(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds GridView2. The field is assigned first, so page code can reach the grid as
        /// this.GridView2. With AutoGenerateColumns off, only the columns from
        /// __BuildControl__control265 appear. DataKeyNames makes each row's UserName available
        /// through DataKeys. The grid starts hidden; a hidden control is skipped in the PreRender
        /// pass, so it neither renders nor binds itself to SqlDataSource1 until page code makes it
        /// visible. Pager, footer, columns and header style are then set in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataKeyNames = new string[] {
                    "UserName"};
            @__ctrl.Visible = false;
            this.@__BuildControl__control263(@__ctrl.PagerSettings);
            this.@__BuildControl__control264(@__ctrl.FooterStyle);
            this.@__BuildControl__control265(@__ctrl.Columns);
            this.@__BuildControl__control310(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its children in page order. The onsubmit handler calls popup on the
        /// parent window with this frame's window and returns true, so submission continues. It
        /// expects the page to be loaded inside a frame whose parent defines popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Attributes.Add("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            // SqlDataSource1 is added first; both grids can name it through DataSourceID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                当前有"));
            
            // lbl_Total sits between the text "当前有" and "个用户", so the toolbar reads as a count of
            // users around whatever the label holds.
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("个用户\r\n            </dt>\r\n            <dd>\r\n                "));
            
            // Toolbar filters follow in order: ddl_Kind, cbl_Limit and ddl_OrderBy, then the
            // keyword box labelled "名称或账号" and btnSearch.
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddl_Kind();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            System.Web.UI.WebControls.CheckBoxList @__ctrl4;
            @__ctrl4 = this.@__BuildControlcbl_Limit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControlddl_OrderBy();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                名称或账号："));
            
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           </dd>\r\n        </dl>\r\n        "));
            
            // GridView1 comes after the toolbar and before the tip block.
            System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"tip\">\r\n        "));
            
            // blsMsg is wrapped in the div with class "tip".
            System.Web.UI.WebControls.BulletedList @__ctrl9;
            @__ctrl9 = this.@__BuildControlblsMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            
            // GridView2 is added last, below the tip block, so when it is made visible it renders
            // at the bottom of the form.
            System.Web.UI.WebControls.GridView @__ctrl10;
            @__ctrl10 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level tree. InitializeCulture runs first, so the thread culture is
        /// set before any control is built and before the binding handlers read CurrentCulture. The
        /// tree is then the doctype and html literals, the head from __BuildControl__control2, and
        /// a body holding form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_sys_user_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs at the start of the page life cycle, in this order. The base setup comes first.
        /// SetStringResourcePointer registers the static string resource block for the literal
        /// text. The control tree is then built, and the stored file dependencies are attached.
        /// Finally, Request.ValidateInput turns on request validation: form, query string and
        /// cookie values are checked when they are read, and input that looks like markup raises
        /// HttpRequestValidationException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_sys_user_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_sys_user_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer that the page framework uses as this page type's hash code;
        /// nothing is computed from the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -320597517;
        }
        
        /// <summary>
        /// Handles the request through the standard Page pipeline with no added steps; this is the
        /// IHttpHandler entry point that runs FrameworkInitialize and the rest of the life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
