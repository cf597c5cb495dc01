/*
 * Builds an HTML page from a head and a form, where most of the markup is stored in a string
 * resource and written out by offset and length. The constructor loads the resource and the file
 * dependency once for the type. FrameworkInitialize then sets the resource pointer, builds the
 * tree and registers the dependency, in that order. The head's custom render method writes its two
 * child controls, the script tags and a block from the resource.
 */
namespace ASP
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.Compilation;
    using System.Web.Script.Services;
    using System.Web.Services;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using WebOA.App.OA.Affair;
    
    
    /// <summary>
    /// IRequiresSessionState gives this page read and write access to session state while it
    /// handles a request.
    /// </summary>
    public class app_oa_affair_post_aspx : WebOA.App.OA.Affair.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Holds a wrapped dependency on the page's own file, built once and added to every
        /// response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_affair_post_aspx() {
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Post.aspx";
            // Only the first instance reads the resource and builds the dependency list; later
            // instances reuse the static values.
            if ((global::ASP.app_oa_affair_post_aspx.@__initialized == false)) {
                global::ASP.app_oa_affair_post_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Affair/Post.aspx";
                global::ASP.app_oa_affair_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_affair_post_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is created with ID "head"; the render delegate set below replaces its
            // default rendering.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Relies on the title and stylesheet link sitting at child indexes 0 and 1, the order
            // in which the build method added them.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    <script type=\"text/javascript\" src=\"../../../Scripts/jquery-1.min.js\"></scr" +
                    "ipt>\r\n    <script type=\"text/javascript\" src=\"../../../Scripts/json2.min.js\"" +
                    "></script>\r\n    <script type=\"text/javascript\" src=\"../../../Scripts/my-form.min" +
                    ".js");
            // Appends the current milliseconds as three digits, e.g. "?345", so the URL of the
            // form script changes between requests and a cached copy is often skipped.
            @__w.Write("?" + System.DateTime.Now.ToString("fff"));
            // Writes the rest of the head straight from the resource, continuing the markup begun
            // above.
            base.WriteUTF8ResourceString(@__w, 80601, 17481, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Puts the cursor on the control with ID "save" when the page loads.
            @__ctrl.DefaultFocus = "save";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "setData();return false;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("novalidate", "novalidate");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The form's whole body is a literal control taken from the string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(98082, 2085, false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_affair_post_aspx @__ctrl) {
            // Sets the culture before any control is created, so culture-dependent values use the
            // request's culture.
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_affair_post_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_affair_post_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed hash that the page framework uses to tell this page type apart, for
            // example when it checks view state.
            return 802071376;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Processes the request through the normal page lifecycle of the base page.
            base.ProcessRequest(context);
        }
    }
}
