/*
 * Builds the server-side control tree for a page that lists rows of WebOA_Affair. The rows are
 * filtered by a date range, an affair kind and one keyword, and shown in a sortable, paged grid
 * where the user can tick rows and recall them. FrameworkInitialize sets the shared string
 * resource first and then assembles the head, the search bar, the GridView and the SqlDataSource.
 * The search controls feed the data source's select parameters by control ID, and the grid reaches
 * the data source by ID, so renaming any of these IDs breaks the link. Per-row content is filled
 * in DataBinding handlers through Eval, and bindable templates pull edited values back out for the
 * update and delete commands. Handlers such as Date1_Init, lbtRecall_Click and CanRecall come from
 * the Worked base class.
 */
namespace ASP
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Web;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// Page handler class for Worked.aspx. It inherits the control fields and event handlers from
    /// Worked. IRequiresSessionState makes session state load for every request it serves, and
    /// IHttpHandler lets it serve requests directly through ProcessRequest.
    /// </summary>
    public class app_oa_affair_worked_aspx : WebOA.App.OA.Affair.Worked, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Flag shared by all instances. The first constructor call finds it false, fills the two
        /// static fields below and sets it, so later instances reuse those values instead of
        /// reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page-wide string resource. FrameworkInitialize passes it to SetStringResourcePointer so
        /// resource-based literals, such as the one appended to the head, can be read from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on. It is built once and registered on every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_affair_worked_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Worked.aspx";
            if ((ASP.app_oa_affair_worked_aspx.@__initialized == false)) {
                ASP.app_oa_affair_worked_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Affair/Worked.aspx";
                ASP.app_oa_affair_worked_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.app_oa_affair_worked_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The direct cast assumes Context.Profile is a
        /// DefaultProfile and throws InvalidCastException if it is some other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax. As with Profile, the cast
        /// throws if the application instance is not of that class.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(app_oa_affair_worked_aspx @__ctrl)
        {
            this.InitializeCulture();
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            
global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
@__ctrl.AddParsedSubObject(@__ctrl2);

            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            
global::System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlform1();
@__ctrl.AddParsedSubObject(@__ctrl3);

            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The literal's content is read from the shared string resource rather than stored
            // inline. Reordering FrameworkInitialize so the tree is built before
            // SetStringResourcePointer would break this call.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(116553, 3030, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_Kind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control6(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddl_Kind);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when ddl_Kind is data-bound and supplies its source. The query returns top-level
        /// kinds (ParentId = 0) that have Censor = 1, sorted by Name. Their items are appended
        /// after the static "*" item.
        /// </summary>
        public void @__DataBindingddl_Kind(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Affair.Worked Container;
            Container = ((WebOA.App.OA.Affair.Worked)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Censor = 1 ORDER BY Name");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "搜索关键字：";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：事务单号、编号、主题、创建人或备注";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            @__ctrl.CssClass = "noPrint";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control9() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control10(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Walks from the dropdown's binding container, the pager row, through its parent table up
        /// to the GridView (two Parent steps) and selects the item whose value equals the current
        /// PageSize as text. With the initial PageSize of 20 this selects the "20" item. If a
        /// change to the grid's nesting adds or removes a parent level, the cast to GridView fails.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control15() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the item whose value equals the grid's PageIndex, which is zero-based. The first
        /// page looks for "0" and the third page for "2", so item values must follow zero-based
        /// numbering for the selection to land.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control17() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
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
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control18() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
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
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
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
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtPrint";
            @__ctrl.OnClientClick = "window.print();return false;";
            @__ctrl.Text = "打印列表";
            @__ctrl.CssClass = "left";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtRecall";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.OnClientClick = "return confirm(\'您确定要撤回办理选择的事务吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("撤回办理"));
            @__ctrl.Click -= new System.EventHandler(this.lbtRecall_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtRecall_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <dl class=""dl"">
                    <dt>
                        "));
            
global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control9();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control15();
@__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control16();
@__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control17();
@__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control18();
@__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control19();
@__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </dt>
                    <dd >
                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control20();
@__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control21();
@__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </dd>
                </dl>
            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Replaces the default numeric pager with the template built by
            // __BuildControl__control8. All paging therefore goes through the dropdowns and the
            // Page-command links in that template.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Subject",
                    "Team",
                    "Title",
                    "Comment"};
            // The grid selects through SqlDataSource1 by ID, so it rebinds automatically when
            // paging, sorting or the data source's parameters change. The ID has to match the data
            // source added later in the form.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            this.@__BuildControl__control22(@__ctrl.Columns);
            // The style builders below only assign CSS classes, plus bold text for the header. The
            // pager gets noPrint like the other parts of the page that are not the list itself.
            this.@__BuildControl__control65(@__ctrl.PagerStyle);
            this.@__BuildControl__control66(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control67(@__ctrl.EditRowStyle);
            this.@__BuildControl__control68(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control69(@__ctrl.FooterStyle);
            this.@__BuildControl__control70(@__ctrl.HeaderStyle);
            this.@__BuildControl__control71(@__ctrl.RowStyle);
            this.@__BuildControl__control72(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound runs after each binding of the grid. Remove-then-add keeps it
            // subscribed exactly once.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The WHERE clause holds four OR'ed groups. Each group repeats the same date and kind
            // tests and adds one keyword test: Url contains the keyword, OrderNo contains it, Id
            // LIKE the keyword with no wildcards, or AddresserText+Subject contains it.
            // DateDiff(day, ...) counts calendar-day boundaries, so a row sent any time on the
            // Date1 or Date2 day is inside the range. For example, keyword "42" matches Id 42
            // exactly but not 142, while it matches any OrderNo containing 42.
            @__ctrl.SelectCommand = "SELECT Id, Kind, Team, Subject, Url, Title, OrderNo, RecipientsText, AddresserText" +
                ", SendTime, Comment, ViewAmount, RuleReadText, Censor FROM WebOA_Affair WHERE (" +
                "(DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AN" +
                "D Kind = REPLACE(@Kind, \'*\', Kind) AND (Url LIKE \'%\' + @Url + \'%\') OR (DateDiff(" +
                "day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = RE" +
                "PLACE(@Kind, \'*\', Kind) AND (OrderNo LIKE \'%\' + @OrderNo + \'%\') OR (DateDiff(day," +
                "@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLAC" +
                "E(@Kind, \'*\', Kind) AND (Id LIKE @Id) OR (DateDiff(day,@Date1,SendTime) >= 0) AND " +
                "(DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (Add" +
                "resserText + Subject LIKE \'%\' + @Subject + \'%\'))";
            // Deletes a single row by original_Id, which the grid fills from the row's Id data
            // key.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Updates only Subject. The new value comes from the Subject the lbtSubject template
            // extracts, and the row is chosen by original_Id.
            @__ctrl.UpdateCommand = "UPDATE WebOA_Affair SET Subject = @Subject WHERE Id = @original_Id";
            // Lets the select run even when some parameters are null. An empty keyword turns Url,
            // OrderNo and Id into null, so under SQL Server's default null concatenation '%' +
            // NULL + '%' is NULL and those branches match nothing. Subject keeps the empty string,
            // giving '%%', which matches every row whose AddresserText+Subject is not null. An
            // empty date box also becomes null, and DateDiff with a null argument yields null, so
            // no row passes the date tests.
            @__ctrl.CancelSelectOnNullParameter = false;
            // Keeps no view state for the data source, so its commands and parameters come from
            // this builder on every request.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control73(@__ctrl.SelectParameters);
            this.@__BuildControl__control81(@__ctrl.DeleteParameters);
            this.@__BuildControl__control83(@__ctrl.UpdateParameters);
            // Reads the connection string named ConnWebOA from the application's configuration
            // each time the control tree is built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // SqlDataSource1_Selected runs after each select and receives the command status, for
            // example the affected row count. It is attached once.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            // SqlDataSource1_Init runs when the data source initializes, before any select, and is
            // attached once.
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Before every submit, calls popup on the parent window with this frame's window and
            // then returns true so the submit goes ahead. This expects the page to be shown inside
            // a frame whose parent page defines popup; at the top level window.frameElement is
            // null and the script fails.
            @__ctrl.Attributes["onsubmit"] = "parent.popup(window.frameElement.contentWindow);return true;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <dl class=""dl form_bar"">
            <dt>"));
            
global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbl_Total();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</dt>
            <dd>
                从"));
            
global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlDate1();
@__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            
global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlDate2();
@__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                　"));
            
global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddl_Kind();
@__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                　"));
            
global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel13();
@__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbx_Keyword();
@__parser.AddParsedSubObject(@__ctrl6);

            
global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtnSearch();
@__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            
// The grid is added before its data source. Binding is resolved by DataSourceID when the grid
// needs data, not at this point in the build.
global::System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlGridView1();
@__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n        "));
            
global::System.Web.UI.WebControls.SqlDataSource @__ctrl9 = this.@__BuildControlSqlDataSource1();
@__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the head's trailing literal is read from
            // this resource.
            this.SetStringResourcePointer(ASP.app_oa_affair_worked_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_oa_affair_worked_aspx.@__fileDependencies);
            // Turns on request validation for the request's input collections. Posted or query
            // values that look like markup then raise an exception when they are read, not at this
            // point.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1467718977;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl11);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control23() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "单号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            this.@__BuildControl__control24(@__ctrl.HeaderStyle);
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control26() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "事务编号";
            @__ctrl.SortExpression = "OrderNo";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control29));
            @__ctrl.HeaderText = "主题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control30();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a client call that opens a tab. For Id 42 it produces
        /// parent.addTab("AffairView42","浏览：&lt;subject&gt;",
        /// "OA/Affair/View.aspx?Id=42&amp;pre=1", "");. The subject is JavaScript-encoded so quotes
        /// in it cannot break the string, and the Id is inserted as text. The link text is set only
        /// when a data item is present. Note that Eval("Subject").ToString() throws on a null item.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"AffairView" + (Eval("Id").ToString()
                            + ("\",\"浏览：" + (System.Web.HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString()) + ("\", \"OA/Affair/View.aspx?Id=" + (Eval("Id").ToString() + "&pre=1\", \"\")" + ";")))))), System.Globalization.CultureInfo.CurrentCulture);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control29(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton target;
            target = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtSubject")));
            System.Collections.Specialized.OrderedDictionary dataValues;
            dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dataValues["Subject"] = target.Text;
            }
            return dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control31() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Url";
            @__ctrl.HeaderText = "备注";
            @__ctrl.SortExpression = "Url";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control33));
            @__ctrl.HeaderText = "状态";
            @__ctrl.SortExpression = "Title";
            this.@__BuildControl__control37(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control34();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControl__control35();
@__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl__control36();
@__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control34() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtTitle";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'审批情况\',\'<span id=\\\'spnOpinion\\\'/>\'" +
                ",null,0,400,440);getOpinion();return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Colors the Title black when Team is "0000" or "9999" and red otherwise. Eval's property
        /// lookup ignores case, so "team" reads the Team column. The tooltip formats RecipientsText
        /// as "待办人员：{0}", so a value of "张三" shows as 待办人员：张三. Title text is set only when a data
        /// item is present.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.ForeColor = ((Eval("team").ToString() == "0000") 
                        || (Eval("team").ToString() == "9999"))
                        ? System.Drawing.Color.FromName("Black")
                        : System.Drawing.Color.FromName("Red");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.ToolTip = System.Convert.ToString(Eval("RecipientsText", "待办人员：{0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control35() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Comment as text. A null value yields an empty string through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control36() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfTeam";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Team as text into the hidden field's value.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control33(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton target;
            target = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtTitle")));
            System.Collections.Specialized.OrderedDictionary dataValues;
            dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dataValues["Title"] = target.Text;
            }
            return dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control39));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control41));
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";
            this.@__BuildControl__control43(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control40();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows ViewAmount and sets a hover script listing the viewers from RuleReadText. The text
        /// is set only when a data item exists, while the hover attribute is set on every binding.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.Attributes["onmouseover"] = FormatViewersTip(Eval("RuleReadText"));
        }
        
        /// <summary>
        /// Turns the viewer list into an onmouseover script. Null or DBNull gives an empty string,
        /// so the attribute ends up empty. Otherwise the text is JavaScript-encoded and embedded in
        /// a tip call. For example, "A,B" becomes parent.tip(window.frameElement.contentWindow,
        /// this, "浏览者：A,B").
        /// </summary>
        private static string FormatViewersTip(object viewers) {
            if (viewers == null || viewers is System.DBNull) {
                return string.Empty;
            }
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")", System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(viewers, System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control39(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary dataValues;
            dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dataValues["ViewAmount"] = target.Text;
            }
            return dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control42();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit-mode label: the ViewAmount text when a data item exists, plus
        /// the viewer tip on hover.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.Attributes["onmouseover"] = FormatViewersTip(Eval("RuleReadText"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control41(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary dataValues;
            dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dataValues["ViewAmount"] = target.Text;
            }
            return dataValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "创建人";
            @__ctrl.SortExpression = "AddresserText";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control45(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "创建日期";
            @__ctrl.SortExpression = "SendTime";
            @__ctrl.DataFormatString = "{0:d}";
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            @__ctrl.HeaderText = "打印表单";
            this.@__BuildControl__control51(@__ctrl.HeaderStyle);
            this.@__BuildControl__control52(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control50();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control50() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtPrint";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "打印表单";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval with a format inserts the row's Id into the script. For Id 42 it produces
        /// parent.printf(window.frameElement.contentWindow,
        /// "View.aspx?id=42&amp;pre=1&amp;prn=1");return false;, and the trailing return false
        /// stops the postback.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = System.Convert.ToString(Eval("Id", "parent.printf(window.frameElement.contentWindow, \"View.aspx?id={0}&pre=1&prn=1\");return false;"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control53() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54), null);
            @__ctrl.HeaderText = "缓办";
            @__ctrl.SortExpression = "Censor";
            this.@__BuildControl__control56(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control55();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control55() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCensor";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Convert.ToBoolean(Censor) true gives an empty cell and false gives "√".
        /// Convert.ToBoolean throws on DBNull, so every row needs a Censor value for the grid to
        /// bind.
        /// </summary>
        public void @__DataBinding__control55(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Convert.ToBoolean(Eval("Censor")) ? "" : "√", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control57() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control58));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60), null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control62(@__ctrl.ControlStyle);
            this.@__BuildControl__control63(@__ctrl.HeaderStyle);
            this.@__BuildControl__control64(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control59();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control59() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            @__ctrl.Attributes["onclick"] = "CheckAll(this)";
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control61();
@__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control61() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            return @__ctrl;
        }
        
        /// <summary>
        /// The box is enabled only when every test passes, checked left to right: ViewAmount is
        /// "0", Team differs from Kind, Team is not "9999", Title contains none of 【撤回】, 【退回】 or
        /// 【返回】, and CanRecall accepts the Comment. Because &amp;&amp; short-circuits, CanRecall
        /// runs only for rows that passed the earlier tests. A DBNull field stringifies to an empty
        /// string. For example, a row with ViewAmount 3 is disabled, and so is any Title starting
        /// with 【退回】.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (((((((((((Eval("ViewAmount").ToString() == "0") 
                        && (Eval("Team").ToString() != Eval("Kind").ToString()))) 
                        && (Eval("Team").ToString() != "9999"))) 
                        && (!Eval("Title").ToString().Contains("【撤回】") 
                            && (!Eval("Title").ToString().Contains("【退回】") 
                            && !Eval("Title").ToString().Contains("【返回】")))) 
                        && CanRecall(Eval("Comment").ToString()))))));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(global::System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control74() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control75() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control76() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddl_Kind";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control77() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "Url";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control78() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control79() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "OrderNo";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control80() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "Id";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control81(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control82() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control85();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control84() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control85() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
