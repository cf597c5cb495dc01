using System;
using System.Web.UI;

namespace ASP {
    
    
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control461(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl22_11 = this.__BuildControl__control462();
            
            __parser.AddParsedSubObject(lbl22_11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl22_10 = this.__BuildControl__control463();
            
            __parser.AddParsedSubObject(lbl22_10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl22_21 = this.__BuildControl__control464();
            
            __parser.AddParsedSubObject(lbl22_21);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl22_20 = this.__BuildControl__control465();
            
            __parser.AddParsedSubObject(lbl22_20);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl22_31 = this.__BuildControl__control466();
            
            __parser.AddParsedSubObject(lbl22_31);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl22_30 = this.__BuildControl__control467();
            
            __parser.AddParsedSubObject(lbl22_30);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control461(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl22_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_11")));
            
            System.Web.UI.WebControls.Label lbl22_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_10")));
            
            System.Web.UI.WebControls.Label lbl22_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_21")));
            
            System.Web.UI.WebControls.Label lbl22_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_20")));
            
            System.Web.UI.WebControls.Label lbl22_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_31")));
            
            System.Web.UI.WebControls.Label lbl22_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl22_30")));
            
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl22_11 != null)) {
                __values["Day22_11"] = lbl22_11.Text;
            }
            if ((lbl22_10 != null)) {
                __values["Day22_10"] = lbl22_10.Text;
            }
            if ((lbl22_21 != null)) {
                __values["Day22_21"] = lbl22_21.Text;
            }
            if ((lbl22_20 != null)) {
                __values["Day22_20"] = lbl22_20.Text;
            }
            if ((lbl22_31 != null)) {
                __values["Day22_31"] = lbl22_31.Text;
            }
            if ((lbl22_30 != null)) {
                __values["Day22_30"] = lbl22_30.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control468(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control460() {

            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control461), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control461));

            __ctrl.HeaderText = "22日";

            __ctrl.SortExpression = "Day22_31";

            __BuildControl__control468(__ctrl.HeaderStyle);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control471() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_11";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control471);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control471(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control472() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_10";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control472);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control472(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control473() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_21";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control473);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control473(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control474() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_20";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control474);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control474(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control475() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_31";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control475);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control475(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control476() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl2_30";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control476);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control476(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day23_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control470(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl2_11 = this.__BuildControl__control471();
            
            __parser.AddParsedSubObject(lbl2_11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl2_10 = this.__BuildControl__control472();
            
            __parser.AddParsedSubObject(lbl2_10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl2_21 = this.__BuildControl__control473();
            
            __parser.AddParsedSubObject(lbl2_21);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl2_20 = this.__BuildControl__control474();
            
            __parser.AddParsedSubObject(lbl2_20);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl2_31 = this.__BuildControl__control475();
            
            __parser.AddParsedSubObject(lbl2_31);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl2_30 = this.__BuildControl__control476();
            
            __parser.AddParsedSubObject(lbl2_30);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control470(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl2_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_11")));
            
            System.Web.UI.WebControls.Label lbl2_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_10")));
            
            System.Web.UI.WebControls.Label lbl2_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_21")));
            
            System.Web.UI.WebControls.Label lbl2_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_20")));
            
            System.Web.UI.WebControls.Label lbl2_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_31")));
            
            System.Web.UI.WebControls.Label lbl2_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl2_30")));
            
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl2_11 != null)) {
                __values["Day23_11"] = lbl2_11.Text;
            }
            if ((lbl2_10 != null)) {
                __values["Day23_10"] = lbl2_10.Text;
            }
            if ((lbl2_21 != null)) {
                __values["Day23_21"] = lbl2_21.Text;
            }
            if ((lbl2_20 != null)) {
                __values["Day23_20"] = lbl2_20.Text;
            }
            if ((lbl2_31 != null)) {
                __values["Day23_31"] = lbl2_31.Text;
            }
            if ((lbl2_30 != null)) {
                __values["Day23_30"] = lbl2_30.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control477(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control469() {

            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control470), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control470));

            __ctrl.HeaderText = "23日";

            __ctrl.SortExpression = "Day23_21";

            __BuildControl__control477(__ctrl.HeaderStyle);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control480() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_11";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control480);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control480(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control481() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_10";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control481);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control481(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control482() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_21";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control482);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control482(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control483() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_20";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control483);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control483(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control484() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_31";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control484);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control484(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control485() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl24_30";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control485);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control485(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day24_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control479(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl24_11 = this.__BuildControl__control480();
            
            __parser.AddParsedSubObject(lbl24_11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl24_10 = this.__BuildControl__control481();
            
            __parser.AddParsedSubObject(lbl24_10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl24_21 = this.__BuildControl__control482();
            
            __parser.AddParsedSubObject(lbl24_21);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl24_20 = this.__BuildControl__control483();
            
            __parser.AddParsedSubObject(lbl24_20);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl24_31 = this.__BuildControl__control484();
            
            __parser.AddParsedSubObject(lbl24_31);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl24_30 = this.__BuildControl__control485();
            
            __parser.AddParsedSubObject(lbl24_30);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control479(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl24_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_11")));
            
            System.Web.UI.WebControls.Label lbl24_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_10")));
            
            System.Web.UI.WebControls.Label lbl24_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_21")));
            
            System.Web.UI.WebControls.Label lbl24_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_20")));
            
            System.Web.UI.WebControls.Label lbl24_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_31")));
            
            System.Web.UI.WebControls.Label lbl24_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl24_30")));
            
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl24_11 != null)) {
                __values["Day24_11"] = lbl24_11.Text;
            }
            if ((lbl24_10 != null)) {
                __values["Day24_10"] = lbl24_10.Text;
            }
            if ((lbl24_21 != null)) {
                __values["Day24_21"] = lbl24_21.Text;
            }
            if ((lbl24_20 != null)) {
                __values["Day24_20"] = lbl24_20.Text;
            }
            if ((lbl24_31 != null)) {
                __values["Day24_31"] = lbl24_31.Text;
            }
            if ((lbl24_30 != null)) {
                __values["Day24_30"] = lbl24_30.Text;
            }
            return __values;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control486(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control478() {

            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control479), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control479));

            __ctrl.HeaderText = "24日";

            __ctrl.SortExpression = "Day24_11";

            __BuildControl__control486(__ctrl.HeaderStyle);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control489() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_11";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control489);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control489(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control490() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_10";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control490);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control490(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control491() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_21";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control491);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control491(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control492() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_20";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control492);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control492(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control493() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_31";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control493);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control493(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control494() {

            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl25_30";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control494);

            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ObsoleteAttribute("This method is only for use by implementation code")]
        public void __DataBinding__control494(object sender, EventArgs e) {

            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(DataBinder.Eval(this.Page.GetDataItem(), "Day25_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control488(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl25_11 = this.__BuildControl__control489();
            
            __parser.AddParsedSubObject(lbl25_11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl25_10 = this.__BuildControl__control490();
            
            __parser.AddParsedSubObject(lbl25_10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl25_21 = this.__BuildControl__control491();
            
            __parser.AddParsedSubObject(lbl25_21);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl25_20 = this.__BuildControl__control492();
            
            __parser.AddParsedSubObject(lbl25_20);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            System.Web.UI.WebControls.Label lbl25_31 = this.__BuildControl__control493();
            
            __parser.AddParsedSubObject(lbl25_31);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            
            System.Web.UI.WebControls.Label lbl25_30 = this.__BuildControl__control494();
            
            __parser.AddParsedSubObject(lbl25_30);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control488(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl25_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_11")));
            
            System.Web.UI.WebControls.Label lbl25_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_10")));
            
            System.Web.UI.WebControls.Label lbl25_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_21")));
            
            System.Web.UI.WebControls.Label lbl25_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_20")));
            
            System.Web.UI.WebControls.Label lbl25_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_31")));
            
            System.Web.UI.WebControls.Label lbl25_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl25_30")));
            
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl25_11 != null)) {
                __values["Day25_11"] = lbl25_11.Text;
            }
            if ((lbl25_10 != null)) {
                __values["Day25_10"] = lbl25_10.Text;
            }
            if ((lbl25_21 != null)) {
                __values["Day25_21"] = lbl25_21.Text;
            }
            if ((lbl25_20 != null)) {
                __values["Day25_20"] = lbl25_20.Text;
            }
            if ((lbl25_31 != null)) {
                __values["Day25_31"] = lbl25_31.Text;
            }
            if ((lbl25_30 != null)) {
                __values["Day25_30"] = lbl25_30.Text;
            }
            return __values;
        }
    }
}
