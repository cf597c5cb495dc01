/*
 * Builds the server-side control tree for an asset search page at ~/App/OA/Asset/Find.aspx: a head
 * with stylesheet and scripts, then a form holding a filter bar (a total label, three code
 * dropdowns, a keyword box and a search button) above a paged, sortable GridView. The grid pulls
 * its rows through SqlDataSource1, whose select parameters read the dropdowns' SelectedValue and
 * the keyword box's Text, so the filter controls and the query are linked only by control IDs and
 * parameter names. Each grid column is a TemplateField whose label fills itself from the current
 * row during data binding. The custom pager row carries page-size and page-index dropdowns plus
 * four Page command buttons. Event handlers such as GridView1_DataBound, SqlDataSource1_Selected
 * and the pager handlers are inherited from the Find base class and only wired up here.
 * FrameworkInitialize runs the whole build on every request, after which request validation is
 * switched on.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    /// <summary>
    /// Page type served for the Find.aspx path; it adds the control-building code on top of the
    /// Find base class, and IRequiresSessionState makes session state available to it during the
    /// request.
    /// </summary>
    public class app_oa_asset_find_aspx : WebOA.App.OA.Asset.Adm.Find, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Type-wide flag set by the first constructed instance, so the string resource and file
        /// dependencies below are loaded once and then reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource, read once in the constructor and handed to each instance in
        /// FrameworkInitialize through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Shared wrapped form of the page's file dependency list, built once from the virtual path
        /// and added to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_asset_find_aspx() {
            string[] dependencies;
            // The virtual path must be in place before ReadStringResource and
            // GetWrappedFileDependencies run below, since both work against this page.
            this.AppRelativeVirtualPath = "~/App/OA/Asset/Find.aspx";
            if ((ASP.app_oa_asset_find_aspx.@__initialized == false)) {
                // Read before the flag is set; if this call throws, __initialized stays false and
                // the next instance tries again.
                ASP.app_oa_asset_find_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Asset/Find.aspx";
                // The only dependency is the page's own file, so a change to Find.aspx is what
                // marks this page as out of date.
                ASP.app_oa_asset_find_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both shared values are assigned, so a true flag always means
                // both fields hold values.
                ASP.app_oa_asset_find_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile; the cast only succeeds while the profile object is
        /// a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application instance as the global_asax type, giving the page
        /// access to members declared there.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // Relative to the page folder App/OA/Asset, the three ../ steps climb back to the
            // application root, so the file resolves to content/weboa.min.css at the root.
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Script tags are emitted verbatim as one literal; the query string on each URL
            // changes the address whenever its value changes, so browsers fetch a fresh copy
            // instead of a cached one.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../../../scripts/head.min.js?v=2.1.34\"><" +
                        "/script>\r\n    <script type=\"text/javascript\" src=\"../../../scripts/weboa.min.js?v" +
                        "=2.1.34\"></script>\r\n    <script type=\"text/javascript\" src=\"../../../scripts/forms." +
                        "min.js?v=2.1.34\"></script>\r\n    <script type=\"text/javascript\" src=\"../../../scripts/web" +
                        "oa.min.js?v=2.1.34\"></script>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "*";
            @__ctrl.Text = "*使用部门";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDept() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDept";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            // AppendDataBoundItems keeps the static "*" item and adds bound rows after it rather
            // than replacing the list.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control5(@__ctrl.Items);
            // The data source is assigned only when this list's DataBinding event fires, so the
            // list stays at just the placeholder until DataBind reaches it.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddlDept);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the department rows at bind time; the list then reads Name and Code from
        /// whatever MyCode returns.
        /// </summary>
        public void @__DataBindingddlDept(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.Find Container;
            Container = ((WebOA.App.OA.Asset.Adm.Find)(@__ctrl.BindingContainer));
            // The department list is drawn from the System_UserKind code set with an empty second
            // argument.
            @__ctrl.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlKind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlKind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control7(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddlKind);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the kind rows at bind time; unlike the other lists the call also passes the
        /// signed-in user's identity name, so the offered kinds can vary per user.
        /// </summary>
        public void @__DataBindingddlKind(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.Find Container;
            Container = ((WebOA.App.OA.Asset.Adm.Find)(@__ctrl.BindingContainer));
            // Arguments are the WebOA_AssetKind code set, an empty string, "RuleRead", the current
            // user name from this.User.Identity.Name, and 2.
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_AssetKind", "", "RuleRead", this.User.Identity.Name, 2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*状态";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTeam() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTeam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTeam";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control9(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddlTeam);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the team rows at bind time from the WebOA_AssetTeam code set.
        /// </summary>
        public void @__DataBindingddlTeam(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.Find Container;
            Container = ((WebOA.App.OA.Asset.Adm.Find)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_AssetTeam", "");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.CssClass = "border";
            // The tooltip lists the fields searched by the keyword: number, name, spec, place and
            // memo, matching the five query branches.
            @__ctrl.ToolTip = "查询条件：资产编号、名称、配置、位置、备注";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_Search() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_Search = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_Search";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control12() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            // AutoPostBack makes a change post back at once, where the inherited
            // ddlPageSize_SelectedIndexChanged handles it.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control13(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            // Removing before adding keeps the handler attached only once even if this builder
            // runs again for the same control.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the grid's current page size: the binding container is the pager GridViewRow,
        /// whose parent is the grid's inner table and whose grandparent is the GridView.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // PageSize 20 becomes "20" and selects the matching item; a PageSize not among 10, 20,
            // 50 or 100 has no item, and setting SelectedValue to it throws during binding.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control18() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            // AutoPostBack makes choosing a page post back at once to
            // ddlPageIndex_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            // Init runs before binding, so the items filled there already exist when the
            // DataBinding handler selects one.
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the current page using the same pager-row, table, grid parent chain as the
        /// page-size picker.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // PageIndex is zero-based, so the third page selects the item with value "2"; the
            // items must use zero-based values for this to match.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            // Validation is skipped so paging still works while any validators on the page fail.
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrev";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Prev";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "上一页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Next";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "下一页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <dl class=\"dl\">\r\n                <dt>\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the block with an empty dd, so the pager's visible content is only what sits
            // in the dt.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </dt>\r\n                <dd >\r\n                </dd>\r\n            </dl" +
                        ">\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the number label from the row's Num column; the GetDataItem check leaves Text
        /// untouched when there is no current data item.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Num"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control26(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label1")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Num", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control26));
            @__ctrl.HeaderText = "编 号";
            // Sorting on this column hands "Num" to the data source as the sort expression.
            @__ctrl.SortExpression = "Num";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Name";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "点击查看详细信息";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text and its client click script from the row's Id and Name.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Name is HTML-encoded before display, so a name such as A<B renders as text; the
                // text stored in the control is the encoded form.
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
            }
            // With Id 42 and Name Printer the script reads parent.addTab("AssetView42","Printer",
            // "OA/Asset/View.aspx?id=42", "../Content/Images/web/icon16Preview.png");return false;
            // and the trailing return false stops the link's own postback.
            @__ctrl.OnClientClick = System.Convert.ToString((((("parent.addTab(\"AssetView" + System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Id").ToString())) + "\",\"") 
                            + (System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Name").ToString()) + "\", \"OA/Asset/View.aspx?id=")) 
                            + (System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(this.Eval("Id").ToString())) + "\", \"../Content/Images/web/icon16Preview.png\");return false;")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control29(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Name")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Name", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control29));
            @__ctrl.HeaderText = "名 称";
            @__ctrl.SortExpression = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the spec label from the row's Spec column, converted with the current culture.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Spec"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label3")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Spec", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control32));
            @__ctrl.HeaderText = "配 置";
            @__ctrl.SortExpression = "Spec";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the kind label from KindName, the name joined in from WebOA_AssetKind.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control35(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label5")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("KindName", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control34() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control35));
            @__ctrl.HeaderText = "分 类";
            @__ctrl.SortExpression = "Kind";
            // The column is hidden, so its cells aren't rendered, although the query still filters
            // on @Kind.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status label from TeamName, the name joined in from WebOA_AssetTeam.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TeamName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control38(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label13")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("TeamName", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control38));
            @__ctrl.HeaderText = "状 态";
            @__ctrl.SortExpression = "Team";
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the start-date label from Date1 using the "{0:d}" format, which gives the short
        /// date pattern of the current culture.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Date1", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control42(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label8")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Date1", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control42));
            @__ctrl.HeaderText = "起始日期";
            @__ctrl.SortExpression = "Date1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the end-date label from Date0 with the same short date format.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Date0", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control45(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label9")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Date0", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control44() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control45));
            @__ctrl.HeaderText = "终止日期";
            @__ctrl.SortExpression = "Date0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control49() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other labels this one sets Text on every bind, with no GetDataItem check.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Looks up Name in system_UserKind for the row whose Code matches Dept; single quotes
            // in Dept are doubled first, so a Dept of O'N becomes the condition Code='O''N'.
            @__ctrl.Text = System.Convert.ToString(Web.Lib.GetField("system_UserKind", "Name", ("Code=\'" + (System.Convert.ToString(this.Eval("Dept"), System.Globalization.CultureInfo.CurrentCulture).Replace("\'", "\'\'") + "\'"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Passing null as the extract method makes this template one-way: it renders but is
            // never read back.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            @__ctrl.HeaderText = "使用部门";
            @__ctrl.SortExpression = "Dept";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the place label from the row's Place column.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Place"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control51(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label11")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Place", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control50() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control51));
            @__ctrl.HeaderText = "所在位置";
            @__ctrl.SortExpression = "Place";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the phone label from Tel; Tel is shown and sortable but is not among the
        /// keyword-searched fields.
        /// </summary>
        public void @__DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Tel"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control54(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label15")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Tel", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control53() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control54));
            @__ctrl.HeaderText = "联系电话";
            @__ctrl.SortExpression = "Tel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the remaining-months label from the Months value computed in the select query.
        /// </summary>
        public void @__DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Months"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control57(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label11")));
            System.Collections.Specialized.OrderedDictionary extracted_values;
            extracted_values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extracted_values.Add("Months", @__ctrl.Text);
            }
            return extracted_values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control56() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control57), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control57));
            @__ctrl.HeaderText = "剩余寿命(月)";
            @__ctrl.SortExpression = "Months";
            this.@__BuildControl__control59(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl11);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.PageButtonCount = 50;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid0_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The custom pager replaces the default page links; the grid shows a pager row only
            // when paging is on and there is more than one page.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ID = "GridView1";
            // With column generation off, only the eleven template columns appear, whatever the
            // query returns.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "grid";
            string[] dataKeyNames;
            dataKeyNames = new string[2];
            dataKeyNames[0] = "Id";
            dataKeyNames[1] = "Name";
            // Id and Name are kept as data keys for each row, so code can read them per row
            // without reading the cells.
            @__ctrl.DataKeyNames = dataKeyNames;
            // The grid finds its source by this ID at bind time, so the SqlDataSource must keep
            // the ID SqlDataSource1.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowPaging = true;
            // Starts at 20 rows a page, which must match one of the page-size items so the pager
            // binding can select it.
            @__ctrl.PageSize = 20;
            // Fills Columns before the styles and events, so every column exists before any
            // binding can happen.
            this.@__BuildControl__control24(@__ctrl.Columns);
            this.@__BuildControl__control60(@__ctrl.FooterStyle);
            this.@__BuildControl__control61(@__ctrl.PagerSettings);
            this.@__BuildControl__control62(@__ctrl.HeaderStyle);
            this.@__BuildControl__control63(@__ctrl.AlternatingRowStyle);
            // Remove then add keeps exactly one GridView1_DataBound subscription from this
            // builder.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control65() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlDept";
            @__ctrl.Name = "Dept";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control66() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlKind";
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control67() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlTeam";
            @__ctrl.Name = "Team";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control68() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            // Keeping empty text as an empty string rather than null makes '%' + @Num + '%' equal
            // '%%', which matches every non-null value, so a blank keyword filters nothing.
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Num";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control69() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Name";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control70() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Spec";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control71() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Place";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control72() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Memo";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ControlParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ControlParameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ControlParameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ControlParameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ControlParameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ControlParameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ControlParameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The format string names old-value parameters for update and delete commands; this
            // source defines only a select command.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Five OR branches each repeat the Dept, Kind and Team prefix tests; since AND binds
            // tighter than OR, the effect is all three filters plus a keyword match in any one of
            // Num, Name, Spec, Memo or Place.
            @__ctrl.SelectCommand = "SELECT WebOA_Asset.Id, WebOA_Asset.Num, WebOA_Asset.Name, WebOA_Asset.Spec, WebOA" +
                "_Asset.Date1, WebOA_Asset.Date0, WebOA_Asset.Dept, WebOA_Asset.Place, WebOA_Asse" +
                "t.Kind, WebOA_Asset.Team, WebOA_Asset.Tel, WebOA_Asset.Months - DATEDIFF(m, WebO" +
                "A_Asset.Date1, GETDATE()) AS Months, WebOA_AssetKind.Name AS KindName, WebOA_Ass" +
                "etTeam.Name AS TeamName FROM WebOA_Asset INNER JOIN WebOA_AssetKind ON WebOA_Ass" +
                "et.Kind = WebOA_AssetKind.Code INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = " +
                "WebOA_AssetTeam.Code WHERE (ISNULL(WebOA_Asset.Dept, \'\') LIKE Replace(@Dept,\'*\'," +
                "\'\') + \'%\'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,\'*\',\'\') + \'%\' AND  WebOA_Ass" +
                "et.Team LIKE Replace(@Team,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Num LIKE \'%\' + @Num + " +
                "\'%\' OR ISNULL(WebOA_Asset.Dept, \'\') LIKE Replace(@Dept,\'*\',\'\') + \'%\'  AND  WebOA_" +
                "Asset.Kind LIKE Replace(@Kind,\'*\',\'\') + \'%\' AND  WebOA_Asset.Team LIKE Replace(@Te" +
                "am,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Name LIKE \'%\' + @Name + \'%\' OR ISNULL(WebOA_A" +
                "sset.Dept, \'\') LIKE Replace(@Dept,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Kind LIKE Replace" +
                "(@Kind,\'*\',\'\') + \'%\' AND  WebOA_Asset.Team LIKE Replace(@Team,\'*\',\'\') + \'%\'  AND  " +
                "WebOA_Asset.Spec LIKE \'%\' + @Spec + \'%\'  OR ISNULL(WebOA_Asset.Dept, \'\') LIKE Replac" +
                "e(@Dept,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,\'*\',\'\') + \'%\' AN" +
                "D  WebOA_Asset.Team LIKE Replace(@Team,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Memo LIKE \'%" +
                "\' + @Memo + \'%\'  OR ISNULL(WebOA_Asset.Dept, \'\') LIKE Replace(@Dept,\'*\',\'\') + \'%\'  " +
                "AND  WebOA_Asset.Kind LIKE Replace(@Kind,\'*\',\'\') + \'%\' AND  WebOA_Asset.Team LIKE R" +
                "eplace(@Team,\'*\',\'\') + \'%\'  AND  WebOA_Asset.Place LIKE \'%\' + @Place + \'%\')";
            // View state is turned off for the data source, so it keeps no state of its own
            // between postbacks.
            @__ctrl.EnableViewState = false;
            // Fills SelectParameters before the connection string and events; the parameters are
            // read only when a select actually runs.
            this.@__BuildControl__control64(@__ctrl.SelectParameters);
            // The connection string is read by the name ConnWebOA from the application's
            // connection string settings.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // SqlDataSource1_Selected runs after each select completes, with the command and
            // result status available to it.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            // SqlDataSource1_Init is attached once for the data source's Init event, before any
            // select can run.
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the filter bar; the total label sits in the dt cell and the filters in the dd
            // cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt class=\"pct10\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTotal();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlDept();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlKind();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlTeam();
            @__parser.AddParsedSubObject(@__ctrl4);
            // A non-breaking space separates the dropdowns from the keyword box; the box and
            // button follow with no literal between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtn_Search();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl7;
            @__ctrl7 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The data source is added after the grid, which works because DataSourceID is
            // resolved only at bind time, not while the tree is being built.
            System.Web.UI.WebControls.SqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.app_oa_asset_find_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so culture settings from the
            // base class are in place for the later CurrentCulture conversions.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base setup runs first so the page is ready before controls are added to it.
            base.FrameworkInitialize();
            ((this)).SetStringResourcePointer(ASP.app_oa_asset_find_aspx.@__stringResource, 0);
            // Builds the full control tree onto this page instance.
            this.@__BuildControlTree(this);
            // Registers the shared file dependencies with this instance.
            this.AddWrappedFileDependencies(ASP.app_oa_asset_find_aspx.@__fileDependencies);
            // Turns on request validation, so form, query and cookie values are checked for
            // dangerous content when the page first reads them.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1761146874;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
