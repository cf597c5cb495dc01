/*
 * Builds the control tree of a page for managing flow kinds and passes each request to the base
 * class. FrameworkInitialize runs the base setup, sets the string resource pointer, builds the
 * tree on this same instance, and then registers file dependencies. __BuildControlTree wraps a
 * head control and a form in literal HTML fragments. __BuildControlform1 fills the form in markup
 * order: a search bar with a dropdown, labels, link buttons, a keyword box and a search button;
 * then a grid; then three SqlDataSource and FormView pairs. Each child control is also stored in a
 * field so the base class can reach it.
 */
namespace ASP {
    /// <summary>
    ///app_oa_affair_admin_kind_aspx 的派生类。
    ///</summary>
    public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        ///请求处理方法。
        ///</summary>
        ///<param name="context"> <see cref="System.Web.HttpContext" /> 对象，它提供对用于为 HTTP 请求提供服务的内部 server 对象(如 <see cref="System.Web.HttpRequest" />、<see cref="System.Web.HttpResponse" />、<see cref="System.Web.HttpServerUtility" /> 等)的引用。 </param>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // All request handling is left to the base class. The override adds no behaviour of
            // its own.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        ///生成控件树。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(app_oa_affair_admin_kind_aspx __ctrl) {
            // Culture is set up before any child control is created, so every control built after
            // this line sees the culture chosen for the request.
            this.InitializeCulture();
            // Children are appended through IParserAccessor. The order of AddParsedSubObject calls
            // is the order in which they render, so moving a call moves that element in the
            // output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag are a plain literal. The matching closing tags
            // come from the last literal in this method, so the two must change together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            // The head element is built by a separate method and placed between the html and body
            // literals.
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Creates the server form, stores it in the form1 field, and fills it with every
        /// interactive control on the page in source order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The field is assigned before ID and attributes are set. Any code that reads form1
            // gets this same instance.
            this.form1 = @__ctrl;
            
            #line 5 "..\..\oa\affair\admin\kind.aspx"
            // The ID "form1" is what the form is found by.
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            // Children are added to the form, not to the page, so they render inside the form tag
            // and their values are posted back with it.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            // The literal opens a definition list that holds the search bar. It is closed by the
            // literal after the search button, so edits to either one must keep the tags balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>流程：\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlKind();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblTotal();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt>\r\n                &nbsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControllbtNew();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControllbtCopy();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControllbtSetForm();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl7;
            __ctrl7 = this.__BuildControlLinkSetReport();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblKeyword();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltbxKeyword();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            System.Web.UI.WebControls.GridView __ctrl11;
            // The grid sits between the search bar and the three data source and FormView pairs.
            __ctrl11 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl12;
            // Each SqlDataSource is added immediately before its FormView: sdsFlow before fmvFlow,
            // sdsForm before fmvForm, and sdsReport before fmvReport.
            __ctrl12 = this.__BuildControlsdsFlow();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl13;
            __ctrl13 = this.__BuildControlfmvFlow();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl14;
            __ctrl14 = this.__BuildControlsdsForm();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl15;
            __ctrl15 = this.__BuildControlfmvForm();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl16;
            __ctrl16 = this.__BuildControlsdsReport();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl17;
            __ctrl17 = this.__BuildControlfmvReport();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // The returned control is the same object already held in form1.
            return @__ctrl;
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。此成员在分析器生成的代码中被调用，且不打算在代码中直接调用。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The string resource pointer and the control tree
            // below are set up after it.
            base.FrameworkInitialize();
            // Points string resources at __stringResource, starting from offset 0.
            base.SetStringResourcePointer(ASP.app_oa_affair_admin_kind_aspx.@__stringResource, 0);
            // The tree is built on the page itself, so the controls become direct children of this
            // instance.
            this.__BuildControlTree(this);
            // File dependencies are registered after the tree has been built.
            this.AddWrappedFileDependencies(ASP.app_oa_affair_admin_kind_aspx.@__fileDependencies);
        }
        
        /// <summary>
        ///返回哈希值。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every call gives the same value.
            return 696624870;
        }
    }
}
