namespace ASP {
    
    
    /// <summary>
    /// app_sys_parameter_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class app_sys_parameter_aspx : global::Web.App.Sys.Parameter, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// app_sys_parameter_aspx constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public app_sys_parameter_aspx() {
            // Page handler for ~/App/Sys/Parameter.aspx. It builds the whole control tree in code
            // and wires it to fields and event handlers that belong to Web.App.Sys.Parameter.
            // Because it implements IRequiresSessionState, each request gets read and write access
            // to session state. The fields assigned in the build methods (Menu1, SqlDataSource1,
            // FormView1, MultiView1 and the rest) must keep their names and types in that base
            // class.
            string[] dependencies;
            // The virtual path is instance state, so it is set on every construction, before the
            // shared statics are touched.
            this.AppRelativeVirtualPath = "~/App/Sys/Parameter.aspx";
            // The string resource and the dependency list are static, so only the first instance
            // built in the application domain reads them. Every later instance reuses the same
            // objects. FrameworkInitialize uses both, and it can rely on them because the
            // constructor finishes before it runs.
            if ((global::ASP.app_sys_parameter_aspx.__initialized == false)) {
                // This holds the larger static markup blocks that
                // CreateResourceBasedLiteralControl later cuts out by offset and length.
                global::ASP.app_sys_parameter_aspx.__stringResource = this.ReadStringResource();
                // The only dependency is the page's own markup file, so a change to that file
                // invalidates this compiled page.
                dependencies = new string[1];
                dependencies[0] = "~/App/Sys/Parameter.aspx";
                global::ASP.app_sys_parameter_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so a failure while reading the resource or the dependencies leaves the
                // flag false and the next instance tries again.
                global::ASP.app_sys_parameter_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException when the request's profile is of another
                // type. A null profile passes through as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

		#region Control tree

        /// <summary>
        /// __BuildControl__control2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // Builds the head element. The order of the AddParsedSubObject calls is the order in
            // which the title and the stylesheet link render.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            #line 2 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            #line default

            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            #line 4 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control3();
            #line default
            #line hidden

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            #line 5 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control4();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 4 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            #line default

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 5 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            #line default

            // The path is relative to the page's own URL. From /App/Sys/Parameter.aspx, two steps
            // up reach the application folder, so with the site at the root it resolves to
            // /Content/web.min.css. Moving the page to another folder depth changes what it points
            // to.
            @__ctrl.Href = "../../Content/web.min.css";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control6() {
            // First tab. Its Value "0" and its Selected flag match MultiView1's starting
            // ActiveViewIndex of 0, so the highlighted tab and the shown view agree on the first
            // request.
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            #line 45 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            #line default
            #line hidden

            @__ctrl.Text = "微信提醒";

            @__ctrl.Value = "0";

            @__ctrl.Selected = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control7() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            #line 46 "..\..\App\Sys\Parameter.aspx"
            // Second tab, Value "1". The four tab values 0 to 3 span the same range as the four
            // views added to MultiView1.
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            #line default
            #line hidden

            @__ctrl.Text = "短信提醒";

            @__ctrl.Value = "1";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control8() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            #line 47 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            #line default
            #line hidden

            @__ctrl.Text = "通讯录管理";

            @__ctrl.Value = "2";

            // An item with NavigateUrl renders as a plain link to the other page. Clicking it
            // leaves this page instead of raising MenuItemClick. The matching View3 holds only
            // whitespace.
            @__ctrl.NavigateUrl = "~/App/Sys/AddressList.aspx";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control9() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            #line 48 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            #line default
            #line hidden

            @__ctrl.Text = "考勤管理";

            @__ctrl.Value = "3";

            // Navigates to the attendance list page like the item above, so View4 is never filled
            // from this page.
            @__ctrl.NavigateUrl = "~/App/Sys/AttendanceList.aspx";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {

            // Items are added in the order they appear; with Horizontal orientation, that is their
            // order from left to right.
            global::System.Web.UI.WebControls.MenuItem __ctrl1;
            #line 45 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control6();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.MenuItem __ctrl2;
            #line 46 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control7();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.MenuItem __ctrl3;
            #line 47 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control8();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.MenuItem __ctrl4;
            #line 48 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control9();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// __BuildControl__control10 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            #line 49 "..\..\App\Sys\Parameter.aspx"
            // CSS class applied to every static tab that is not selected.
            @__ctrl.CssClass = "tab";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControl__control11 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(global::System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            #line 50 "..\..\App\Sys\Parameter.aspx"
            // Class used for the selected tab. StaticSelectedStyle applies it only to the item
            // marked Selected, on top of the plain tab class.
            @__ctrl.CssClass = "tab_selected";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Menu1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;

            #line 43 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            #line default
            #line hidden

            // The field is assigned before any property is set, so it refers to this control as
            // soon as construction starts.
            this.Menu1 = @__ctrl;
            // The theme skin is applied before ID and the explicit properties, so values set in
            // this method take precedence over the skin. The same order is used for every control
            // that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Orientation = global::System.Web.UI.WebControls.Orientation.Horizontal;

            // Items are filled before the styles are assigned. The order does not change the
            // result, since styles are applied at render time.
            this.__BuildControl__control5(@__ctrl.Items);

            this.__BuildControl__control10(@__ctrl.StaticMenuItemStyle);

            this.__BuildControl__control11(@__ctrl.StaticSelectedStyle);

            // Removing the handler before adding it keeps exactly one subscription even if this
            // method runs more than once for the same control. On a fresh control the removal does
            // nothing. Every handler wired on this page uses the same pattern.
            @__ctrl.MenuItemClick -= new global::System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            @__ctrl.MenuItemClick += new global::System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            // Parameter for @Name. No Type is set, so the value from the form is passed on without
            // conversion.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 71 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Name";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            // Parameter for @Email. The value comes from the box with ID tbxUserName1.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 72 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Email";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            // Parameter for @UserName, filled from tbxUserName.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 73 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "UserName";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            // Parameter for @Password, filled from tbxPassword.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 74 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Password";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            // Parameter for @SMTP_Password, filled from tbxSMTP_Password.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 75 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SMTP_Password";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            // Parameter for @SavePass. It receives the checkbox's bool unchanged because no Type
            // is set.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 76 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SavePass";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            // Update parameters, one for each placeholder in SqlDataSource1's UpdateCommand. Each
            // name must match both the placeholder and the key written by
            // __ExtractValues__control26, because values are matched to parameters by name. Owner
            // needs no parameter because the statement holds it as a literal.
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            #line 71 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control13();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2;
            #line 72 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control14();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3;
            #line 73 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control15();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4;
            #line 74 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control16();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5;
            #line 75 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control17();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6;
            #line 76 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control18();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// __BuildControl__control20 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            // Insert parameter for @Name, filled from tbxName in the insert template.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 85 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Name";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            // Insert parameter for @Email, filled from tbxUserName1.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 86 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Email";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            // Insert parameter for @UserName.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 87 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "UserName";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            // Insert parameter for @Password.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 88 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Password";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control24() {
            // Insert parameter for @SMTP_Password.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 89 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SMTP_Password";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            // Insert parameter for @SavePass, passed through as a bool.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 90 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SavePass";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            // Insert parameters: the same six names as the update list, matched against
            // __ExtractValues__control36. Owner is absent for the same reason as in the update
            // list.
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            #line 85 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control20();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2;
            #line 86 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control21();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3;
            #line 87 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control22();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4;
            #line 88 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control23();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5;
            #line 89 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control24();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6;
            #line 90 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control25();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// SqlDataSource1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();

            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Owner is written as the literal 'SYS_WX1', not passed as a parameter. It is the same
            // value the SELECT and the UPDATE filter on, so a row inserted here is the one
            // FormView1 reads back and edits. Changing the literal in one statement but not the
            // others breaks that link.
            @__ctrl.InsertCommand = "INSERT INTO [system_Service] ([Name], [Email], [UserName], [Password], [SMTP_Password], [SavePass], [Owner]) VALUES (@Name, @Email, @UserName,  @Password, @SMTP_Password,  @SavePass, \'SYS_WX1\')";
            // Reads every row whose Owner is 'SYS_WX1'. FormView1 sets no paging, so it shows only
            // the first row returned. Amount is read for display only and appears in neither the
            // insert nor the update parameter list.
            @__ctrl.SelectCommand = "SELECT Id, Name, Email, UserName, Password, SMTP_Password, SavePass, Amount FROM [system_Service] WHERE ([Owner] = \'SYS_WX1\')";
            // This UPDATE is keyed on Owner, not on Id, so it rewrites every row whose Owner is
            // 'SYS_WX1'. It therefore assumes that owner has a single row. That is also why
            // FormView1 sets no DataKeyNames: no key is needed to locate the row.
            @__ctrl.UpdateCommand = "UPDATE [system_Service] SET [Name] = @Name, [Email] = @Email, [UserName] = @UserName, [Password] = @Password, [SMTP_Password] = @SMTP_Password, [SavePass] = @SavePass WHERE ([Owner] = \'SYS_WX1\')";

            this.__BuildControl__control12(@__ctrl.UpdateParameters);

            this.__BuildControl__control19(@__ctrl.InsertParameters);

            // The connection string named ConnWeb is read each time the tree is built.
            // Convert.ToString turns a null into an empty string.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);

            // The provider name comes from the same ConnWeb entry. It must stay paired with the
            // connection string above, because the provider decides which database client runs
            // these statements.
            @__ctrl.ProviderName = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionStringProviderName("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_Status control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_Status() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();

            // Status label in View1. Its Text is kept in view state, so once set it stays across
            // postbacks until replaced.
            this.lbl_Status = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Status";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control27 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control27() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 99 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control27);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control27 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control27(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            // The binding container is cast to FormView, so this box must sit directly in a
            // FormView template; anywhere else the cast throws InvalidCastException before any
            // value is read. Every DataBinding handler on this page follows the same rule.
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            // GetDataItem is null when the FormView has no row for this template, as in insert
            // mode. The box then keeps whatever text it already has.
            if (this.Page.GetDataItem() != null) {
                #line 99 "..\..\App\Sys\Parameter.aspx"
                // The Name column fills tbxName. Convert.ToString turns a NULL column, which
                // arrives as DBNull, into an empty string instead of failing.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control28 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control28() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 102 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxUserName1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control28);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control28 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control28(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 102 "..\..\App\Sys\Parameter.aspx"
                // The Email column fills the box with ID tbxUserName1. __ExtractValues__control26
                // reads that same ID back under the Email key, so the ID and the column name
                // differ and must change together.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control29 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control29() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 107 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxPassword";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control29);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control29 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control29(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 107 "..\..\App\Sys\Parameter.aspx"
                // The Password column fills tbxPassword; a NULL value shows as an empty box.
                target.Text = System.Convert.ToString(Eval("Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control30 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control30() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 110 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxUserName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control30);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control30 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control30(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 110 "..\..\App\Sys\Parameter.aspx"
                // The UserName column fills the box with ID tbxUserName. This is a different
                // control from tbxUserName1, which holds Email.
                target.Text = System.Convert.ToString(Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control31 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control31() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 114 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxSMTP_Password";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control31);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control31 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control31(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 114 "..\..\App\Sys\Parameter.aspx"
                // The SMTP_Password column fills tbxSMTP_Password and is read back under the same
                // name.
                target.Text = System.Convert.ToString(Eval("SMTP_Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control32 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control32() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 119 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSavePass";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control32);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control32 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control32(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 119 "..\..\App\Sys\Parameter.aspx"
                // Unboxing to bool needs a real boolean value. A NULL SavePass column arrives as
                // DBNull, and the cast throws InvalidCastException, so every row shown must hold a
                // value in that column.
                target.Checked = ((bool)(Eval("SavePass")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control33 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control33() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 122 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            // Update is a FormView command. The click bubbles up, the FormView collects values
            // through __ExtractValues__control26, and then it calls SqlDataSource1's update.
            // Validation runs first, because CausesValidation stays at its default.
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "保存";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control34 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control34() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            #line 123 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton5";
            // Cancel returns the FormView to its default mode without saving. CausesValidation is
            // off so that leaving never waits on validators.
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.CausesValidation = false;

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal child becomes the link's text.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("取消"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control26 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView1's edit template. Static table markup alternates with the bound
            // inputs. The IDs given to the inputs here are the ones __ExtractValues__control26
            // looks up, so the two places must change together.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 95 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td align=\"right\">接口地址：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl1;

            #line 99 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control27();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 99 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">企业ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl2;

            #line 104 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control28();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 104 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">应用密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl3;

            #line 109 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control29();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 109 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">应用ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl4;

            #line 112 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control30();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            #line 112 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">通讯录密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl5;

            #line 116 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control31();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 116 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    启用接口：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox __ctrl6;

            #line 121 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control32();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 121 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"4\" align=\"center\">\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Button __ctrl7;

            #line 124 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control33();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            #line 124 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.LinkButton __ctrl8;

            #line 125 "..\..\App\Sys\Parameter.aspx"
            __ctrl8 = this.__BuildControl__control34();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl8);

            #line 125 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control26 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control26(global::System.Web.UI.Control @__container) {
            // Reads FormView1's edit inputs back under the names the update parameters use:
            // tbxName→Name, tbxUserName1→Email, tbxPassword→Password, tbxUserName→UserName,
            // tbxSMTP_Password→SMTP_Password, cbxSavePass→SavePass. The control IDs do not follow
            // the column names, so an ID changed in __BuildControl__control26 must change here
            // too. A control that FindControl cannot find is skipped, and its key is missing from
            // the result instead of failing.
            global::System.Web.UI.WebControls.TextBox NameTextBox;

            #line 99 "..\..\App\Sys\Parameter.aspx"
            NameTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox EmailTextBox;

            #line 102 "..\..\App\Sys\Parameter.aspx"
            EmailTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserName1")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox PasswordTextBox;

            #line 107 "..\..\App\Sys\Parameter.aspx"
            PasswordTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPassword")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox UserNameTextBox;

            #line 110 "..\..\App\Sys\Parameter.aspx"
            UserNameTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox SMTP_PasswordTextBox;

            #line 114 "..\..\App\Sys\Parameter.aspx"
            SMTP_PasswordTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSMTP_Password")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SavePassCheckBox;

            #line 119 "..\..\App\Sys\Parameter.aspx"
            SavePassCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxSavePass")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            // OrderedDictionary keeps insertion order. The order follows the lookups above, not
            // the SQL column order, and values are matched to parameters by key only.
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((NameTextBox != null)) {
                @__values["Name"] = NameTextBox.Text;
            }
            if ((EmailTextBox != null)) {
                @__values["Email"] = EmailTextBox.Text;
            }
            if ((PasswordTextBox != null)) {
                @__values["Password"] = PasswordTextBox.Text;
            }
            if ((UserNameTextBox != null)) {
                @__values["UserName"] = UserNameTextBox.Text;
            }
            if ((SMTP_PasswordTextBox != null)) {
                @__values["SMTP_Password"] = SMTP_PasswordTextBox.Text;
            }
            if ((SavePassCheckBox != null)) {
                // Stored as a bool, not as text, so SavePass reaches the data source as a boolean.
                @__values["SavePass"] = SavePassCheckBox.Checked;
            }
            return @__values;
        }
        
        /// <summary>
        /// __BuildControl__control35 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(global::System.Web.UI.Control @__ctrl) {
            // Empty-data template for FormView1, holding only whitespace. When no row with Owner
            // 'SYS_WX1' exists and the FormView is in read-only mode, nothing visible renders from
            // it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 130 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControl__control37 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control37() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 141 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control37);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control37 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control37(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 141 "..\..\App\Sys\Parameter.aspx"
                // The insert template binds the same columns as the edit template. In insert mode
                // there is no data item, so the box normally starts empty.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control38 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control38() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 144 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxUserName1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control38);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control38 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control38(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 144 "..\..\App\Sys\Parameter.aspx"
                // Email again fills tbxUserName1, the same ID used in the edit template. Only one
                // template exists at a time, so the shared IDs do not collide.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control39 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control39() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 149 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxPassword";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control39);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control39 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control39(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 149 "..\..\App\Sys\Parameter.aspx"
                target.Text = System.Convert.ToString(Eval("Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control40 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control40() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 152 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxUserName";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control40);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control40 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control40(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 152 "..\..\App\Sys\Parameter.aspx"
                target.Text = System.Convert.ToString(Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control41 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control41() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 156 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxSMTP_Password";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control41);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control41 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control41(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 156 "..\..\App\Sys\Parameter.aspx"
                target.Text = System.Convert.ToString(Eval("SMTP_Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control42 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control42() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 161 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSavePass";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control42);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control42 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control42(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 161 "..\..\App\Sys\Parameter.aspx"
                // Same bool cast as in the edit template: a NULL SavePass throws
                // InvalidCastException.
                target.Checked = ((bool)(Eval("SavePass")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control43 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control43() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 164 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            // Insert makes the FormView collect values through __ExtractValues__control36 and run
            // SqlDataSource1's InsertCommand, which adds the fixed owner value itself.
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "保存";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control36 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView1's insert template. It has the same inputs and IDs as the edit
            // template but no cancel link; the only command is Insert.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 135 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td align=\"right\">接口地址：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl1;
            #line 141 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control37();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 141 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">企业ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl2;
            #line 146 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control38();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 146 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">应用密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl3;
            #line 151 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control39();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 151 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">应用ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl4;
            #line 154 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control40();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            #line 154 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">通讯录密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl5;
            #line 158 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control41();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 158 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">启用接口：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            #line 163 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control42();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 163 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"4\" align=\"center\">\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Button __ctrl7;
            #line 166 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control43();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            #line 166 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control36 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control36(global::System.Web.UI.Control @__container) {
            // Same mapping as the edit template, for the insert inputs. The local SMTPTextBox
            // reads tbxName and stores it under Name. IDs here must match those given in
            // __BuildControl__control36.
            global::System.Web.UI.WebControls.TextBox SMTPTextBox;

            #line 141 "..\..\App\Sys\Parameter.aspx"
            SMTPTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox EmailTextBox;

            #line 144 "..\..\App\Sys\Parameter.aspx"
            EmailTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserName1")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox PasswordTextBox;

            #line 149 "..\..\App\Sys\Parameter.aspx"
            PasswordTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPassword")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox UserNameTextBox;

            #line 152 "..\..\App\Sys\Parameter.aspx"
            UserNameTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox SMTP_PasswordTextBox;

            #line 156 "..\..\App\Sys\Parameter.aspx"
            SMTP_PasswordTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSMTP_Password")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SavePassCheckBox;

            #line 161 "..\..\App\Sys\Parameter.aspx"
            SavePassCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxSavePass")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((SMTPTextBox != null)) {
                // tbxName is read under Name, the same key as in the edit template.
                @__values["Name"] = SMTPTextBox.Text;
            }
            if ((EmailTextBox != null)) {
                @__values["Email"] = EmailTextBox.Text;
            }
            if ((PasswordTextBox != null)) {
                @__values["Password"] = PasswordTextBox.Text;
            }
            if ((UserNameTextBox != null)) {
                @__values["UserName"] = UserNameTextBox.Text;
            }
            if ((SMTP_PasswordTextBox != null)) {
                @__values["SMTP_Password"] = SMTP_PasswordTextBox.Text;
            }
            if ((SavePassCheckBox != null)) {
                @__values["SavePass"] = SavePassCheckBox.Checked;
            }
            return @__values;
        }
        
        /// <summary>
        /// __BuildControl__control45 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 186 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control45);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control45 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control45(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 186 "..\..\App\Sys\Parameter.aspx"
                // Name shown as plain text. A NULL becomes an empty label.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control46 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control46() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 189 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmail";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control46);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control46 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control46(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 189 "..\..\App\Sys\Parameter.aspx"
                // Email shown in lblEmail.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control47 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control47() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 193 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPassword";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control47);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control47 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control47(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 193 "..\..\App\Sys\Parameter.aspx"
                // Password shown in lblPassword as plain text.
                target.Text = System.Convert.ToString(Eval("Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control48 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control48() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 196 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserName";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control48);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control48 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control48(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 196 "..\..\App\Sys\Parameter.aspx"
                // UserName shown in lblUserName.
                target.Text = System.Convert.ToString(Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control49 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control49() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 200 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSMTP_Password";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control49);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control49 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control49(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 200 "..\..\App\Sys\Parameter.aspx"
                // SMTP_Password shown in lblSMTP_Password.
                target.Text = System.Convert.ToString(Eval("SMTP_Password"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control50 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control50() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 205 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSavePass";
            // Disabled, so the read-only view shows SavePass but cannot change it.
            @__ctrl.Enabled = false;

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control50);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control50 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control50(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 205 "..\..\App\Sys\Parameter.aspx"
                // A NULL SavePass makes the cast throw here as well, even though this checkbox is
                // display-only.
                target.Checked = ((bool)(Eval("SavePass")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control51 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control51() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 217 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAmount";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control51);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control51 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control51(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 217 "..\..\App\Sys\Parameter.aspx"
                // Amount is formatted with the current culture. A decimal value such as 1234.5
                // therefore reads 1234,5 under a culture that uses a comma as the decimal
                // separator. __BuildControlTree sets the culture first through InitializeCulture.
                target.Text = System.Convert.ToString(Eval("Amount"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control52 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control52() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 223 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton4";
            // Edit switches FormView1 to its edit template. No data changes on this click.
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("编辑"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control53 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control53() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 232 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // tbxTouser and tbxContent have no DataBinding handler and no entry in
            // __ExtractValues__control44. The FormView neither fills nor collects them, so their
            // text is only what the user typed.
            @__ctrl.ID = "tbxTouser";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control54 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 235 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxContent";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;

            // A multi-line box renders as a textarea five lines high; longer text scrolls.
            @__ctrl.Rows = 5;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control55 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control55() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 239 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSend";

            // btnSend has no CommandName, so its click is not one of the FormView's built-in
            // commands and is handled by btnSend_Click.
            @__ctrl.Click -= new global::System.EventHandler(this.btnSend_Click);
            @__ctrl.Click += new global::System.EventHandler(this.btnSend_Click);

            @__ctrl.Text = "发送消息";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control44 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView1's read-only template: labels for the stored values, an Edit link,
            // and the message-sending inputs with their send button.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 179 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td align=\"right\">接口地址：</td>\r\n                                <td width=\"350\">\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl1;
            #line 186 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control45();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 186 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td width=\"70\" align=\"right\"> 企业ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl2;
            #line 191 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control46();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 191 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">应用密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl3;
            #line 194 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control47();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 194 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td width=\"70\" align=\"right\"> 应用ID：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl4;
            #line 197 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control48();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            #line 197 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">通讯录密钥：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl5;
            #line 201 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control49();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 201 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    启用接口：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            #line 206 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control50();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 206 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">待发消息：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl7;
            #line 218 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control51();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            // Static markup taken from the page's string resource instead of an inline literal:
            // the first number is the offset and the second the length. The blocks follow each
            // other without gaps. For example, 75548 + 323 = 75871, which is exactly where the
            // next block starts, so a change in one block's length shifts every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(75548, 323, true));

            global::System.Web.UI.WebControls.LinkButton __ctrl8;
            #line 222 "..\..\App\Sys\Parameter.aspx"
            __ctrl8 = this.__BuildControl__control52();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl8);

            // Starts where the previous block ended: 75871 + 607 = 76478, the offset of the next
            // block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(75871, 607, false));

            global::System.Web.UI.WebControls.TextBox __ctrl9;
            #line 233 "..\..\App\Sys\Parameter.aspx"
            __ctrl9 = this.__BuildControl__control53();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl9);

            // 76478 + 428 = 76906, the offset of the block after the message text box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(76478, 428, false));

            global::System.Web.UI.WebControls.TextBox __ctrl10;
            #line 236 "..\..\App\Sys\Parameter.aspx"
            __ctrl10 = this.__BuildControl__control54();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl10);

            // 76906 + 428 = 77334, where the first block of FormView2's edit template begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(76906, 428, false));

            global::System.Web.UI.WebControls.Button __ctrl11;
            #line 240 "..\..\App\Sys\Parameter.aspx"
            __ctrl11 = this.__BuildControl__control55();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl11);

            #line 240 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td></td>\r\n                                <td></td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control44 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control44(global::System.Web.UI.Control @__container) {
            // The read-only template's labels are read back under the same keys as the inputs,
            // plus Amount, which appears only here. The local SMTPLabel reads lblName and stores
            // it under Name. Label text comes from view state, so these are the values shown in
            // the last response.
            global::System.Web.UI.WebControls.Label SMTPLabel;

            #line 186 "..\..\App\Sys\Parameter.aspx"
            SMTPLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label EmailLabel;

            #line 189 "..\..\App\Sys\Parameter.aspx"
            EmailLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblEmail")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label PasswordLabel;

            #line 193 "..\..\App\Sys\Parameter.aspx"
            PasswordLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblPassword")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label UserNameLabel;

            #line 196 "..\..\App\Sys\Parameter.aspx"
            UserNameLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblUserName")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label SMTP_PasswordLabel;

            #line 200 "..\..\App\Sys\Parameter.aspx"
            SMTP_PasswordLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblSMTP_Password")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SavePassCheckBox;

            #line 205 "..\..\App\Sys\Parameter.aspx"
            SavePassCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxSavePass")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label AmountLabel;

            #line 217 "..\..\App\Sys\Parameter.aspx"
            AmountLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblAmount")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((SMTPLabel != null)) {
                @__values["Name"] = SMTPLabel.Text;
            }
            if ((EmailLabel != null)) {
                @__values["Email"] = EmailLabel.Text;
            }
            if ((PasswordLabel != null)) {
                @__values["Password"] = PasswordLabel.Text;
            }
            if ((UserNameLabel != null)) {
                @__values["UserName"] = UserNameLabel.Text;
            }
            if ((SMTP_PasswordLabel != null)) {
                @__values["SMTP_Password"] = SMTP_PasswordLabel.Text;
            }
            if ((SavePassCheckBox != null)) {
                @__values["SavePass"] = SavePassCheckBox.Checked;
            }
            if ((AmountLabel != null)) {
                // Amount is collected only from the read-only labels, as neither statement of
                // SqlDataSource1 writes it.
                @__values["Amount"] = AmountLabel.Text;
            }
            return @__values;
        }
        
        /// <summary>
        /// FormView1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;

            #line 97 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            #line default
            #line hidden

            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The edit template pairs the build method with its extract method. The Update command
            // uses the extract method to collect values, so both must describe the same controls.
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control26));
            // The empty-data template has no extract method because it holds no inputs.
            @__ctrl.EmptyDataTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.InsertItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control36));
            // The read-only template also has an extract method. It reads labels, not inputs, so
            // nothing typed by the user comes from it.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control44));
            @__ctrl.ID = "FormView1";
            // Resolved by ID at run time, so renaming SqlDataSource1 must be mirrored here.
            @__ctrl.DataSourceID = "SqlDataSource1";

            // DataBound fires after FormView1 has taken its row, or found none, and built the
            // template for its current mode.
            @__ctrl.DataBound -= new global::System.EventHandler(this.FormView1_DataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.FormView1_DataBound);

            // ItemInserted and ItemUpdated fire after the data source call returns. Their event
            // arguments carry the affected row count and any exception raised by the call.
            @__ctrl.ItemInserted -= new global::System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new global::System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);

            @__ctrl.ItemUpdated -= new global::System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new global::System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);

            return @__ctrl;
        }
        
        /// <summary>
        /// View1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            // First view: the settings stored under Owner 'SYS_WX1'. SqlDataSource1 is added
            // before FormView1, but the FormView finds it by ID, not by position.
            global::System.Web.UI.WebControls.View @__ctrl;

            #line 92 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden

            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 93 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.SqlDataSource __ctrl1;

            #line 94 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControlSqlDataSource1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 94 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl2;

            #line 95 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControllbl_Status();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 95 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.FormView __ctrl3;

            #line 97 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControlFormView1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 97 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control57 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control57() {
            // Key for the DELETE statement. Int32 makes the data source convert the key before the
            // call, so a non-numeric key fails at conversion.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 249 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Id";

            @__ctrl.Type = global::System.TypeCode.Int32;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control56 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            // The delete list holds only the key. No other column is needed for DELETE ... WHERE
            // [Id] = @Id.
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            #line 249 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control57();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control59 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control59() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 257 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Name";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control60 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control60() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 258 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Email";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control61 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control61() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 259 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            // SMTP is typed String, so a number such as 8613800719500 is kept as text and never
            // converted to a number.
            @__ctrl.Name = "SMTP";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control62 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control62() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 260 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            // SMTP_Port is a String, holding a port name such as COM3.
            @__ctrl.Name = "SMTP_Port";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control63 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control63() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 261 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            // No Type is set here, unlike the insert list where SMTP_SSL is Boolean, so the value
            // passes through unchanged.
            @__ctrl.Name = "SMTP_SSL";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control64 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control64() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 262 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            // Id as Int32, matched to @Id in the WHERE clause of the UPDATE.
            @__ctrl.Name = "Id";

            @__ctrl.Type = global::System.TypeCode.Int32;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control58 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            // Update parameters for SqlDataSource2. Name, Email, SMTP and SMTP_Port are typed
            // String, SMTP_SSL has no type and is passed as is, and Id is Int32. Id comes from
            // DataKeyNames, not from any input.
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            #line 257 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control59();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2;
            #line 258 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control60();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3;
            #line 259 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control61();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4;
            #line 260 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control62();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5;
            #line 261 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control63();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6;
            #line 262 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control64();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// __BuildControl__control66 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control66() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 271 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Name";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control67 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control67() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 272 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "Email";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control68 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control68() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 273 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SMTP";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control69 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control69() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 274 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.Name = "SMTP_Port";

            @__ctrl.Type = global::System.TypeCode.String;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control70 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control70() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 275 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            // Typed Boolean, so the checkbox's bool is passed as a boolean.
            @__ctrl.Name = "SMTP_SSL";

            @__ctrl.Type = global::System.TypeCode.Boolean;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control71 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control71() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 276 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden

            @__ctrl.DefaultValue = "";

            @__ctrl.Name = "SMTP_SPA";

            @__ctrl.Type = global::System.TypeCode.Boolean;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control65 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {

            // Insert parameters for SqlDataSource2, matched by name to the keys from
            // __ExtractValues__control84.
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            #line 271 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control66();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2;
            #line 272 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control67();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3;
            #line 273 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control68();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4;
            #line 274 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control69();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5;
            #line 275 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control70();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6;
            #line 276 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control71();
            #line default
            #line hidden

            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// SqlDataSource2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;

            #line 255 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden

            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            // Keyed on Id, which FormView2 supplies from DataKeyNames. No template here issues a
            // Delete command; the statement runs only if one is raised.
            @__ctrl.DeleteCommand = "DELETE FROM [system_Service] WHERE [Id] = @Id";
            // Owner is the literal 'SMS', the same value the SELECT filters on, so a row inserted
            // through FormView2 is the one it shows afterwards. Every other column comes from an
            // insert parameter with a matching name.
            @__ctrl.InsertCommand = "INSERT INTO [system_Service] ([Name], [Email], [SMTP], [SMTP_Port], [SMTP_SSL], [" +
                "Owner]) VALUES (@Name, @Email, @SMTP, @SMTP_Port, @SMTP_SSL, \'SMS\')";
            // FormView2 shows the first 'SMS' row. Id is selected so that DataKeyNames can pick it
            // up and hand it back as the key for update and delete.
            @__ctrl.SelectCommand = "SELECT Id, Name, Email, SMTP, SMTP_Port, SMTP_SSL FROM [system_Service] WHERE (" +
                "[Owner] = \'SMS\') ";
            // Unlike SqlDataSource1, this UPDATE is keyed on Id, so only the row currently shown
            // in FormView2 changes. The Id value comes from FormView2's DataKeyNames, not from any
            // input field.
            @__ctrl.UpdateCommand = "UPDATE [system_Service] SET [Name] = @Name, [Email] = @Email, [SMTP] = @SMTP, [SM" +
                "TP_Port] = @SMTP_Port, [SMTP_SSL] = @SMTP_SSL WHERE [Id] = @Id";

            // The delete, update and insert lists are built separately, and each is used only by
            // its own statement.
            this.__BuildControl__control56(@__ctrl.DeleteParameters);

            this.__BuildControl__control58(@__ctrl.UpdateParameters);

            this.__BuildControl__control65(@__ctrl.InsertParameters);

            #line 255 "..\..\App\Sys\Parameter.aspx"
            // SqlDataSource2 uses the same ConnWeb entry as SqlDataSource1, so both views work on
            // the same system_Service table.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden

            #line 255 "..\..\App\Sys\Parameter.aspx"
            @__ctrl.ProviderName = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionStringProviderName("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_GsmName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_GsmName() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 278 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            // The literal child becomes the label's Text, so this caption is only a starting
            // value. Assigning Text later replaces it entirely, caption included.
            this.lbl_GsmName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_GsmName";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("设备名称："));

            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_GsmSignal control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_GsmSignal() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 280 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            // Same as lbl_GsmName: the caption is the initial Text and is lost when Text is
            // assigned.
            this.lbl_GsmSignal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_GsmSignal";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("设备信号："));

            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_GsmNum control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_GsmNum() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            #line 282 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            // Same rule: any text assigned to this label must repeat the caption if it should
            // still show.
            this.lbl_GsmNum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_GsmNum";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("短信中心："));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control73 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control73() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            #line 322 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_SMTP_Port";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(165D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control73);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control73 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control73(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList target = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            #line 322 "..\..\App\Sys\Parameter.aspx"
            // The port list is filled here, inside the list's own DataBinding event. A list
            // control raises DataBinding before it reads DataSource, so the names assigned now are
            // the ones turned into items. GetPortNames lists the serial ports of the machine
            // running the server, not the browser's, and is read again on every bind. With no
            // ports it returns an empty array, the list has no items, and rfv_SMTP_Port stops the
            // Update button.
            target.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControl__control74 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control74() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 324 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfv_SMTP_Port";
            // Validates ddl_SMTP_Port by ID. With the default empty InitialValue, it fails
            // whenever the list has no selected value, as on a server without serial ports.
            @__ctrl.ControlToValidate = "ddl_SMTP_Port";
            @__ctrl.ErrorMessage = "必须选择短信通信端口，如：COM3、COM1等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The "*" becomes the validator's text and is shown next to the field. ErrorMessage is
            // the longer text meant for a validation summary.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control75 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control75() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 327 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_SMTP";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control75);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control75 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control75(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 327 "..\..\App\Sys\Parameter.aspx"
                // The SMTP column fills tbx_SMTP; a NULL shows as empty.
                target.Text = System.Convert.ToString(Eval("SMTP"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control76 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control76() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 329 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // Requires tbx_SMTP. The ID differs from rfv_SMTP in the insert template, but each
            // validator only has to be unique within its own template.
            @__ctrl.ControlToValidate = "tbx_SMTP";
            @__ctrl.ErrorMessage = "必须输入短信中心号码，如：8613800719500等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control77 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control77() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 332 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Email";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control77);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control77 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control77(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 332 "..\..\App\Sys\Parameter.aspx"
                // The Email column fills tbx_Email, the box that rfv_Email requires.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control78 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control78() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 334 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfv_Email";
            // Requires tbx_Email, the box bound to the Email column.
            @__ctrl.ControlToValidate = "tbx_Email";
            @__ctrl.ErrorMessage = "必须输入通信端口速率，如：9600、19200等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control79 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control79() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 337 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // In the edit template this box has ID NameTextBox, while the insert template uses
            // tbx_Name. Each extract method looks up the ID of its own template.
            @__ctrl.ID = "NameTextBox";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control79);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control79 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control79(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 337 "..\..\App\Sys\Parameter.aspx"
                // The Name column fills the box with ID NameTextBox. In the insert template the
                // same column goes to tbx_Name.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control80 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control80() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 341 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_SMTP_SSL";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control80);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control80 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control80(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 341 "..\..\App\Sys\Parameter.aspx"
                // A NULL SMTP_SSL arrives as DBNull and makes the bool cast throw
                // InvalidCastException.
                target.Checked = ((bool)(Eval("SMTP_SSL")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control81 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control81() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 343 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            // ~ resolves to the application root, so the link works from any folder depth. Target
            // _blank opens it in a new window.
            @__ctrl.NavigateUrl = "~/Plugins/PL2303.exe";
            @__ctrl.Target = "_blank";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("短信猫驱动下载"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control82 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control82() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 349 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_Save";
            // Update runs the validators in this template first. It then extracts values, raises
            // FormView2_ItemUpdating, and finally calls SqlDataSource2's update.
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "保存";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control83 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control83() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            #line 352 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            // Cancel must skip validation because this template has required-field validators.
            // Otherwise an empty field would block leaving edit mode.
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control72 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView2's edit template: port list, SMS centre number, email, name and SSL
            // checkbox, each required field with its validator next to it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 316 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td style=\"width: 100px\">\r\n                                    短信通信端口：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.DropDownList __ctrl1;

            #line 322 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control73();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 322 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;

            #line 324 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control74();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 324 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"width: 100px;\">\r\n                                    短信中心号码：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl3;

            #line 327 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control75();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 327 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;

            #line 329 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control76();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            // 77334 + 286 = 77620, the next block in this template.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(77334, 286, false));

            global::System.Web.UI.WebControls.TextBox __ctrl5;

            #line 332 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control77();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 332 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;

            #line 334 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control78();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 334 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    短信署名信息：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl7;

            #line 337 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control79();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            // 77620 + 286 = 77906, the block that follows the SSL checkbox.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(77620, 286, false));

            global::System.Web.UI.WebControls.CheckBox __ctrl8;

            #line 341 "..\..\App\Sys\Parameter.aspx"
            __ctrl8 = this.__BuildControl__control80();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl8);

            // 77906 + 338 = 78244, where the insert template's first resource block starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(77906, 338, true));

            global::System.Web.UI.WebControls.HyperLink __ctrl9;

            #line 343 "..\..\App\Sys\Parameter.aspx"
            __ctrl9 = this.__BuildControl__control81();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl9);

            #line 343 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                </td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Button __ctrl10;

            #line 349 "..\..\App\Sys\Parameter.aspx"
            __ctrl10 = this.__BuildControl__control82();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl10);

            #line 349 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.LinkButton __ctrl11;

            #line 352 "..\..\App\Sys\Parameter.aspx"
            __ctrl11 = this.__BuildControl__control83();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl11);

            #line 352 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control72 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control72(global::System.Web.UI.Control @__container) {
            // Reads FormView2's edit inputs under the names SqlDataSource2 expects: tbx_SMTP→SMTP,
            // tbx_Email→Email, NameTextBox→Name, cbx_SMTP_SSL→SMTP_SSL. The port list
            // ddl_SMTP_Port is not read here, so the new values handed to FormView2_ItemUpdating
            // carry no SMTP_Port entry from this template. A control that FindControl cannot find
            // is skipped, so its key is missing from the result instead of causing a failure.
            global::System.Web.UI.WebControls.TextBox SMTPTextBox;

            #line 327 "..\..\App\Sys\Parameter.aspx"
            SMTPTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_SMTP")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox EmailTextBox;

            #line 332 "..\..\App\Sys\Parameter.aspx"
            EmailTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Email")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox NameTextBox;

            #line 337 "..\..\App\Sys\Parameter.aspx"
            NameTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("NameTextBox")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SMTP_SSLCheckBox;

            #line 341 "..\..\App\Sys\Parameter.aspx"
            SMTP_SSLCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_SMTP_SSL")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((SMTPTextBox != null)) {
                @__values["SMTP"] = SMTPTextBox.Text;
            }
            if ((EmailTextBox != null)) {
                @__values["Email"] = EmailTextBox.Text;
            }
            if ((NameTextBox != null)) {
                @__values["Name"] = NameTextBox.Text;
            }
            if ((SMTP_SSLCheckBox != null)) {
                // Checked is stored as a bool. The matching update parameter has no type, so the
                // bool is passed on unchanged.
                @__values["SMTP_SSL"] = SMTP_SSLCheckBox.Checked;
            }
            return @__values;
        }
        
        /// <summary>
        /// __BuildControl__control85 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control85() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            #line 365 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_SMTP_Port";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(165D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control85);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control85 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control85(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList target = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            #line 365 "..\..\App\Sys\Parameter.aspx"
            // Same port list as the edit template, read from the server's serial ports on each
            // bind. It is assigned before SelectedValue below so that the value is checked against
            // this list when items are created.
            target.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            #line default
            #line hidden

            if (this.Page.GetDataItem() != null) {
                #line 365 "..\..\App\Sys\Parameter.aspx"
                // SelectedValue is set before any items exist. The list holds the value and
                // applies it once the port names above are turned into items. If the stored
                // SMTP_Port is not among the current names (for example "COM3" saved earlier but
                // absent now), the binding throws ArgumentOutOfRangeException. The branch runs
                // only when the FormView supplies a data item, which it does not in insert mode.
                target.SelectedValue = System.Convert.ToString(Eval("SMTP_Port"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control86 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control86() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 367 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfv_SMTP_Port";
            // Same required check as in the edit template. Insert is blocked when no port is
            // selected.
            @__ctrl.ControlToValidate = "ddl_SMTP_Port";
            @__ctrl.ErrorMessage = "必须选择短信通信端口，如：COM3、COM1等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control87 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control87() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 370 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_SMTP";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control87);

            // Init fires when the template is built, before this box's DataBinding. In insert mode
            // there is no data item, so whatever the Init handler sets is not overwritten by
            // binding.
            @__ctrl.Init -= new global::System.EventHandler(this.tbx_SMTP_Init);
            @__ctrl.Init += new global::System.EventHandler(this.tbx_SMTP_Init);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control87 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control87(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 370 "..\..\App\Sys\Parameter.aspx"
                // Runs only when a data item exists. In insert mode the box keeps whatever
                // tbx_SMTP_Init set.
                target.Text = System.Convert.ToString(Eval("SMTP"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control88 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control88() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 372 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfv_SMTP";
            // Requires the SMS centre number before an insert.
            @__ctrl.ControlToValidate = "tbx_SMTP";
            @__ctrl.ErrorMessage = "必须输入短信中心号码，如：8613800719500等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control89 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control89() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 375 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Email";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control89);

            // Init handler on tbx_Email. The binding only replaces its text when a data item
            // exists.
            @__ctrl.Init -= new global::System.EventHandler(this.EmailTextBox_Init);
            @__ctrl.Init += new global::System.EventHandler(this.EmailTextBox_Init);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control89 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control89(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 375 "..\..\App\Sys\Parameter.aspx"
                // Same as above: with no data item, the value from EmailTextBox_Init is left in
                // place.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control90 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control90() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 377 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfv_Email";
            // Requires tbx_Email before an insert.
            @__ctrl.ControlToValidate = "tbx_Email";
            @__ctrl.ErrorMessage = "必须输入通信端口速率，如：9600、19200等";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control91 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control91() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            #line 380 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Name";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control91);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control91 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control91(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 380 "..\..\App\Sys\Parameter.aspx"
                // Name fills tbx_Name; with no data item the box stays as created.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control92 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control92() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 384 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_SMTP_SSL";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control92);

            // Init handler on the SSL checkbox. As with the boxes above, binding leaves its state
            // alone in insert mode.
            @__ctrl.Init -= new global::System.EventHandler(this.cbxSMTP_SSL_Init);
            @__ctrl.Init += new global::System.EventHandler(this.cbxSMTP_SSL_Init);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control92 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control92(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 384 "..\..\App\Sys\Parameter.aspx"
                // The cast throws on a NULL SMTP_SSL only when a data item exists. In insert mode
                // the checkbox keeps the state set by cbxSMTP_SSL_Init.
                target.Checked = ((bool)(Eval("SMTP_SSL")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control93 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control93() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 386 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This HyperLink1 ID also appears in the edit and read-only templates. Only one
            // template exists at a time inside the FormView, so the IDs do not collide.
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "~/Plugins/PL2303.exe";
            @__ctrl.Target = "_blank";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("短信猫驱动下载"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control94 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control94() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            #line 391 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_Save0";
            // Insert runs the validators of the insert template, then inserts through
            // SqlDataSource2 with Owner fixed to 'SMS'.
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "保存";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control84 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView2's insert template. It has the same layout as the edit template, but
            // the name box uses ID tbx_Name and three inputs carry Init handlers.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 359 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    短信通信端口：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.DropDownList __ctrl1;

            #line 365 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control85();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 365 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;

            #line 367 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control86();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 367 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    短信中心号码：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl3;

            #line 370 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control87();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 370 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;

            #line 372 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control88();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            // 78244 + 286 = 78530, the next block in the insert template.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(78244, 286, false));

            global::System.Web.UI.WebControls.TextBox __ctrl5;

            #line 375 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control89();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 375 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;

            #line 377 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control90();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 377 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    短信署名信息：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox __ctrl7;

            #line 380 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control91();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            // 78530 + 286 = 78816, the block after the insert checkbox.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(78530, 286, false));

            global::System.Web.UI.WebControls.CheckBox __ctrl8;

            #line 384 "..\..\App\Sys\Parameter.aspx"
            __ctrl8 = this.__BuildControl__control92();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl8);

            // 78816 + 338 = 79154, where the read-only template's first block starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(78816, 338, true));

            global::System.Web.UI.WebControls.HyperLink __ctrl9;

            #line 386 "..\..\App\Sys\Parameter.aspx"
            __ctrl9 = this.__BuildControl__control93();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl9);

            #line 386 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                </td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Button __ctrl10;

            #line 391 "..\..\App\Sys\Parameter.aspx"
            __ctrl10 = this.__BuildControl__control94();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl10);

            #line 391 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control84 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control84(global::System.Web.UI.Control @__container) {
            // Reads FormView2's insert inputs: ddl_SMTP_Port→SMTP_Port, tbx_SMTP→SMTP,
            // tbx_Email→Email, tbx_Name→Name, cbx_SMTP_SSL→SMTP_SSL. Every key matches a parameter
            // built by __BuildControl__control65, and the values are matched by name, not
            // position.
            global::System.Web.UI.WebControls.DropDownList SMTP_PortDropDownList;

            #line 365 "..\..\App\Sys\Parameter.aspx"
            SMTP_PortDropDownList = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_SMTP_Port")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox SMTPTextBox;

            #line 370 "..\..\App\Sys\Parameter.aspx"
            SMTPTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_SMTP")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox EmailTextBox;

            #line 375 "..\..\App\Sys\Parameter.aspx"
            EmailTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Email")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.TextBox NameTextBox;

            #line 380 "..\..\App\Sys\Parameter.aspx"
            NameTextBox = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Name")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SMTP_SSLCheckBox;

            #line 384 "..\..\App\Sys\Parameter.aspx"
            SMTP_SSLCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_SMTP_SSL")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((SMTP_PortDropDownList != null)) {
                // SelectedValue is an empty string when the list has no items, for example on a
                // server without serial ports. rfv_SMTP_Port fails in that case before this runs,
                // as the Insert button validates.
                @__values["SMTP_Port"] = SMTP_PortDropDownList.SelectedValue;
            }
            if ((SMTPTextBox != null)) {
                @__values["SMTP"] = SMTPTextBox.Text;
            }
            if ((EmailTextBox != null)) {
                @__values["Email"] = EmailTextBox.Text;
            }
            if ((NameTextBox != null)) {
                @__values["Name"] = NameTextBox.Text;
            }
            if ((SMTP_SSLCheckBox != null)) {
                // Stored as a bool. The insert parameter SMTP_SSL is typed Boolean, so this needs
                // no conversion.
                @__values["SMTP_SSL"] = SMTP_SSLCheckBox.Checked;
            }
            return @__values;
        }
        
        /// <summary>
        /// __BuildControl__control96 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control96() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 407 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SMTP_PortLabel";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control96);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control96 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control96(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 407 "..\..\App\Sys\Parameter.aspx"
                // SMTP_Port shown as text in the read-only view; an empty value shows nothing.
                target.Text = System.Convert.ToString(Eval("SMTP_Port"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control97 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control97() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 411 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SMTPLabel";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control97);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control97 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control97(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 411 "..\..\App\Sys\Parameter.aspx"
                // SMTP column shown in SMTPLabel.
                target.Text = System.Convert.ToString(Eval("SMTP"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control98 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control98() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 415 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EmailLabel";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control98);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control98 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control98(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 415 "..\..\App\Sys\Parameter.aspx"
                // Email column shown in EmailLabel.
                target.Text = System.Convert.ToString(Eval("Email"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control99 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control99() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 419 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NameLabel";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control99);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control99 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control99(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 419 "..\..\App\Sys\Parameter.aspx"
                // Name column shown in NameLabel.
                target.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control100 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control100() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            #line 423 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_SMTP_SSL1";
            // Disabled, and given the ID cbx_SMTP_SSL1 so it is distinct from the editable
            // checkbox's ID. __ExtractValues__control95 looks it up under this ID.
            @__ctrl.Enabled = false;

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control100);

            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control100 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control100(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView BindingContainer = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));

            if (this.Page.GetDataItem() != null) {
                #line 423 "..\..\App\Sys\Parameter.aspx"
                // Display-only checkbox. A NULL SMTP_SSL still makes the cast throw.
                target.Checked = ((bool)(Eval("SMTP_SSL")));
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// __BuildControl__control101 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control101() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 425 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "~/Plugins/PL2303.exe";
            @__ctrl.Target = "_blank";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("短信猫驱动下载"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control102 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control102() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            #line 431 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            // Edit switches FormView2 to its edit template, where the port list is filled again
            // from the server's serial ports.
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("编辑"));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control95 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(global::System.Web.UI.Control @__ctrl) {
            // Builds FormView2's read-only template: labels, a disabled SSL checkbox, a driver
            // download link and an Edit link.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The read-only template opens with resource markup rather than an inline literal.
            // 79154 + 271 = 79425, the next block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(79154, 271, false));

            global::System.Web.UI.WebControls.Label __ctrl1;

            #line 406 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control96();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 406 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td width=\"100\" align=\"right\">\r\n                                    短信中心号码：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl2;

            #line 410 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControl__control97();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            // 79425 + 300 = 79725, the block after the email label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(79425, 300, false));

            global::System.Web.UI.WebControls.Label __ctrl3;

            #line 414 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControl__control98();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 414 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    短信署名信息：</td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl4;

            #line 418 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControl__control99();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            // 79725 + 300 = 80025, the block after the name label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(79725, 300, false));

            global::System.Web.UI.WebControls.CheckBox __ctrl5;

            #line 422 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControl__control100();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            // Last resource block in this tree: 80025 + 352 = 80377.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(80025, 352, true));

            global::System.Web.UI.WebControls.HyperLink __ctrl6;

            #line 425 "..\..\App\Sys\Parameter.aspx"
            __ctrl6 = this.__BuildControl__control101();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl6);

            #line 425 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                </td>\r\n                                <td>\r\n                                    "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.LinkButton __ctrl7;

            #line 431 "..\..\App\Sys\Parameter.aspx"
            __ctrl7 = this.__BuildControl__control102();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl7);

            #line 431 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __ExtractValues__control95 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control95(global::System.Web.UI.Control @__container) {
            // Read-only labels of FormView2 read back as SMTP_Port, SMTP, Email, Name and
            // SMTP_SSL. The checkbox is looked up as cbx_SMTP_SSL1, the ID used only in this
            // template.
            global::System.Web.UI.WebControls.Label SMTP_PortLabel;

            #line 406 "..\..\App\Sys\Parameter.aspx"
            SMTP_PortLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("SMTP_PortLabel")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label SMTPLabel;

            #line 410 "..\..\App\Sys\Parameter.aspx"
            SMTPLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("SMTPLabel")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label EmailLabel;

            #line 414 "..\..\App\Sys\Parameter.aspx"
            EmailLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("EmailLabel")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label NameLabel;

            #line 418 "..\..\App\Sys\Parameter.aspx"
            NameLabel = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("NameLabel")));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CheckBox SMTP_SSLCheckBox;

            #line 422 "..\..\App\Sys\Parameter.aspx"
            SMTP_SSLCheckBox = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_SMTP_SSL1")));
            #line default
            #line hidden

            global::System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new global::System.Collections.Specialized.OrderedDictionary();
            if ((SMTP_PortLabel != null)) {
                @__values["SMTP_Port"] = SMTP_PortLabel.Text;
            }
            if ((SMTPLabel != null)) {
                @__values["SMTP"] = SMTPLabel.Text;
            }
            if ((EmailLabel != null)) {
                @__values["Email"] = EmailLabel.Text;
            }
            if ((NameLabel != null)) {
                @__values["Name"] = NameLabel.Text;
            }
            if ((SMTP_SSLCheckBox != null)) {
                @__values["SMTP_SSL"] = SMTP_SSLCheckBox.Checked;
            }
            return @__values;
        }
        
        /// <summary>
        /// FormView2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FormView __BuildControlFormView2() {
            global::System.Web.UI.WebControls.FormView @__ctrl;

            #line 357 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            #line default
            #line hidden

            this.FormView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // FormView2's edit and insert templates each pair a build method with an extract
            // method. There is no empty-data template, so with no 'SMS' row the FormView renders
            // nothing for its read-only mode.
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control72), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control72));
            @__ctrl.InsertItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control84));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control95));
            @__ctrl.ID = "FormView2";
            // DataKeyNames Id makes the FormView remember the shown row's Id and pass it as the
            // key for update and delete. Without it, @Id in SqlDataSource2's UPDATE gets no value
            // from the form. The name must match a column in the SELECT list, which reads Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // Bound by ID to SqlDataSource2 in the same view.
            @__ctrl.DataSourceID = "SqlDataSource2";

            // ItemUpdating runs after the extract method and before the data source call. Its
            // event arguments carry the keys, old values and new values, and setting Cancel there
            // stops the update. Any change made to the new values at that point is what reaches
            // SqlDataSource2.
            @__ctrl.ItemUpdating -= new global::System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView2_ItemUpdating);
            @__ctrl.ItemUpdating += new global::System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView2_ItemUpdating);

            // DataBound fires after binding completes, whether or not an 'SMS' row was found.
            @__ctrl.DataBound -= new global::System.EventHandler(this.FormView2_DataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.FormView2_DataBound);

            return @__ctrl;
        }
        
        /// <summary>
        /// View2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView2() {
            // Second view: the SMS device settings. It holds SqlDataSource2, three status labels
            // and FormView2.
            global::System.Web.UI.WebControls.View @__ctrl;
            #line 277 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden

            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 278 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.SqlDataSource __ctrl1;

            #line 279 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControlSqlDataSource2();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 279 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl2;

            #line 280 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControllbl_GsmName();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 280 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl3;

            #line 281 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControllbl_GsmSignal();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 281 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl4;

            #line 282 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControllbl_GsmNum();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            #line 282 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.FormView __ctrl5;

            #line 286 "..\..\App\Sys\Parameter.aspx"
            __ctrl5 = this.__BuildControlFormView2();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl5);

            #line 286 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// View3 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView3() {
            // Third view, holding only whitespace. Its menu item links to another page instead of
            // switching views.
            global::System.Web.UI.WebControls.View @__ctrl;
            #line 290 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden

            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 291 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// View4 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView4() {
            // Fourth view, also only whitespace, for the same reason.
            global::System.Web.UI.WebControls.View @__ctrl;
            #line 295 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.View();
            #line default
            #line hidden

            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 296 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// MultiView1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            #line 87 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            #line default
            #line hidden

            this.MultiView1 = @__ctrl;
            @__ctrl.ID = "MultiView1";
            // View1 is shown on the first request, and only the active view renders. The index
            // must stay between -1, meaning no view, and 3, since four views are added below.
            @__ctrl.ActiveViewIndex = 0;

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 88 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.View __ctrl1;

            #line 89 "..\..\App\Sys\Parameter.aspx"
            // Views are added in index order: View1 at 0, View2 at 1, View3 at 2, View4 at 3.
            // Reordering these calls changes which view each index shows.
            __ctrl1 = this.__BuildControlView1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 89 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.View __ctrl2;

            #line 277 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControlView2();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 277 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.View __ctrl3;

            #line 290 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControlView3();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 290 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.View __ctrl4;

            #line 295 "..\..\App\Sys\Parameter.aspx"
            __ctrl4 = this.__BuildControlView4();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl4);

            #line 295 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            #line default
            #line hidden

            return @__ctrl;
        }
        
        /// <summary>
        /// lbl_SysMsg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_SysMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 301 "..\..\App\Sys\Parameter.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden

            this.lbl_SysMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_SysMsg";
            // Red marks it apart from the green status labels in the views.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;

            // With view state off, the message shows only in the response in which it was set. It
            // is blank again on the next postback unless set anew.
            @__ctrl.EnableViewState = false;

            return @__ctrl;
        }
        
        /// <summary>
        /// form1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            #line 41 "..\..\App\Sys\Parameter.aspx"
            // The form holds, in order, the tab menu, the body div with MultiView1, and the footer
            // with lbl_SysMsg. Everything that posts back must stay inside it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden

            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 42 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Menu __ctrl1;

            #line 43 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControlMenu1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 43 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"form_body\" style=\"border: thin solid #CCCCCC; height: 9" +
                        "2%; width: 99%;\">\r\n        "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.MultiView __ctrl2;

            #line 87 "..\..\App\Sys\Parameter.aspx"
            __ctrl2 = this.__BuildControlMultiView1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 87 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("  \r\n        </div>\r\n        <div class=\"form_foot\">\r\n        "));
            #line default
            #line hidden

            global::System.Web.UI.WebControls.Label __ctrl3;

            #line 300 "..\..\App\Sys\Parameter.aspx"
            __ctrl3 = this.__BuildControllbl_SysMsg();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl3);

            #line 300 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            #line default
            #line hidden

            return @__ctrl;
        }

		#endregion
		
        /// <summary>
        /// __BuildControlTree.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_sys_parameter_aspx __ctrl) {
            // Culture is set before any control is created. Formatting done while building and
            // binding, such as Convert.ToString with CurrentCulture, therefore uses the culture
            // the page chooses.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            #line 1 "..\..\App\Sys\Parameter.aspx"
            // The markup before the head is a fixed literal and renders ahead of every control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"htt" +
                        "p://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http:" +
                        "//www.w3.org/1999/xhtml\">\r\n"));
            #line default
            #line hidden

            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;

            #line 2 "..\..\App\Sys\Parameter.aspx"
            __ctrl1 = this.__BuildControl__control2();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl1);

            #line 2 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            #line default
            #line hidden

            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;

            #line 41 "..\..\App\Sys\Parameter.aspx"
            // The form is added after the head literal and before the closing body markup,
            // matching the page layout.
            __ctrl2 = this.__BuildControlform1();
            #line default
            #line hidden

            @__parser.AddParsedSubObject(__ctrl2);

            #line 41 "..\..\App\Sys\Parameter.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer must be set before __BuildControlTree runs, because
            // every CreateResourceBasedLiteralControl call during the build reads from it. Base
            // initialisation comes first and file dependencies are added last. The 0 is the
            // starting position within the shared resource.
            this.SetStringResourcePointer(ASP.app_sys_parameter_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_sys_parameter_aspx.__fileDependencies);
        }

		#region Fields

        /// <summary>
        /// Shared by every instance in the application domain and set once by the constructor.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The string resource shared by all instances and handed to SetStringResourcePointer for
        /// each page.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The wrapped dependency list, built once and added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

		#endregion

        /// <summary>
        /// ProcessRequest.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing to the base handling. Session state is available here because the class
            // implements IRequiresSessionState.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// GetTypeHashCode.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so the value stays stable across
            // requests and instances of this page.
            return 1035909155;
        }
    }
}
