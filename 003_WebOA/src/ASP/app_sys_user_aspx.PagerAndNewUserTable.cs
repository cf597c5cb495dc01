namespace ASP {
    /// <summary>
    /// app_sys_user_aspx 的辅助特殊类型
    /// </summary>
    public partial class app_sys_user_aspx : WebOA.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #region 生成的代码
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control57() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            
            #line 123 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }
        
        #line 127 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control58() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            
            #line 128 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "tbx_Role";
            
            #line 128 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(11D, global::System.Web.UI.WebControls.UnitType.Pixel));
            
            #line default
            #line hidden
            
            #line 128 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 129 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control59() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            
            #line 130 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbt_NewRole";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("添加角色"));
            
            #line 130 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click -= new System.EventHandler(this.lbt_NewRole_Click);
            
            #line default
            #line hidden
            
            #line 130 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbt_NewRole_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 133 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control60() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            
            #line 134 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbt_Exp";
            @__ctrl.Text = "导出用户";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;
            
            #line 134 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click -= new System.EventHandler(this.lbt_Exp_Click);
            
            #line default
            #line hidden
            
            #line 134 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbt_Exp_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 136 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control61() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            
            #line 137 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的用户吗？\');";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("删除用户"));
            
            #line 137 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            
            #line default
            #line hidden
            
            #line 137 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 139 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control64() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "移动用户到…";
            return @__ctrl;
        }
        
        #line 141 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(System.Web.UI.WebControls.ListItemCollection @__ctrl) {

            
            #line 141 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control64();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl1);
        }
        
        #line 142 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control62() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            
            #line 140 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlMove";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";

            
            #line 141 "D:\Webapp_Client\App\Sys\User.aspx"
            this.__BuildControl__control63(@__ctrl.Items);
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);

            #line 140 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlMove_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 140 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMove_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 142 "D:\Webapp_Client\App\Sys\User.aspx"
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList target = ((global::System.Web.UI.WebControls.DropDownList)(sender));

            #line default
            #line hidden

            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            
            #line 142 "D:\Webapp_Client\App\Sys\User.aspx"
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
            
            #line default
            #line hidden
        }
        
        #line 120 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.Control @__ctrl) {

            #line 119 "D:\Webapp_Client\App\Sys\User.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 119 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt class=\"pct45\">\r\n                        "
                        ));

            
            #line 123 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control47();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl1);

            
            #line 124 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 127 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control53();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl2);

            
            #line 128 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 129 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control54();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl3);

            
            #line 130 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 131 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControl__control55();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl4);

            
            #line 132 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 133 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl5);

            
            #line 134 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 135 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControl__control57();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl6);

            
            #line 136 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        "
                        ));

            
            #line 137 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControl__control58();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl7);

            
            #line 138 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "
                        ));

            
            #line 139 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControl__control59();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl8);

            
            #line 140 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd style=\"line" +
                        "-height:20px\">\r\n                        "
                        ));

            
            #line 141 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl9 = this.__BuildControl__control60();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl9);

            
            #line 141 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        "
                        ));

            
            #line 142 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.LinkButton __ctrl10 = this.__BuildControl__control61();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl10);

            
            #line 142 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        "
                        ));

            
            #line 143 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl11 = this.__BuildControl__control62();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(__ctrl11);

            
            #line 144 "D:\Webapp_Client\App\Sys\User.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "
                        ));
        }
        
        #line 145 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control71() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_TrueName";
            
            #line 156 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            
            #line 156 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_TrueName_Init);
            
            #line default
            #line hidden
            
            #line 156 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_TrueName_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 157 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 154 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control70() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 154 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(6.5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 156 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control71();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 158 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control73() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_UserName";
            @__ctrl.ToolTip = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            
            #line 170 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("pattern", "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            
            #line 170 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_UserName_Init);
            
            #line default
            #line hidden
            
            #line 170 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_UserName_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 171 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 168 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control72() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 168 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(6D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 170 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control73();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 172 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control75() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Password";
            
            #line 184 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.TabIndex = ((short)(-1));
            
            #line default
            #line hidden
            
            #line 184 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 185 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 182 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control74() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 182 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(6D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 184 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control75();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 186 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control77() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            
            #line 196 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);

            
            #line 196 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden

            
            #line 196 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 197 "D:\Webapp_Client\App\Sys\User.aspx"
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList target = ((global::System.Web.UI.WebControls.DropDownList)(sender));

            #line default
            #line hidden

            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            
            #line 197 "D:\Webapp_Client\App\Sys\User.aspx"
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
            
            #line default
            #line hidden
        }
        
        #line 194 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control76() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 194 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 196 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control77();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 198 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control79() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Director";
            return @__ctrl;
        }
        
        #line 218 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 209 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control78() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 209 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 211 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 212 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control79();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 219 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control81() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_UserNo";
            @__ctrl.Text = "0";
            
            #line 224 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 225 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 221 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control80() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 221 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 223 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 224 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control81();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 226 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control83() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_MobilePhone";
            
            #line 237 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 238 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 234 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control82() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 234 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(8D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 236 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 237 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control83();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 239 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControl__control85() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_Role";
            @__ctrl.RepeatColumns = 2;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            return @__ctrl;
        }
        
        #line 250 "D:\Webapp_Client\App\Sys\User.aspx"
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBoxList target = ((global::System.Web.UI.WebControls.CheckBoxList)(sender));

            #line default
            #line hidden

            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.DataSource = System.Web.Security.Roles.GetAllRoles();
        }
        
        #line 247 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control84() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 247 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 250 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControl__control85();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 251 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control87() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsLock";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        #line 264 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 255 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control86() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 255 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 257 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 258 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control87();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 265 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control89() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_IsApproved";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        #line 277 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 268 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control88() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 268 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 270 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 271 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control89();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 278 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control91() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        #line 290 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 281 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control90() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 281 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 283 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 284 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control91();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 291 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control93() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_MailSpace";
            @__ctrl.Text = "100";
            
            #line 296 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.ToolTip = "邮箱空间大小(M)";
            return @__ctrl;
        }
        
        #line 298 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 293 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control92() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 293 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 295 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 296 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control93();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 299 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control95() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_FileSpace";
            @__ctrl.Text = "100";
            
            #line 304 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.ToolTip = "文件空间大小(M)";
            return @__ctrl;
        }
        
        #line 305 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 300 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control94() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 300 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 302 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 303 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control95();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 306 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control97() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_FileSize";
            @__ctrl.Text = "10";
            
            #line 311 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.ToolTip = "上传附件大小(M)";
            return @__ctrl;
        }
        
        #line 312 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 307 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control96() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 307 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 309 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 310 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control97();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 313 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control99() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_MsgAmount";
            
            #line 317 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.ToolTip = "群选用户";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        #line 319 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 314 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control98() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 314 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(4D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 316 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 317 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control99();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 320 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control101() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "添 加";
            
            #line 322 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(95D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.ToolTip = "按 Enter 键添加用户";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, \'form1\')";
            
            #line 322 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click -= new System.EventHandler(this.btn_Save_Click);
            
            #line default
            #line hidden
            
            #line 322 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Click += new System.EventHandler(this.btn_Save_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 326 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 320 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control100() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 320 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(6.5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            
            #line 322 "D:\Webapp_Client\App\Sys\User.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden

            
            #line 322 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControl__control101();
            
            #line default
            #line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        #line 328 "D:\Webapp_Client\App\Sys\User.aspx"

        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableCellCollection @__ctrl) {

            
            #line 154 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control70();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl1);

            
            #line 168 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control72();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl2);

            
            #line 182 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl3 = this.__BuildControl__control74();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl3);

            
            #line 194 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl4 = this.__BuildControl__control76();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl4);

            
            #line 209 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl5 = this.__BuildControl__control78();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl5);

            
            #line 221 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl6 = this.__BuildControl__control80();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl6);

            
            #line 234 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl7 = this.__BuildControl__control82();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl7);

            
            #line 247 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl8 = this.__BuildControl__control84();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl8);

            
            #line 255 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl9 = this.__BuildControl__control86();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl9);

            
            #line 268 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl10 = this.__BuildControl__control88();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl10);

            
            #line 281 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl11 = this.__BuildControl__control90();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl11);

            
            #line 293 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl12 = this.__BuildControl__control92();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl12);

            
            #line 300 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl13 = this.__BuildControl__control94();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl13);

            
            #line 307 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl14 = this.__BuildControl__control96();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl14);

            
            #line 314 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl15 = this.__BuildControl__control98();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl15);

            
            #line 320 "D:\Webapp_Client\App\Sys\User.aspx"
            global::System.Web.UI.WebControls.TableCell __ctrl16 = this.__BuildControl__control100();
            
            #line default
            #line hidden
            @__ctrl.Add(__ctrl16);
        }
        
        #line 329 "D:\Webapp_Client\App\Sys\User.aspx"
        
        #line default
        #line hidden
        
        #line 153 "D:\Webapp_Client\App\Sys\User.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControl__control68() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            
            #line 151 "D:\Webapp_Client\App\Sys\User.aspx"
            this.__BuildControl__control69(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
    }
}
