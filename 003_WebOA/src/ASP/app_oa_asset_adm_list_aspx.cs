/*
 * Builds the asset list page's control tree: a head with a stylesheet and a script loader, a form
 * bar with a total label, a new-asset link, three filter lists, a keyword box and a search button,
 * then a sorted, paged grid filled from a SQL data source. The data source reads the filter lists
 * and keyword box through control parameters, so a postback with changed values makes the grid
 * query again. Each grid cell fills itself while its row is data-bound, and the pager row carries
 * page-size and page-index lists, four paging links and a batch-delete link. The event handlers
 * wired here are inherited from List. The static fields are filled by the first constructor call
 * and read by every later instance in FrameworkInitialize.
 */
namespace ASP {
    using System;
    using Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebOA.App.OA.Asset.Adm;
    
    
    /// <summary>
    /// list_aspx 的类型。
    /// </summary>
    public class app_oa_asset_adm_list_aspx : WebOA.App.OA.Asset.Adm.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set once by the first constructor to run; later instances see true
        /// and reuse the two static values below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's literal text resource, passed to SetStringResourcePointer in
        /// FrameworkInitialize so literal markup can be written from that resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list holding only List.aspx; FrameworkInitialize adds it to each
        /// instance's file dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, but reads the string resource and
        /// builds the dependency list only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_asset_adm_list_aspx() {
            // The framework resolves relative and "~" URLs against this path; the stylesheet and
            // script paths below assume the page sits in ~/App/OA/Asset/Adm/.
            this.AppRelativeVirtualPath = "~/App/OA/Asset/Adm/List.aspx";
            // Both static values must be in place before the flag is set, because
            // FrameworkInitialize reads them on every instance once the flag is true.
            if ((app_oa_asset_adm_list_aspx.@__initialized == false)) {
                app_oa_asset_adm_list_aspx.@__stringResource = this.ReadStringResource();
                app_oa_asset_adm_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/App/OA/Asset/Adm/List.aspx"});
                app_oa_asset_adm_list_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the current context's profile cast to DefaultProfile; if the configured profile
        /// is of another type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object cast to global_asax, giving typed access to the
        /// application class's members.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element; HtmlHead renders it as the page title, and it has no
        /// text unless code sets it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link with rel and type set as plain attributes before the href is
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // Relative to ~/App/OA/Asset/Adm/, the four "../" steps climb Asset, OA, App and reach
            // the site root, so the file requested is /content/weboa.min.css.
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in order: the title, the stylesheet link, then a literal script
        /// block, so the stylesheet is declared before the script runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The script writes a script tag whose src is API_PATH followed by "?v=" and the
            // current time in milliseconds, so each page load asks for a new URL and skips any
            // cached copy. The closing tag of the inner script is split into "</sc" and "ript>" so
            // it is not taken as the end of the script that writes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        var API_PATH = '../../api/js/play.js';
        document.write('<script>document.write(""<script language=\'javascript\' src=\'""' + API_PATH + '""?v=""+(new Date()).valueOf()+""\'></sc""+""ript>"")</script>');
    </script>
"));
            // HtmlHead is returned to the tree builder, which adds it between the opening html
            // literal and the body literal.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total label and stores it in the inherited lblTotal field, so code in List
        /// can reach it directly; it starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            // The theme skin is applied before the markup values below are set, so any ID, text or
            // style given in markup overrides what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the new-asset link, stores it in the inherited lbtNew field and gives it blue
        /// text, a tooltip and the caption "新建资产" (new asset).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbtNew() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbtNew";
            // The script calls addTab in the parent window with the fixed key 'AssetPost' and
            // Post.aspx with no id, then returns false, so the click never posts back. Edit links
            // in the grid use 'AssetPost' plus the row Id instead, so opening an edit tab does not
            // collide with the new-asset tab.
            @__ctrl.OnClientClick = "parent.addTab(\'AssetPost\',\'新建资产\', \'OA/Asset/Adm/Post.aspx\', \'../Content/Images/web/icon16Build.png\');return false;";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "新建资产";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建资产"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The department placeholder item, value "*" and marked Selected; the select turns "*"
        /// into an empty string through Replace, so the Dept filter becomes LIKE '%' and every row
        /// passes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "*";
            @__ctrl.Text = "*使用部门";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the department filter list, stores it in ddlDept and binds Name as the shown text
        /// and Code as the value that the Dept parameter passes to the query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDept() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlDept";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            // With AppendDataBoundItems true, bound rows are appended after the "*" item instead
            // of replacing it; binding the list a second time without clearing it appends the same
            // rows again.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control5(@__ctrl.Items);
            // The handler runs when the list is data-bound and sets the data source just before
            // the list reads it.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddlDept);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while ddlDept binds and points its DataSource at the System_UserKind code rows from
        /// Web.Lib.MyCode; the list then reads Name and Code from each row.
        /// </summary>
        public void @__DataBindingddlDept(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.List Container = ((WebOA.App.OA.Asset.Adm.List)(@__ctrl.BindingContainer));
            // The grid's department column looks names up in system_UserKind by Code, so the
            // values offered here match the codes that column resolves.
            @__ctrl.DataSource = Web.Lib.MyCode("System_UserKind","");
        }
        
        /// <summary>
        /// The category placeholder, value "*" and marked Selected, which the select turns into
        /// LIKE '%' on Kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the category filter list in ddlKind with the same Name/Code binding and
        /// placeholder-first rule as the department list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlKind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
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
        /// Runs while ddlKind binds; the source comes from WebOA.Lib.MyCode over WebOA_AssetKind
        /// with "RuleRead", the signed-in user's name and 2, so the categories offered can vary
        /// with who is signed in.
        /// </summary>
        public void @__DataBindingddlKind(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.List Container = ((WebOA.App.OA.Asset.Adm.List)(@__ctrl.BindingContainer));
            // A Kind value picked here is matched by prefix against WebOA_Asset.Kind; for example
            // a code "01" also matches rows whose Kind is "0101".
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_AssetKind","","RuleRead",this.User.Identity.Name,2);
        }
        
        /// <summary>
        /// The status placeholder is not marked Selected, yet as the first item it is the one a
        /// drop-down list shows when nothing else is selected, so the Team parameter still starts
        /// as "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*状态";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the status filter list in ddlTeam; its Code values filter WebOA_Asset.Team, the
        /// same column the grid's status column and the row checkbox rule read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTeam() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTeam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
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
        /// Runs while ddlTeam binds and lists WebOA_AssetTeam rows; the select joins that same
        /// table for TeamName, so every listed code can match a row's Team.
        /// </summary>
        public void @__DataBindingddlTeam(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Asset.Adm.List Container = ((WebOA.App.OA.Asset.Adm.List)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_AssetTeam","");
        }
        
        /// <summary>
        /// Builds the keyword box in tbx_Keyword; its tooltip lists the searched fields: asset
        /// number, name, configuration, location and memo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            // One text value feeds five parameters (Num, Name, Spec, Place, Memo), and a row
            // matches if the text occurs anywhere in any one of those columns.
            @__ctrl.ToolTip = "查询条件：资产编号、名称、配置、位置、备注";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search button with no click handler; the postback alone is enough because
        /// changed control parameter values make the grid select again. The filter lists have no
        /// AutoPostBack, so their changes take effect only when this button or another control
        /// posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_Search() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_Search = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btn_Search";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }
        
        /// <summary>
        /// First page-size option; each option's value is a row count that the size list's handler
        /// receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four size options 10, 20, 50 and 100 in order; the grid's starting PageSize of
        /// 20 is among them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control12() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlPageSize";
            // AutoPostBack makes a new selection post back at once and raise SelectedIndexChanged,
            // handled by ddlPageSize_SelectedIndexChanged from List.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control13(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            // Removing the handler before adding it leaves exactly one subscription, so a second
            // run of this builder on the same control would not make the handler fire twice.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// BindingContainer is the pager GridViewRow; its Parent is the grid's inner table and that
        /// table's Parent is the GridView. The list shows the grid's current PageSize, so PageSize
        /// 20 selects "每页20条" (20 per page). PageSize must be 10, 20, 50 or 100, or assigning
        /// SelectedValue throws while the pager binds.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control18() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            // Init and SelectedIndexChanged are each detached then attached so every handler is
            // subscribed once.
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the item whose value equals the grid's zero-based PageIndex: while the third
        /// page is shown, PageIndex is 2 and the value "2" is selected. The list's item values
        /// therefore have to be zero-based page numbers, and one must exist for the current page or
        /// the assignment throws.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        /// <summary>
        /// Previous-page link; the GridView handles "Prev" by going back one page, and on page 0 it
        /// stays on page 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnPrev";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Prev";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "上一页";
            return @__ctrl;
        }
        
        /// <summary>
        /// Next-page link; the GridView handles "Next" by moving forward one page, stopping at the
        /// last one: with 5 pages, PageIndex 4 stays 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Next";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "下一页";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-page link; the GridView handles "Last" by moving to PageCount minus 1, so with 5
        /// pages it goes to PageIndex 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red batch-delete link shown in the pager; it carries the caption "批量删除"
        /// (batch delete) and runs lbtDeleteAll_Click from List on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control23() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The confirm result is returned, so choosing Cancel returns false and stops the
            // postback; only OK lets the click reach the server handler.
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的信息吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <dl class=\"dl\">\r\n                <dt>\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </dt>\r\n                <dd >\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </dd>\r\n            </dl>\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Builds the asset-number label for the first column; its DataBinding handler sets its
        /// text from each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control28() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label from the row's Num value only when a data item is current;
        /// Convert.ToString turns a database null (DBNull) into an empty string.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("Num"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control27(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label1")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Num"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The bindable template pairs the cell builder with the extract method, so the grid
            // can both create the cell and pull its value back out.
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control27))));
            // Header "编 号" (number); SortExpression "Num" lets a header click sort the result set
            // by that column.
            @__ctrl.HeaderText = "编 号";
            @__ctrl.SortExpression = "Num";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbt_Name";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "点击查看详细信息";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the name link's text and its client click for each row. The text is HTML-encoded so
        /// markup in a name shows as plain characters.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
            }
            // The click script is built from Id and Name passed through JavaScriptStringEncode.
            // For Id 42 and name Printer it becomes parent.addTab("AssetPost42","Printer",
            // "OA/Asset/Adm/Post.aspx?id=42", "../Content/Images/web/icon16Modify.png");return
            // false; which opens one tab per asset and never posts back. A name with a double
            // quote is written with a backslash before it, so the string cannot end early.
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"AssetPost" + (System.Web.HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + ("\",\"" + (System.Web.HttpUtility.JavaScriptStringEncode(Eval("Name").ToString()) + ("\", \"OA/Asset/Adm/Post.aspx?id=" + (System.Web.HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\", \"../Content/Images/web/icon16Modify.png\");" +
                            "return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns the link's rendered (HTML-encoded) text under "Name"; the grid also keeps the
        /// raw Name in DataKeys, since Name is one of its key fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control30(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Name")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Name"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control29() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control30))));
            // Header "名 称" (name); sorting uses the Name column from the select.
            @__ctrl.HeaderText = "名 称";
            @__ctrl.SortExpression = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the configuration text from Spec, which is also one of the columns the keyword
        /// searches.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("Spec"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control33(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label3")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Spec"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control33))));
            // Header "配 置" (configuration), sorted by Spec.
            @__ctrl.HeaderText = "配 置";
            @__ctrl.SortExpression = "Spec";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows KindName, the category name brought in by the join to WebOA_AssetKind on Kind =
        /// Code.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control36(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label5")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["KindName"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control36))));
            // Header "分 类" (category), sorted by the Kind code rather than by KindName.
            @__ctrl.HeaderText = "分 类";
            @__ctrl.SortExpression = "Kind";
            // The column is hidden; KindName is still part of every selected row.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label13";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows TeamName from the join to WebOA_AssetTeam, so the cell shows a name rather than
        /// the Team code.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("TeamName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control39(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label13")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["TeamName"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control39))));
            // Header "状 态" (status); the column shows TeamName but sorts by the Team code, so the
            // order follows codes, not names.
            @__ctrl.HeaderText = "状 态";
            @__ctrl.SortExpression = "Team";
            this.@__BuildControl__control41(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control44() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label8";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            return @__ctrl;
        }
        
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Formats Date1 with "{0:d}", the short date pattern of the current culture set
                // before the tree is built.
                @__ctrl.Text = System.Convert.ToString(Eval("Date1", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control43(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label8")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Date1"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control42() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control43), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control43))));
            // Header "起始日期" (start date), sorted by Date1; the 80-pixel width is set on the footer
            // style.
            @__ctrl.HeaderText = "起始日期";
            @__ctrl.SortExpression = "Date1";
            this.@__BuildControl__control45(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control48() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label9";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            return @__ctrl;
        }
        
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Formats Date0 as a short date in the current culture, the same way as the start
                // date.
                @__ctrl.Text = System.Convert.ToString(Eval("Date0", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control47(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label9")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Date0"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control46() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control47))));
            // Header "终止日期" (end date), sorted by Date0.
            @__ctrl.HeaderText = "终止日期";
            @__ctrl.SortExpression = "Date0";
            this.@__BuildControl__control49(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label10";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other cells this one has no data-item guard and runs a lookup per row: it
        /// asks Web.Lib.GetField for the Name in system_UserKind whose Code equals the row's Dept.
        /// Single quotes in the code are doubled before it goes into the condition, so a Dept of
        /// O'K becomes Code='O''K'.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Web.Lib.GetField("system_UserKind", "Name", "Code=\'"+System.Convert.ToString(Eval("Dept")).Replace("\'", "\'\'")+"\'"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control50() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // No extract method is given, so this column adds nothing when the grid collects row
            // values.
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), null)));
            // Header "使用部门" (department in use), sorted by the Dept code, not by the name shown.
            @__ctrl.HeaderText = "使用部门";
            @__ctrl.SortExpression = "Dept";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label11";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            return @__ctrl;
        }
        
        public void @__DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Shows the Place text, one of the columns the keyword searches.
                @__ctrl.Text = System.Convert.ToString(Eval("Place"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control54(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label11")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Place"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control53() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control54))));
            // Header "所在位置" (location), sorted by Place.
            @__ctrl.HeaderText = "所在位置";
            @__ctrl.SortExpression = "Place";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label15";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            return @__ctrl;
        }
        
        public void @__DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Shows the Tel value as plain text.
                @__ctrl.Text = System.Convert.ToString(Eval("Tel"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control57(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label15")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Tel"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control56() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control57), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control57))));
            // Header "联系电话" (phone), sorted by Tel; the 65-pixel width is set on the footer style.
            @__ctrl.HeaderText = "联系电话";
            @__ctrl.SortExpression = "Tel";
            this.@__BuildControl__control59(@__ctrl.FooterStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control62() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label12";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            return @__ctrl;
        }
        
        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Months here is the select's computed value: the stored Months minus DATEDIFF in
                // months from Date1 to now, which counts month boundaries crossed. A stored 36
                // with Date1 fourteen calendar months back shows 22, and it goes below zero once
                // more months have passed than were stored.
                @__ctrl.Text = System.Convert.ToString(Eval("Months"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control61(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label12")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                extractedValues["Months"] = ((object)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control60() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control61))));
            // Header "剩余寿命(月)" (remaining life in months); sorting uses the computed Months alias,
            // so it orders by remaining life, not by the stored value.
            @__ctrl.HeaderText = "剩余寿命(月)";
            @__ctrl.SortExpression = "Months";
            this.@__BuildControl__control63(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header select-all checkbox; its onclick calls the client function CheckAll
        /// with this checkbox, and the tooltip reads select all / select none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control66() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Builds the per-row checkbox with ID cbxCheck, which code can find in each data row by
        /// that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control68() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            return @__ctrl;
        }
        
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Enables the box only when the row's Team is exactly "0000"; any other code, such as
            // "0001", renders a disabled box that cannot be ticked in the browser.
            @__ctrl.Enabled = ((bool)((Eval("Team").ToString() == "0000")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The select column uses a plain header template holding the select-all box and a bindable
        /// item template without an extract method; cells are centered and 20 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control64() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65))));
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67), null)));
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control69(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve columns in display order; by index they are Num 0, Name 1, Spec 2,
        /// hidden Kind 3, status 4, start 5, end 6, department 7, location 8, phone 9, remaining
        /// months 10 and select 11, and row cells follow the same indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Footer row CSS class; the per-column footer widths above apply within this style.
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            // Sets the numeric pager's button count to 50; paging here is driven by the pager
            // template's controls.
            @__ctrl.PageButtonCount = 50;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header row CSS class.
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Every second data row gets this CSS class; the other rows keep the grid's default
            // row style.
            @__ctrl.CssClass = "grid0_even";
        }
        
        /// <summary>
        /// Builds the grid, stores it in GridView1 and gives it its templates, columns, styles and
        /// handlers before it joins the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The custom pager template replaces the built-in page links, so all paging goes
            // through the lists and links it contains.
            @__ctrl.PagerTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11))));
            @__ctrl.EmptyDataTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24))));
            @__ctrl.ID = "GridView1";
            // Only the twelve declared columns appear; no columns are made from the result fields.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "grid";
            // Id and Name of each row are kept in DataKeys. On delete, the key Id passes through
            // OldValuesParameterFormatString "original_{0}" to become original_Id, the parameter
            // the DELETE statement uses.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Name"};
            // Linking by DataSourceID makes the grid select and bind on its own when it needs
            // data, so no explicit DataBind call is needed for the grid.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Sorting and paging work through the data source; a header click or a Page command
            // changes the sort or page index and leads to a new select.
            @__ctrl.AllowSorting = true;
            @__ctrl.AllowPaging = true;
            // The starting page size must be one of the page-size list's values (10, 20, 50 or
            // 100) for the pager to bind.
            @__ctrl.PageSize = 20;
            this.@__BuildControl__control25(@__ctrl.Columns);
            this.@__BuildControl__control70(@__ctrl.FooterStyle);
            this.@__BuildControl__control71(@__ctrl.PagerSettings);
            this.@__BuildControl__control72(@__ctrl.HeaderStyle);
            this.@__BuildControl__control73(@__ctrl.AlternatingRowStyle);
            // GridView1_DataBound from List runs after each bind of the grid, once rows and pager
            // exist.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// The delete key parameter, typed Int32, so the Id value is converted to an integer before
        /// the DELETE runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control75() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control77() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlDept";
            @__ctrl.Name = "Dept";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control78() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlKind";
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control79() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlTeam";
            @__ctrl.Name = "Team";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control80() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            // ConvertEmptyStringToNull false keeps an empty keyword as '' so '%' + '' + '%' is
            // '%%' and matches any non-null Num. As a null, the concatenation would give NULL
            // under SQL Server's default rule and this branch would match no row.
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Num";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control81() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Name";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control82() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Spec";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control83() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Place";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control84() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Memo";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight select parameters; SqlDataSource binds them to the @-names in the select
        /// by name, so each Name must match its placeholder exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ControlParameter @__ctrl4 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ControlParameter @__ctrl5 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ControlParameter @__ctrl6 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ControlParameter @__ctrl7 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ControlParameter @__ctrl8 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Builds the SQL data source, stores it in SqlDataSource1 and sets the delete and select
        /// commands, their parameters, the connection string and the handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Deletes one asset row by its key; the value comes from the grid's data key for the
            // row being deleted.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Asset] WHERE [Id] = @original_Id";
            // Maps a key name to its delete parameter by inserting it into "original_{0}", so Id
            // becomes original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Each of the five OR branches repeats the Dept, Kind and Team prefix filters, where
            // "*" becomes '' and matches all, and adds a substring test on one of Num, Name, Spec,
            // Memo or Place. A row is returned when all three filters pass and the keyword occurs
            // in at least one of those columns. Only Dept is wrapped in ISNULL, so a null
            // department still passes an empty filter, while the inner joins keep only rows whose
            // Kind and Team exist in their code tables.
            @__ctrl.SelectCommand = "SELECT WebOA_Asset.Id, WebOA_Asset.Num, WebOA_Asset.Name, WebOA_Asset.Spec, WebOA_Asset.Date1, WebOA_Asset.Date0, WebOA_Asset.Dept, WebOA_Asset.Place, WebOA_Asset.Kind, WebOA_Asset.Team, WebOA_Asset.Tel, WebOA_Asset.Months - DATEDIFF(m, WebOA_Asset.Date1, GETDATE()) AS Months, WebOA_AssetKind.Name AS KindName, WebOA_AssetTeam.Name AS TeamName FROM WebOA_Asset INNER JOIN WebOA_AssetKind ON WebOA_Asset.Kind = WebOA_AssetKind.Code INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = WebOA_AssetTeam.Code WHERE (ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Num LIKE '%' + @Num + '%' OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Name LIKE '%' + @Name + '%' OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Spec LIKE '%' + @Spec + '%'  OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Memo LIKE '%' + @Memo + '%'  OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Place LIKE '%' + @Place + '%')";
            // Keeps the data source's own state out of the page's view state; the grid's view
            // state is set separately.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control74(@__ctrl.DeleteParameters);
            this.@__BuildControl__control76(@__ctrl.SelectParameters);
            // Reads the "ConnWebOA" connection string from configuration each time the tree is
            // built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // SqlDataSource1_Selected from List runs after each select, with the command and the
            // number of rows returned; SqlDataSource1_Init runs when the data source initializes.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, stores it in form1 and adds its children in markup order: the form bar
        /// with the label, new link, three lists, keyword box and search button, then the grid,
        /// then the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt class=\"pct10\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTotal();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt>\r\n                "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControllbtNew();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlDept();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlKind();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControlddlTeam();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtn_Search();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The data source sits in the same naming container as the grid and the filter
            // controls, so DataSourceID and each ControlParameter's ControlID resolve by plain ID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: the doctype and html literals, the head, the body with the form,
        /// then the closing literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_oa_asset_adm_list_aspx @__ctrl) {
            // Culture is set before any control is created, so every CurrentCulture conversion and
            // the "{0:d}" date format use the culture chosen here.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Runs the base setup, points literal output at the shared string resource, builds the
        /// tree, adds the file dependencies, then turns on request validation. The statics must
        /// already hold their values, which the constructor ensures.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_asset_adm_list_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_oa_asset_adm_list_aspx.@__fileDependencies);
            // Turns on request validation, so form, query and cookie values read later in the
            // request are checked for markup-like input and a bad value throws when read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to tie view state to this page's
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 551942911;
        }
        
        /// <summary>
        /// Hands request handling to the base page, which runs the page life cycle over the tree
        /// built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
