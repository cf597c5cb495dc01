namespace ASP {
    
    
    public partial class app_sys_user_aspx {
        #line default

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1;
            
            @__ctrl1 = this.__BuildControl__control68();
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table __BuildControl__control66() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "Table1";
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 52 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control67(@__ctrl.Rows);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 49 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.Table @__ctrl1;
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control66();
            
            #line default
            #line hidden
            
            #line 50 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 62 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.CssClass = "grid_body";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 63 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 64 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.CssClass = "grid_head";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 65 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.CssClass = "grid_even";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control109() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "TextBox1";
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control109);
            return @__ctrl;
        }
        
        public void __DataBinding__control109(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 77 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control109();
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control108(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["TrueName"] = ((string)(((string)(@__ctrl.Text))));
                
            #line default
            #line hidden
                
            #line 78 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control111() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "tbx_TrueName";
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_TrueName_Init);
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_TrueName_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 80 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control111();
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 81 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control113() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "lbt_TrueName";
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.CommandName = "Select";
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ToolTip = "单击选择当前行";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            return @__ctrl;
        }
        
        public void __DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 83 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control113();
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control112(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbt_TrueName")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["TrueName"] = ((string)(((string)(@__ctrl.Text))));
                
            #line default
            #line hidden
                
            #line 84 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 85 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(7D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control107() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 76 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control108), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control108));
            
            #line default
            #line hidden
            
            #line 80 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110));
            
            #line default
            #line hidden
            
            #line 83 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control112), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control112));
            
            #line default
            #line hidden
            
            #line 76 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.HeaderText = " 名称";
            
            #line default
            #line hidden
            
            #line 76 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.SortExpression = "TrueName";
            
            #line default
            #line hidden
            
            #line 85 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control114(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control117() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control117);
            return @__ctrl;
        }
        
        public void __DataBinding__control117(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 89 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control117();
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control116(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label5")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["UserName"] = ((string)(((string)(@__ctrl.Text))));
                
            #line default
            #line hidden
                
            #line 90 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control119() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "tbx_UserName";
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ToolTip = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("pattern", "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$");
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_UserName_Init);
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_UserName_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 92 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control119();
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 93 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control121() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "Label14";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control121);
            return @__ctrl;
        }
        
        public void __DataBinding__control121(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control120(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 97 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control121();
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control120(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label14")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["UserName"] = ((string)(((string)(@__ctrl.Text))));
                
            #line default
            #line hidden
                
            #line 98 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control122(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 99 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control115() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 91 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control116));
            
            #line default
            #line hidden
            
            #line 95 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control118));
            
            #line default
            #line hidden
            
            #line 97 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control120), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control120));
            
            #line default
            #line hidden
            
            #line 91 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.HeaderText = "账号";
            
            #line default
            #line hidden
            
            #line 91 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.SortExpression = "UserName";
            
            #line default
            #line hidden
            
            #line 99 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control122(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control125() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "tbx_Password";
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 107 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control125();
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 108 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control127() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "tbx_Password";
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TabIndex = ((short)(-1));
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 110 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control127();
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 111 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control128(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 112 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 112 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control123() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 106 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control124), null);
            
            #line default
            #line hidden
            
            #line 110 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126));
            
            #line default
            #line hidden
            
            #line 106 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.HeaderText = "密码";
            
            #line default
            #line hidden
            
            #line 112 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control128(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control133() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            
            #line 179 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control133();
            
            #line default
            #line hidden
            __ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control131() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 179 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control132(@__ctrl.Items);
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            return @__ctrl;
        }
        
        public void __DataBinding__control131(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
            
            #line default
            #line hidden

            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 173 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control131();
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control130(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["Kind"] = ((string)(((string)(@__ctrl.SelectedValue))));
                
            #line default
            #line hidden
                
            #line 174 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control135() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 176 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control135();
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 177 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control137() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "Label16";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            return @__ctrl;
        }
        
        public void __DataBinding__control137(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
                
            #line default
            #line hidden
                
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control136(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 169 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control137();
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control136(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label16")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["KindName"] = ((string)(((string)(@__ctrl.Text))));
                
            #line default
            #line hidden
                
            #line 170 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 171 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 172 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control129() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 168 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control130));
            
            #line default
            #line hidden
            
            #line 176 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134));
            
            #line default
            #line hidden
            
            #line 169 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control136), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control136));
            
            #line default
            #line hidden
            
            #line 168 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.HeaderText = "所属部门";
            
            #line default
            #line hidden
            
            #line 168 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.SortExpression = "KindName";
            
            #line default
            #line hidden
            
            #line 171 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control138(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 172 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            this.__BuildControl__control139(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control142() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "CheckBox2";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control142);
            return @__ctrl;
        }
        
        public void __DataBinding__control142(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Checked = ((bool)(this.Eval("Director")));
                
            #line default
            #line hidden
                
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 185 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control142();
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control141(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("CheckBox2")));
            
            #line default
            #line hidden
            System.Collections.Specialized.IOrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();

            
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((@__ctrl != null)) {
                
            #line default
            #line hidden
                
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                extractedValues["Director"] = ((bool)(((bool)(@__ctrl.Checked))));
                
            #line default
            #line hidden
                
            #line 186 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
            return extractedValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control144() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "cbx_Director";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 188 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control144();
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 189 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control146() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.ID = "CheckBox3";
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control146);
            return @__ctrl;
        }
        
        public void __DataBinding__control146(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));

            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
                
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
                target.Checked = ((bool)(this.Eval("Director")));
                
            #line default
            #line hidden
                
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 193 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            @__ctrl1 = this.__BuildControl__control146();
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 194 "e:\desktop\OAApp\OA\WebOAUI\App\Sys\User.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
    }
}
