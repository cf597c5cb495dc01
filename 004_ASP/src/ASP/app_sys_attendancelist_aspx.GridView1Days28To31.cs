namespace ASP
{
    
public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control331(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label ctl0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_11")));
            System.Web.UI.WebControls.Label ctl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_10")));
            System.Web.UI.WebControls.Label ctl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_21")));
            System.Web.UI.WebControls.Label ctl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_20")));
            System.Web.UI.WebControls.Label ctl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_31")));
            System.Web.UI.WebControls.Label ctl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["Day28_11"] = ctl0.Text;
            }
            if ((ctl1 != null)) {
                __values["Day28_10"] = ctl1.Text;
            }
            if ((ctl2 != null)) {
                __values["Day28_21"] = ctl2.Text;
            }
            if ((ctl3 != null)) {
                __values["Day28_20"] = ctl3.Text;
            }
            if ((ctl4 != null)) {
                __values["Day28_31"] = ctl4.Text;
            }
            if ((ctl5 != null)) {
                __values["Day28_30"] = ctl5.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control338(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control328() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __ctrl.EditItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control329), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control329));
            __ctrl.ItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control331), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control331));
            __ctrl.HeaderText = "28日";
            __ctrl.SortExpression = "Day28_11";
            this.__BuildControl__control338(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control341() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control341);
            return __ctrl;
        }

        public void __DataBinding__control341(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control340(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox ctl1 = this.__BuildControl__control341();
            __parser.AddParsedSubObject(ctl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control340(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox ctl0 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox31")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["Day29_11"] = ctl0.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control343() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control343);
            return __ctrl;
        }

        public void __DataBinding__control343(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control344() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control344);
            return __ctrl;
        }

        public void __DataBinding__control344(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control345() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control345);
            return __ctrl;
        }

        public void __DataBinding__control345(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control346() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control346);
            return __ctrl;
        }

        public void __DataBinding__control346(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control347() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control347);
            return __ctrl;
        }

        public void __DataBinding__control347(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control348() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl29_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control348);
            return __ctrl;
        }

        public void __DataBinding__control348(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day29_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control342(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label ctl3 = this.__BuildControl__control343();
            __parser.AddParsedSubObject(ctl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl4 = this.__BuildControl__control344();
            __parser.AddParsedSubObject(ctl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label ctl5 = this.__BuildControl__control345();
            __parser.AddParsedSubObject(ctl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl6 = this.__BuildControl__control346();
            __parser.AddParsedSubObject(ctl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label ctl7 = this.__BuildControl__control347();
            __parser.AddParsedSubObject(ctl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl8 = this.__BuildControl__control348();
            __parser.AddParsedSubObject(ctl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control342(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label ctl0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_11")));
            System.Web.UI.WebControls.Label ctl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_10")));
            System.Web.UI.WebControls.Label ctl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_21")));
            System.Web.UI.WebControls.Label ctl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_20")));
            System.Web.UI.WebControls.Label ctl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_31")));
            System.Web.UI.WebControls.Label ctl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["Day29_11"] = ctl0.Text;
            }
            if ((ctl1 != null)) {
                __values["Day29_10"] = ctl1.Text;
            }
            if ((ctl2 != null)) {
                __values["Day29_21"] = ctl2.Text;
            }
            if ((ctl3 != null)) {
                __values["Day29_20"] = ctl3.Text;
            }
            if ((ctl4 != null)) {
                __values["Day29_31"] = ctl4.Text;
            }
            if ((ctl5 != null)) {
                __values["Day29_30"] = ctl5.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control349(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control339() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __ctrl.EditItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control340), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control340));
            __ctrl.ItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control342), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control342));
            __ctrl.HeaderText = "29日";
            __ctrl.SortExpression = "Day29_11";
            this.__BuildControl__control349(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control352() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox32";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control352);
            return __ctrl;
        }

        public void __DataBinding__control352(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control351(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox ctl4 = this.__BuildControl__control352();
            __parser.AddParsedSubObject(ctl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control351(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox ctl0 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox32")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["Day30_11"] = ctl0.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control354() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control354);
            return __ctrl;
        }

        public void __DataBinding__control354(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control355() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control355);
            return __ctrl;
        }

        public void __DataBinding__control355(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control356() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control356);
            return __ctrl;
        }

        public void __DataBinding__control356(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control357() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control357);
            return __ctrl;
        }

        public void __DataBinding__control357(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control358() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control358);
            return __ctrl;
        }

        public void __DataBinding__control358(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control359() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lb30_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control359);
            return __ctrl;
        }

        public void __DataBinding__control359(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day30_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control353(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label ctl6 = this.__BuildControl__control354();
            __parser.AddParsedSubObject(ctl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl7 = this.__BuildControl__control355();
            __parser.AddParsedSubObject(ctl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label ctl8 = this.__BuildControl__control356();
            __parser.AddParsedSubObject(ctl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl9 = this.__BuildControl__control357();
            __parser.AddParsedSubObject(ctl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label ctl10 = this.__BuildControl__control358();
            __parser.AddParsedSubObject(ctl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label ctl11 = this.__BuildControl__control359();
            __parser.AddParsedSubObject(ctl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control353(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label ctl0 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_11")));
            System.Web.UI.WebControls.Label ctl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_10")));
            System.Web.UI.WebControls.Label ctl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_21")));
            System.Web.UI.WebControls.Label ctl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_20")));
            System.Web.UI.WebControls.Label ctl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_31")));
            System.Web.UI.WebControls.Label ctl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lb30_30")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["Day30_11"] = ctl0.Text;
            }
            if ((ctl1 != null)) {
                __values["Day30_10"] = ctl1.Text;
            }
            if ((ctl2 != null)) {
                __values["Day30_21"] = ctl2.Text;
            }
            if ((ctl3 != null)) {
                __values["Day30_20"] = ctl3.Text;
            }
            if ((ctl4 != null)) {
                __values["Day30_31"] = ctl4.Text;
            }
            if ((ctl5 != null)) {
                __values["Day30_30"] = ctl5.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control360(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control350() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            __ctrl.EditItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control351), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control351));
            __ctrl.ItemTemplate = __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control353), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control353));
            __ctrl.HeaderText = "30日";
            __ctrl.SortExpression = "Day30_11";
            this.__BuildControl__control360(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control363() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox33";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control363);
            return __ctrl;
        }

        public void __DataBinding__control363(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("day31_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control362(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox ctl7 = this.__BuildControl__control363();
            __parser.AddParsedSubObject(ctl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control362(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox ctl0 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox33")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ctl0 != null)) {
                __values["day31_11"] = ctl0.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control365() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl31_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control365);
            return __ctrl;
        }

        public void __DataBinding__control365(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day31_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control366() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl31_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control366);
            return __ctrl;
        }

        public void __DataBinding__control366(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day31_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control367() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl31_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control367);
            return __ctrl;
        }

        public void __DataBinding__control367(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target;
            System.Web.UI.IDataItemContainer Container;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(base.Eval("Day31_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control368() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl31_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control368);
            return __ctrl;
        }
    }
}
