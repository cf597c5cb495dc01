/*
 * Builds the affair administration list page: a search bar with a date range, a kind list and one
 * keyword box, a paged and sortable grid of WebOA_Affair rows, and a SQL data source that selects,
 * updates and deletes those rows. The constructor loads shared static data once, then
 * FrameworkInitialize builds the control tree, with each builder method creating one control,
 * setting its properties and wiring handlers inherited from Adm. Search controls feed the data
 * source's select parameters, the grid binds to that source by ID, and each row's DataBinding
 * handlers read the current row through Eval. Client script in rows and the pager calls functions
 * on the parent window, while paging and batch actions post back.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// app_oa_affair_adm_adm_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class app_oa_affair_adm_adm_aspx : WebOA.App.OA.Affair.Adm.Adm, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// app_oa_affair_adm_adm_aspx constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_affair_adm_adm_aspx() {
            // Setting the app-relative path gives the page a location for resolving relative URLs,
            // such as the stylesheet hrefs that climb four folders and the ~/ image path of the
            // recipients button.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Adm/Adm.aspx";
            // The three static fields are shared by every instance of the page type. Only the
            // first constructed instance finds the flag false and loads them; every later instance
            // skips this block and reuses the stored values.
            if ((global::ASP.app_oa_affair_adm_adm_aspx.@__initialized == false)) {
                // The string resource holds blocks of static markup. FrameworkInitialize hands it
                // to the page before the tree is built, and the head builder reads literal text
                // from it.
                global::ASP.app_oa_affair_adm_adm_aspx.@__stringResource = this.ReadStringResource();
                // Adm.aspx is registered as a dependency of the page. The wrapped list is kept
                // statically and attached to each instance in FrameworkInitialize.
                global::ASP.app_oa_affair_adm_adm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/App/OA/Affair/Adm/Adm.aspx"});
                // The flag is set only after both shared values are stored, so a later instance
                // never sees the flag without them.
                global::ASP.app_oa_affair_adm_adm_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. A profile object of any other type
            // makes the cast throw InvalidCastException.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the request's application instance to the global_asax type. Another
            // application class would make this cast throw InvalidCastException.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element. The head builder adds it as the first child of head,
        /// ahead of the stylesheet links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link to the site's main stylesheet. The href climbs four folders, from
        /// App/OA/Affair/Adm up to the root, to reach the content folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second stylesheet link. The head adds it after the main one, so its rules come
        /// later in the cascade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: title, main stylesheet, second stylesheet, then a
        /// block of static markup. The markup block is read from the string resource, so
        /// SetStringResourcePointer must already have run. FrameworkInitialize calls it before
        /// building the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The static head markup is not stored as an inline string. The first two arguments
            // locate the block within the page's string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(230572, 3035, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label at the start of the search bar and stores it in the lbl_Total field.
        /// No text is set here, so the label is empty until other code assigns its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingDate1);
            // Removing the handler before adding it means Date1_Init can never be attached twice.
            // On a newly created control the removal has no effect.
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the start box from the current data item's SendTime, formatted with the current
        /// culture. This happens only when the page reports a data item; otherwise Text keeps its
        /// posted or initial value.
        /// </summary>
        public void @__DataBindingDate1(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            WebOA.App.OA.Affair.Adm.Adm Container;
            Container = ((WebOA.App.OA.Affair.Adm.Adm)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("SendTime"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingDate2);
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same rule as the start box. SendTime is copied into the end box only when a
        /// data item is present, so a postback without one keeps the user's entry.
        /// </summary>
        public void @__DataBindingDate2(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            WebOA.App.OA.Affair.Adm.Adm Container;
            Container = ((WebOA.App.OA.Affair.Adm.Adm)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("SendTime"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the kind filter. AutoPostBack makes a change of selection post back at once. Each
        /// item shows Name and carries Code as its value, and that Code becomes the SelectedValue
        /// read by the Kind select parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_Kind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            // Bound rows are appended after any items already in the list instead of replacing
            // them. Each further DataBind therefore adds the query's rows again.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddl_Kind);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns the data source inside DataBinding. A list reads its data source only after this
        /// event is raised, so the table fetched here is what gets bound. The query returns
        /// top-level kinds (ParentId = 0) that also meet the condition built by Web.Lib.MyRule for
        /// the signed-in user name, sorted by Name.
        /// </summary>
        public void @__DataBindingddl_Kind(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.OA.Affair.Adm.Adm Container;
            Container = ((WebOA.App.OA.Affair.Adm.Adm)(@__ctrl.BindingContainer));
            // The text returned by MyRule is spliced directly after AND and before ORDER BY. It
            // must therefore be a complete SQL boolean expression, or the statement will not
            // parse.
            @__ctrl.DataSource = WebOA.Lib.GetTable((("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND " + Web.Lib.MyRule("RuleManage", this.User.Identity.Name, 1)) 
                            + "  ORDER BY Name"));
        }
        
        /// <summary>
        /// Creates the static caption shown before the keyword box. Its text is fixed here and
        /// never bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "搜索关键字：";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single keyword box. Its Text feeds four select parameters: Url, Subject,
        /// OrderNo and Id. One entry is therefore tested against the remark, the recipients plus
        /// subject, the order number and the id. The tooltip lists those fields for the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：事务单号、编号、主题、待办人或备注";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// No click handler is attached to the search button; it only posts back. On that postback,
        /// control parameters whose values changed mark the data source as changed, and the grid
        /// then selects again with the new dates, kind and keyword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            @__ctrl.CssClass = "noPrint";
            return @__ctrl;
        }
        
        /// <summary>
        /// The page-size items carry numeric text values. ddlPageSize selects among them by
        /// comparing against the grid's PageSize converted to a string, so each value must be the
        /// plain number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four page sizes in ascending order: 10, 20, 50, 100. The grid starts with
        /// PageSize 20, the second item. These are the only sizes the page-size list can select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the page-size list inside the pager template, so each pager row gets its own
        /// instance. TemplateControl is set to the page so that skins and the base class's
        /// SelectedIndexChanged handler resolve against it. AutoPostBack sends a new choice to the
        /// server at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control7() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            // The items are added while the control is being built, before its DataBinding event
            // sets SelectedValue. The selection can therefore find a matching item.
            this.@__BuildControl__control8(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The binding container is the pager row. Its parent is the grid's inner table, and that
        /// table's parent is the GridView, hence Parent.Parent. With PageSize 50, the text "50"
        /// selects the third item. A PageSize outside 10, 20, 50 and 100 makes the SelectedValue
        /// assignment throw ArgumentOutOfRangeException.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the page-index list. Unlike the page-size list, no items are added in this
        /// builder. Init, DataBinding and SelectedIndexChanged are wired to handlers, and
        /// AutoPostBack posts a new choice at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control13() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the item whose value is the grid's PageIndex, which is zero-based. The first
        /// page therefore selects value "0", and the fifth page selects "4".
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// CommandName "Page" with the arguments First, Prev, Next and Last are the GridView's own
        /// paging commands. When one of these links posts back, the grid itself changes PageIndex
        /// and rebinds. CausesValidation is false, so paging never waits on validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control14() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        /// <summary>
        /// The Prev argument asks the grid to move one page back from the current PageIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control15() {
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
        
        /// <summary>
        /// The Next argument asks the grid to move one page forward from the current PageIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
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
        
        /// <summary>
        /// The Last argument moves the grid to its final page, which the grid derives from the row
        /// count and the PageSize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control17() {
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
        
        /// <summary>
        /// This link works only on the client. It opens the browser's print dialog and then returns
        /// false, which cancels the postback a LinkButton would otherwise make.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control18() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtPrint";
            @__ctrl.OnClientClick = "window.print();return false;";
            @__ctrl.Text = "打印列表";
            @__ctrl.CssClass = "left";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the batch "defer handling" link. The confirm dialog returns false on Cancel,
        /// which stops the postback. OK lets the postback run lbtDraft_Click on the server. The
        /// caption is added as a literal child rather than through Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDraft";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.OnClientClick = "return confirm(\'您确定要暂缓办理选择的事务吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("暂缓办理"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDraft_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDraft_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Builds the batch delete link, shown in red. As with the defer link, confirm must
            // return true for the postback to reach lbtDelete_Click. The caption is a literal
            // child.
            @__ctrl.ID = "lbtDelete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的事务吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDelete_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDelete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the pager row with a two-part layout. The dt holds the size and index lists and
        /// the four navigation links. The dd holds print, defer and delete, separated by
        /// non-breaking spaces. Because the batch actions sit in the pager, they render only where
        /// the grid shows its pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                         "));
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                         "));
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Marks the Id column's header cell with the noPrint class, the same class used by the
        /// pager and the select column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Centers the Id cells, fixes their width at 35 pixels and gives them the noPrint class,
        /// matching the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Builds the Id column. It is read-only, hidden in insert mode and sorted by Id. Its style
        /// helpers are applied to HeaderStyle and ItemStyle after the field properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "单号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            this.@__BuildControl__control23(@__ctrl.HeaderStyle);
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes the order-number cells at 100 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "事务编号";
            @__ctrl.SortExpression = "OrderNo";
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label used by the subject column's edit template. The label shows the subject
        /// as plain text, where the item template shows it as a link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Subject into the label when a data item is present. The BindingContainer cast to
        /// IDataItemContainer assumes the label sits inside a grid row.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Instantiates the edit template for the subject cell: the label wrapped in whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Reads the subject back from the edit-mode label for two-way binding. When the label
        /// cannot be found, the dictionary is returned empty rather than with a null entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control28(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblSubject")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["Subject"] = @__ctrl.Text;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Builds the subject link used in normal rows. Its behaviour comes entirely from its
        /// DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a client click that opens a tab in the parent window and returns false, so no
        /// postback occurs. For Id 42 and Subject A"B the script is
        /// parent.addTab("AffairView42","浏览：A\"B", "OA/Affair/View.aspx?Id=42", "").
        /// JavaScriptStringEncode escapes the quote. Unlike Text, the click script is built on
        /// every binding, so the row must supply Id and Subject. A DBNull subject becomes an empty
        /// string through ToString.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"AffairView" 
                                + this.Eval("Id").ToString() + "\",\"浏览：" 
                                + System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString()) + "\", \"OA/Affair/View.aspx?Id=" 
                                + this.Eval("Id").ToString() + "\", \"\");return false;"), System.Globalization.CultureInfo.CurrentCulture);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Instantiates the subject cell's item template, which holds the link in place of the
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Extracts Subject from the link's Text. This is the extractor used when the row is not in
        /// edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control30(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtSubject")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["Subject"] = @__ctrl.Text;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Builds the subject column with two templates: a label when editing and a link otherwise.
        /// Both bind Subject and both extract it back. Sorting uses Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control28), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control28));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control30), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control30));
            @__ctrl.HeaderText = "主题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the attachment cells to 30 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Binds the attachment column to the query's FileSize alias. That value is the ten
        /// per-file sizes added together and passed through dbo.MaxUnit. In SQL, a NULL in any one
        /// of the ten sizes makes the whole sum NULL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control32() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "fileSize";
            @__ctrl.HeaderText = "附件";
            @__ctrl.SortExpression = "FileSize";
            this.@__BuildControl__control33(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control34() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Url";
            @__ctrl.HeaderText = "备注";
            @__ctrl.SortExpression = "Url";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status link. On click it asks the parent window to open a popup whose content
        /// is an empty span with id spnOpinion, calls getOpinion(), and returns false to cancel the
        /// postback. In the C# literal, \\\' emits \' so the span's id quotes survive inside the
        /// single-quoted JavaScript string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control37() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtTitle";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'审批情况\',\'<span id=\\\'spnOpinion\\\'/" +
                ">\',null,0,400,440);getOpinion();return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Colors the status text black when team is "0000" or "9999", and red for any other value.
        /// For example, "0102" is red, and a DBNull team becomes "" and is also red. Text shows
        /// Title. The tooltip is built with the format overload of Eval, which returns an empty
        /// string when RecipientsText is null or DBNull instead of showing the prefix alone.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.ForeColor = (((this.Eval("team").ToString() == "0000") 
                        || (this.Eval("team").ToString() == "9999")) ? System.Drawing.Color.FromName("Black") : System.Drawing.Color.FromName("Red"));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText", "待办人员：{0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keeps the row's Comment in a hidden input, so the value is present in the rendered row
        /// without being displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control38() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Keeps the row's Team in a hidden input beside the status link. The value is stored as
        /// text exactly as Eval converts it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control39() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfTeam";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the status cell in a fixed order: the link, then the Comment hidden field, then
        /// the Team hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Extracts only Title from the status cell. The two hidden fields are never read back, so
        /// Comment and Team do not take part in updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control36(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbtTitle")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["Title"] = @__ctrl.Text;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Gives status cells green text, centered, at 160 pixels. The link's own ForeColor, set
        /// during binding, is an inline style and wins over the cell color for the link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the status column with an item template only. Sorting on this column orders rows
        /// by Title, the value the link displays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control36), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control36));
            @__ctrl.HeaderText = "状态";
            @__ctrl.SortExpression = "Title";
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the recipients text box. Readonly_Init runs on Init. TextChanged fires on a
        /// postback when the posted text differs from the text saved in view state, and then runs
        /// tbxRecipients_TextChanged. The pct80 class sizes the box inside the 120-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.CssClass = "pct80 noborder";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            @__ctrl.TextChanged -= new System.EventHandler(this.tbxRecipients_TextChanged);
            @__ctrl.TextChanged += new System.EventHandler(this.tbxRecipients_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts RecipientsText into both Text and ToolTip. A list too long for the narrow box can
        /// then still be read on hover. Each assignment is guarded by its own data-item check.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the button that picks recipients. Its view state is disabled, since nothing on it
        /// changes between requests. The image path starts at the application root through ~.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control44() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRecipients";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // The script derives the row's hidden field and text box ids by replacing
            // "ibtRecipients" inside this button's client id. This works because the three
            // controls share the row's naming prefix, so a prefix P_ibtRecipients becomes
            // P_hdfRecipients and P_tbxRecipients. The array passes both ids plus a callback that
            // calls __doPostBack. Returning false means a postback happens only through that
            // callback.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择查阅权限\',\'../../../Common/SelectUser.asp" +
                "x\',[this.id.replace(\'ibtRecipients\',\'hdfRecipients\'), this.id.replace(\'ibtRecipients\',\'" +
                "tbxRecipients\'), function(){__doPostBack()}]);return false;";
            @__ctrl.CssClass = "noPrint";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field that carries the row's Recipients value next to the visible
        /// RecipientsText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control45() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hidden field with Recipients when a data item is present. The text box shows
        /// RecipientsText, so the two controls hold different columns of the same row.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("Recipients"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the recipients cell in order: text box, picker button, hidden field. The picker's
        /// id replacement relies on all three being in the same row container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds the dictionary used for two-way binding. RecipientsText comes from the text box
        /// and Recipients from the hidden field, and these names match the UpdateCommand
        /// parameters. An update on a row therefore writes the two values shown in that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control42(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            System.Web.UI.WebControls.HiddenField hiddenField;
            hiddenField = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["RecipientsText"] = @__ctrl.Text;
            }
            if ((@__ctrl != null)) {
                // The Text value is stored again here, so RecipientsText is taken from the Text.
                dictionary["RecipientsText"] = @__ctrl.Text;
            }
            if ((hiddenField != null)) {
                dictionary["Recipients"] = hiddenField.Value;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Fixes the recipients cells at 120 pixels. The text box inside takes its share of that
        /// width through its pct80 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the recipients column with an item template only. That template is bindable and
        /// has an extractor, so its values are read back even when the row is not in edit mode.
        /// Sorting uses RecipientsText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control42));
            @__ctrl.HeaderText = "待办（查阅）人";
            @__ctrl.SortExpression = "RecipientsText";
            this.@__BuildControl__control46(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the view-count label for the edit template, shown in blue. Its hover script is
        /// attached during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control49() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows ViewAmount as the label text when a data item is present. It also sets onmouseover
        /// from RuleReadText through the reader-tip helper, on every binding and without the
        /// data-item guard.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.@__BuildReaderTip(this.Eval("RuleReadText")));
        }
        
        /// <summary>
        /// Returns an empty string for null or DBNull, so the onmouseover attribute is empty and no
        /// tooltip is shown. Otherwise it builds a call to the parent window's tip function with
        /// the readers text after JavaScript escaping. For readers x;y the result is
        /// parent.tip(window.frameElement.contentWindow, this, "浏览者：x;y").
        /// </summary>
        private string @__BuildReaderTip(object readers) {
            if (readers == null || readers == System.DBNull.Value) {
                return string.Empty;
            }
            return "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(readers, System.Globalization.CultureInfo.CurrentCulture)) + "\")";
        }
        
        /// <summary>
        /// Instantiates the edit template of the view-count cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Extracts ViewAmount from the edit-mode label's Text. The dictionary stays empty if no
        /// label with that id is found in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control48(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["ViewAmount"] = @__ctrl.Text;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Builds the item-template label. It has the same ID as the edit-template label, but a
        /// cell instantiates only one of the two templates, so the ids never meet in one container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control51() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the item-template label exactly as the edit copy does: ViewAmount as text and the
        /// readers tooltip from RuleReadText.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.@__BuildReaderTip(this.Eval("RuleReadText")));
        }
        
        /// <summary>
        /// Instantiates the item template of the view-count cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Extracts ViewAmount from the item-template label. Because the ID is shared, the same
        /// FindControl lookup works in either row state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control50(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                dictionary["ViewAmount"] = @__ctrl.Text;
            }
            return dictionary;
        }
        
        /// <summary>
        /// Sets the view-count cells to 30 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the view-count column. Both of its templates bind ViewAmount, and sorting uses
        /// ViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control48), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control48));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control50), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control50));
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";
            this.@__BuildControl__control52(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the creator cells to 60 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the creator column. It shows AddresserText but sorts by Addresser, so clicking
        /// its header orders rows by the stored value, not by the displayed text. It is read-only,
        /// so it is left out of update values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control53() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "创建人";
            @__ctrl.SortExpression = "Addresser";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control54(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes the created-date cells at 80 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the created-date column with {0:d}, which formats SendTime as a short date in the
        /// current culture. The column is read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control55() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "创建日期";
            @__ctrl.SortExpression = "SendTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataFormatString = "{0:d}";
            this.@__BuildControl__control56(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the deferred flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control59() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCensor";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows a check mark when Censor converts to false and nothing when it converts to true. A
        /// null reference converts to false and so shows the mark. A DBNull value cannot be
        /// converted and throws InvalidCastException. The conversion runs on every binding.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString((System.Convert.ToBoolean(this.Eval("Censor")) ? "" : "√"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Instantiates the deferred cell: the label between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the deferred cells to 30 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the deferred column. Its item template is given no extractor, so nothing from
        /// this column is read back for updates. Sorting uses Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control57() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control58), null);
            @__ctrl.HeaderText = "缓办";
            @__ctrl.SortExpression = "Censor";
            this.@__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row checkbox for the edit template. There is no server handler and no
        /// AutoPostBack; its checked state travels with the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control63() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the box only when Team and Kind give the same text. For example, Team "0102"
        /// with Kind "0102" is enabled, while "0102" with "0100" is disabled. DBNull becomes "" on
        /// both sides, so two missing values count as equal.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (this.Eval("Team").ToString() == this.Eval("Kind").ToString());
        }
        
        /// <summary>
        /// Instantiates the select column's edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds the header checkbox. Its onclick calls CheckAll with the box itself on the
        /// client. It has no server event and no AutoPostBack, so it never posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control65() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the select column's header template. It uses a plain template builder
        /// because nothing in the header binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds the checkbox for normal rows, with the same ID and tooltip as the edit copy. Only
        /// one of the two templates exists in any cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control67() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control67);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the same rule as the edit copy: the box is enabled only when the Team and Kind
        /// text match.
        /// </summary>
        public void @__DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer GridViewRow;
            GridViewRow = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (this.Eval("Team").ToString() == this.Eval("Kind").ToString());
        }
        
        /// <summary>
        /// Instantiates the select column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Gives the select column's header the noPrint class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Centers the select cells, fixes them at 20 pixels and gives them the noPrint class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Builds the select column. It has edit, header and item templates, none of which has an
        /// extractor, and it has no SortExpression, so its header is not a sort link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control62), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control64));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control66), null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control68(@__ctrl.HeaderStyle);
            this.@__BuildControl__control69(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve columns in display order from left to right: Id, order number, subject,
        /// attachments, remark, status, recipients, views, creator, created date, deferred, select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Gives the pager row the noPrint class, like the other controls marked noPrint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "noPrint";
        }
        
        /// <summary>
        /// Gives alternating rows the grid_even class, while other rows keep grid_body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Sets the header row to bold with the grid_head class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Builds the grid. The pager template is assigned first, then the keys, data source,
        /// paging and sorting, then the columns, then the eight row styles. The edit, empty, footer
        /// and selected styles all use grid_foot. GridView1_DataBound runs after each bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            // Every row's DataKeys holds Id, Team and Subject. When a row is deleted or updated,
            // the Id key reaches the SQL as @original_Id through the data source's format string.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Team",
                    "Subject"};
            // The grid finds SqlDataSource1 by ID when it binds, not at this point. The data
            // source can therefore be built after the grid in the form.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            // The starting PageSize of 20 must stay one of the four values in the page-size list,
            // or that list's binding throws.
            @__ctrl.PageSize = 20;
            // With sorting on, a header click sorts by the column's SortExpression. A
            // SqlDataSource in its default DataSet mode applies that sort to the fetched rows, so
            // the query's ORDER BY only sets the order before any header is clicked.
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            this.@__BuildControl__control21(@__ctrl.Columns);
            this.@__BuildControl__control70(@__ctrl.PagerStyle);
            this.@__BuildControl__control71(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control72(@__ctrl.EditRowStyle);
            this.@__BuildControl__control73(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control74(@__ctrl.FooterStyle);
            this.@__BuildControl__control75(@__ctrl.HeaderStyle);
            this.@__BuildControl__control76(@__ctrl.RowStyle);
            this.@__BuildControl__control77(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control79() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "Date1";
            @__parameter.DefaultValue = "";
            @__parameter.Name = "Date1";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the parameter that reads Date2's Text. With no default value, empty text also
        /// becomes NULL and excludes every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control80() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "Date2";
            @__parameter.Name = "Date2";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the Kind parameter from the list's SelectedValue. ConvertEmptyStringToNull is
        /// false, so an empty selection sends '' instead of NULL. REPLACE('', '*', Kind) is then
        /// '', which matches only rows whose Kind is ''.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control81() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "ddl_Kind";
            @__parameter.ConvertEmptyStringToNull = false;
            @__parameter.Name = "Kind";
            @__parameter.PropertyName = "SelectedValue";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control82() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "tbx_Keyword";
            @__parameter.Name = "Url";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the Subject parameter. It keeps '' for an empty keyword, so LIKE '%%' matches
        /// every row whose RecipientsText + Subject is not NULL. This branch is what lists all
        /// affairs in the date and kind range when no keyword is entered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control83() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "tbx_Keyword";
            @__parameter.ConvertEmptyStringToNull = false;
            @__parameter.Name = "Subject";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the OrderNo parameter. It becomes NULL on an empty keyword; otherwise it matches
        /// order numbers that contain the keyword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control84() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "tbx_Keyword";
            @__parameter.Name = "OrderNo";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the Id parameter. Id is compared with LIKE without added wildcards, so keyword 12
        /// matches Id 12 but not 120, unless the keyword itself contains % or _.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control85() {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "tbx_Keyword";
            @__parameter.Name = "Id";
            @__parameter.PropertyName = "Text";
            return @__parameter;
        }
        
        /// <summary>
        /// Adds the seven select parameters. They are matched to the @ names in SelectCommand by
        /// name, so their order here does not affect the query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control78(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter = this.@__BuildControl__control79();
            @__ctrl.Add(@__parameter);
            System.Web.UI.WebControls.ControlParameter @__parameter1 = this.@__BuildControl__control80();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.ControlParameter @__parameter2 = this.@__BuildControl__control81();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.ControlParameter @__parameter3 = this.@__BuildControl__control82();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.ControlParameter @__parameter4 = this.@__BuildControl__control83();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.ControlParameter @__parameter5 = this.@__BuildControl__control84();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.ControlParameter @__parameter6 = this.@__BuildControl__control85();
            @__ctrl.Add(@__parameter6);
        }
        
        /// <summary>
        /// Builds the delete parameter. It has no source of its own and receives the Id key,
        /// renamed through OldValuesParameterFormatString.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control87() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "original_Id";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter = this.@__BuildControl__control87();
            @__ctrl.Add(@__parameter);
        }
        
        /// <summary>
        /// Builds the update parameter for Recipients, filled from the hidden field the recipients
        /// template extracts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control89() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Recipients";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the update parameter for RecipientsText, filled from the text box the recipients
        /// template extracts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control90() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "RecipientsText";
            return @__parameter;
        }
        
        /// <summary>
        /// Builds the update parameter original_Id, which carries the row's Id key into the WHERE
        /// clause of the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control91() {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "original_Id";
            return @__parameter;
        }
        
        /// <summary>
        /// Adds the update parameters. Only the recipients columns can change through this page,
        /// for the row whose Id matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control88(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter = this.@__BuildControl__control89();
            @__ctrl.Add(@__parameter);
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control90();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control91();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Builds the data source behind the grid. It holds the select, delete and update commands,
        /// their parameters and the connection string, and raises Selected after each query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The WHERE clause has four OR-ed branches, since AND binds tighter than OR. Each
            // branch repeats the date and kind tests and adds one keyword test: Url,
            // RecipientsText+Subject, OrderNo, or Id. DateDiff(day,@Date1,SendTime) >= 0 keeps
            // days on or after Date1, and the Date2 test keeps days on or before Date2, so equal
            // dates select one whole day. REPLACE turns @Kind '*' into Kind = Kind, which matches
            // any non-null kind. Rows are ordered by newest SendTime, then by higher Id.
            @__ctrl.SelectCommand = "SELECT Id, Kind, Team, Title, Subject, Url, OrderNo, Addresser, AddresserText, Re" +
                "cipients, RecipientsText, SendTime, Comment, ViewAmount, RuleReadText, Censor, dbo." +
                "MaxUnit(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + F" +
                "ile6Size + File7Size + File8Size + File9Size) AS FileSize FROM WebOA_Affair WHERE " +
                "(DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND" +
                " Kind = REPLACE(@Kind, \'*\', Kind) AND (Url LIKE \'%\' + @Url + \'%\') OR (DateDiff(day," +
                "@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE" +
                "(@Kind, \'*\', Kind) AND (RecipientsText + Subject LIKE \'%\' + @Subject + \'%\') OR (Dat" +
                "eDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind" +
                " = REPLACE(@Kind, \'*\', Kind) AND (OrderNo LIKE \'%\' + @OrderNo + \'%\') OR (DateDiff(da" +
                "y,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLA" +
                "CE(@Kind, \'*\', Kind) AND (Id LIKE @Id) ORDER BY SendTime DESC, Id Desc";
            // Deletes one affair by its key. Deleting the row whose DataKeys Id is 57 sends
            // @original_Id = 57.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id";
            // The format string renames each key and old value to original_ plus its field name.
            // This is how the Id from DataKeyNames becomes original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Writes the two recipients columns for the row whose Id matches. The new values come
            // from the recipients template's extracted dictionary.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Affair] SET [Recipients] = @Recipients, [RecipientsText] = @Recipie" +
                "ntsText WHERE [Id] = @original_Id";
            // With this set to false, the select runs even when some parameters are NULL, such as
            // an empty keyword. Otherwise it would return no data without querying.
            @__ctrl.CancelSelectOnNullParameter = false;
            this.@__BuildControl__control78(@__ctrl.SelectParameters);
            this.@__BuildControl__control86(@__ctrl.DeleteParameters);
            this.@__BuildControl__control88(@__ctrl.UpdateParameters);
            // Reads the ConnWebOA entry from the connectionStrings configuration each time the
            // control is built, converted to a string.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // SqlDataSource1_Selected receives the status of each select, including the number of
            // rows it affected.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red message label at the end of the form. No text is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_SysMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_SysMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_SysMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. The search bar comes first: the total label in dt, and the dates, kind,
        /// caption, keyword and search button in dd. The grid, the data source and the message
        /// label follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // DefaultButton makes the Enter key inside the form submit through btnSearch.
            @__ctrl.DefaultButton = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            // The onsubmit attribute calls the parent window's popup function with this frame's
            // window and then returns true, so the submit goes ahead. __doPostBack calls onsubmit
            // before submitting, so this also runs for AutoPostBack lists and link buttons.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>"));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n            <dd>\r\n                从"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t　\r\n                "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddl_Kind();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t　\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl9 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n   \r\n    "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllbl_SysMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page under the page object: the doctype and html text, the head, the
        /// body with the form, and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.app_oa_affair_adm_adm_aspx @__ctrl) {
            // The culture is set before any control is created, so values built during
            // construction use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order of steps is fixed. The base class initializes first, then the string resource
        /// pointer is set, because the head reads markup from it. The tree is built next, then the
        /// Adm.aspx dependency is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_affair_adm_adm_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_affair_adm_adm_aspx.@__fileDependencies);
            // Turns on request validation for this request, so submitted form, query string and
            // cookie values are checked when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page type reports the same type hash.
            return 1370652543;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the full page life cycle.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Shared by every instance and set once by the first constructor run, after the string
        /// resource and file dependencies are stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once and handed to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped file dependency list for Adm.aspx, shared by all instances and
        /// attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
    }
}

#pragma warning restore 1591
