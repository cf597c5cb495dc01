/*
 * Builds the control tree for the attendance list page and wires up its second grid, GridView2.
 * FrameworkInitialize starts the chain: the page gets a head and a form, and the form holds a data
 * source, a header row with a total label, a year-month box and a search button, then two grids.
 * GridView2 is bound to SqlDataSource1, keyed on "Id", and gets 33 template columns added in a
 * fixed order. The last column is "31日", whose item template reads six labels back into named
 * values when the grid asks for a row's values.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web;
    using System.Web.Profile;
    
    
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, IHttpHandler {

        /// <summary>
        /// Called through the item template's bindable builder to pull a row's bound values out of
        /// its container, e.g. when the grid collects values for an update or delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public IOrderedDictionary __ExtractValues__control688(Control __container) {
            // The cast gives null when no control with that ID exists, so every lookup below is
            // guarded. A control with that ID that is not a Label would throw here instead.
            Label lbl31_32 = ((Label)(__container.FindControl("lbl31_32")));
            Label lbl31_33 = ((Label)(__container.FindControl("lbl31_33")));
            Label lbl31_34 = ((Label)(__container.FindControl("lbl31_34")));
            Label lbl31_35 = ((Label)(__container.FindControl("lbl31_35")));
            Label lbl31_36 = ((Label)(__container.FindControl("lbl31_36")));
            Label lbl31_37 = ((Label)(__container.FindControl("lbl31_37")));
            // Insertion order is kept, so keys come out in the order the labels are checked.
            // Labels that were not found add no key, and the result is empty if none of the six
            // exist.
            OrderedDictionary __ctrlValues = new OrderedDictionary();
            if ((lbl31_32 != null)) {
                // Label IDs map to keys by fixed pairs, not by suffix: lbl31_32 fills Day31_11,
                // lbl31_33 fills Day31_10, and so on up to lbl31_37 filling Day31_30.
                __ctrlValues["Day31_11"] = lbl31_32.Text;
            }
            if ((lbl31_33 != null)) {
                __ctrlValues["Day31_10"] = lbl31_33.Text;
            }
            if ((lbl31_34 != null)) {
                __ctrlValues["Day31_21"] = lbl31_34.Text;
            }
            if ((lbl31_35 != null)) {
                __ctrlValues["Day31_20"] = lbl31_35.Text;
            }
            if ((lbl31_36 != null)) {
                __ctrlValues["Day31_31"] = lbl31_36.Text;
            }
            if ((lbl31_37 != null)) {
                __ctrlValues["Day31_30"] = lbl31_37.Text;
            }
            return __ctrlValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateField __BuildControl__control685() {
            TemplateField __ctrl = new TemplateField();
            // The edit template and the item template each have their own build and extract pair.
            // Values are read by the method above only for rows rendered with the item template.
            __ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control686), new ExtractTemplateValuesMethod(this.__ExtractValues__control686));
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control688), new ExtractTemplateValuesMethod(this.__ExtractValues__control688));
            __ctrl.HeaderText = "31日";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control375(DataControlFieldCollection __ctrl) {
            // Columns appear left to right in the order they are added, so moving a line here
            // reorders the grid. The 33rd and last column is the "31日" field built by
            // __BuildControl__control685.
            TemplateField __ctrl1 = this.__BuildControl__control376();
            __ctrl.Add(__ctrl1);
            TemplateField __ctrl2 = this.__BuildControl__control382();
            __ctrl.Add(__ctrl2);
            TemplateField __ctrl3 = this.__BuildControl__control385();
            __ctrl.Add(__ctrl3);
            TemplateField __ctrl4 = this.__BuildControl__control395();
            __ctrl.Add(__ctrl4);
            TemplateField __ctrl5 = this.__BuildControl__control405();
            __ctrl.Add(__ctrl5);
            TemplateField __ctrl6 = this.__BuildControl__control415();
            __ctrl.Add(__ctrl6);
            TemplateField __ctrl7 = this.__BuildControl__control425();
            __ctrl.Add(__ctrl7);
            TemplateField __ctrl8 = this.__BuildControl__control435();
            __ctrl.Add(__ctrl8);
            TemplateField __ctrl9 = this.__BuildControl__control445();
            __ctrl.Add(__ctrl9);
            TemplateField __ctrl10 = this.__BuildControl__control455();
            __ctrl.Add(__ctrl10);
            TemplateField __ctrl11 = this.__BuildControl__control465();
            __ctrl.Add(__ctrl11);
            TemplateField __ctrl12 = this.__BuildControl__control475();
            __ctrl.Add(__ctrl12);
            TemplateField __ctrl13 = this.__BuildControl__control485();
            __ctrl.Add(__ctrl13);
            TemplateField __ctrl14 = this.__BuildControl__control495();
            __ctrl.Add(__ctrl14);
            TemplateField __ctrl15 = this.__BuildControl__control505();
            __ctrl.Add(__ctrl15);
            TemplateField __ctrl16 = this.__BuildControl__control515();
            __ctrl.Add(__ctrl16);
            TemplateField __ctrl17 = this.__BuildControl__control525();
            __ctrl.Add(__ctrl17);
            TemplateField __ctrl18 = this.__BuildControl__control535();
            __ctrl.Add(__ctrl18);
            TemplateField __ctrl19 = this.__BuildControl__control545();
            __ctrl.Add(__ctrl19);
            TemplateField __ctrl20 = this.__BuildControl__control555();
            __ctrl.Add(__ctrl20);
            TemplateField __ctrl21 = this.__BuildControl__control565();
            __ctrl.Add(__ctrl21);
            TemplateField __ctrl22 = this.__BuildControl__control575();
            __ctrl.Add(__ctrl22);
            TemplateField __ctrl23 = this.__BuildControl__control585();
            __ctrl.Add(__ctrl23);
            TemplateField __ctrl24 = this.__BuildControl__control595();
            __ctrl.Add(__ctrl24);
            TemplateField __ctrl25 = this.__BuildControl__control605();
            __ctrl.Add(__ctrl25);
            TemplateField __ctrl26 = this.__BuildControl__control615();
            __ctrl.Add(__ctrl26);
            TemplateField __ctrl27 = this.__BuildControl__control625();
            __ctrl.Add(__ctrl27);
            TemplateField __ctrl28 = this.__BuildControl__control635();
            __ctrl.Add(__ctrl28);
            TemplateField __ctrl29 = this.__BuildControl__control645();
            __ctrl.Add(__ctrl29);
            TemplateField __ctrl30 = this.__BuildControl__control655();
            __ctrl.Add(__ctrl30);
            TemplateField __ctrl31 = this.__BuildControl__control665();
            __ctrl.Add(__ctrl31);
            TemplateField __ctrl32 = this.__BuildControl__control675();
            __ctrl.Add(__ctrl32);
            TemplateField __ctrl33 = this.__BuildControl__control685();
            __ctrl.Add(__ctrl33);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private GridView __BuildControlGridView2() {
            GridView __ctrl = new GridView();
            // The page field is set before any other setup, so page code referring to GridView2
            // gets this instance.
            this.GridView2 = __ctrl;
            // The stylesheet skin is applied before the properties below. Values set explicitly
            // afterwards therefore take precedence over the skin's values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GridView2";
            // Automatic columns are off, so the grid shows only the template columns added by
            // __BuildControl__control375.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CssClass = "gd0";
            // "Id" is kept as the row key, so the grid can tell which record a row stands for on
            // postback.
            __ctrl.DataKeyNames = new string[] {
                    "Id"};
            // The data source is found by this ID. It has to match the SqlDataSource that the form
            // builder adds to the same form.
            __ctrl.DataSourceID = "SqlDataSource1";
            // The grid starts hidden and renders nothing until its Visible property is set to
            // true.
            __ctrl.Visible = false;
            // Row style is set up before the columns are added.
            this.__BuildControl__control374(__ctrl.RowStyle);
            this.__BuildControl__control375(__ctrl.Columns);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlForm __BuildControlform1() {
            HtmlForm __ctrl = new HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // Children are added in markup order, with literal HTML between them, which fixes the
            // rendered layout. The data source comes first, ahead of both grids that reference it.
            SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n        <dl class=\"dl form_head\">\r\n            <dt class=\"pct10\">\r\n       " +
                        "         "));
            Label __ctrl2 = this.__BuildControllbl_Total();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                年月："));
            TextBox __ctrl3 = this.__BuildControltbxYearMonth();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            Button __ctrl4 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </dd>\r\n        </dl>\r\n    "));
            GridView __ctrl5 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            GridView __ctrl6 = this.__BuildControlGridView2();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_sys_attendancelist_aspx __ctrl) {
            // Culture is set before any control is built, so values created during tree
            // construction use it.
            this.InitializeCulture();
            IParserAccessor __parser = ((IParserAccessor)(__ctrl));
            // The page's own child list receives the doctype and html text, then the head, then
            // the form, then the closing tags, in that order.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the string resource pointer is set, then the whole
            // control tree is built.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.app_sys_attendancelist_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // File dependencies are registered after the tree is built.
            this.AddWrappedFileDependencies(ASP.app_sys_attendancelist_aspx.__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that serves as this page type's hash code.
            return 959674400;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // All request handling is passed straight to the base page.
            base.ProcessRequest(context);
        }
    }
}
