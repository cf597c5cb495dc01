/*
 * Builds and serves a read-only detail page for one asset record chosen by the "id" query-string
 * value, as a subclass of the WebOA.App.OA.Asset.Adm.View page. FrameworkInitialize builds the
 * whole control tree: an HTML head with a stylesheet link, then a form holding FormView1 and
 * SqlDataSource1. FormView1 takes its data from SqlDataSource1, whose SELECT loads one row of
 * WebOA_Asset and computes a depreciated Value when none is stored. Each field control in the
 * FormView's item template has its own DataBinding handler that copies one column into it through
 * Eval. A matching extract method reads the same controls back into an ordered dictionary keyed by
 * column name. The string resource and file dependency list are loaded once into static fields by
 * the first constructed instance, and every instance reuses them.
 */
#pragma warning disable 1591

namespace ASP {
    #line 4 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System;
    
    #line default
    using System.Collections.Generic;
    
    #line 9 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    
    #line default
    
    #line 5 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System.Web;
    
    #line default
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    
    #line 1 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System.Web.SessionState;
    
    #line default
    using System.Web.Security;
    
    #line 11 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System.Web.UI;
    
    #line default
    
    #line 12 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    #line 13 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using System.Web.Util;
    
    #line default
    
    #line 2 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    
    #line default
    
    #line 3 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using WebOA.App.OA.Asset.Adm;
    
    #line default
    
    #line 14 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    
    #line default
    
    #line 10 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    
    #line default
    
    #line 15 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
    using Web;
    
    #line default
    
    /// <summary>
    /// Adds the concrete control tree to the View base class, whose fields FormView1,
    /// SqlDataSource1 and form1 are filled in here. Implementing IRequiresSessionState tells
    /// ASP.NET to give this handler read-write session state for each request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_oa_asset_view_aspx : WebOA.App.OA.Asset.Adm.View, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Set to true only after the string resource and file dependencies below have been stored,
        /// so later constructions skip the loading work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource: the block of literal markup that
        /// CreateResourceBasedLiteralControl reads when the control tree is built. It is shared by
        /// all instances.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped file dependency list for the page's own .aspx file, handed to
        /// AddWrappedFileDependencies on every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, because the page framework creates a new page instance for each
        /// one. Only the first construction does the static loading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_asset_view_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, because the base page uses this
            // virtual path to resolve relative URLs such as "~/Content/..." and the link to the
            // stylesheet.
            this.AppRelativeVirtualPath = "~/App/OA/Asset/View.aspx";
            // Plain static flag with no lock, so two instances constructed at the same moment can
            // both run this block. Each of them stores values that it reads the same way.
            if ((global::ASP.app_oa_asset_view_aspx.@__initialized == false)) {
                // Must be loaded before FrameworkInitialize calls SetStringResourcePointer.
                // Otherwise the resource-based literal in the item template has no text to read.
                global::ASP.app_oa_asset_view_aspx.@__stringResource = this.ReadStringResource();
                // The page's single dependency is its own markup file, given by its app-relative
                // path.
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Asset/View.aspx";
                // Wrapped once here so each request can register the same object cheaply rather
                // than rebuilding it.
                global::ASP.app_oa_asset_view_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if any earlier step throws, the flag stays false and the next
                // construction tries the whole load again.
                global::ASP.app_oa_asset_view_aspx.@__initialized = true;
            }
        }
        
        #line 5 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        
        #line default
        #line hidden
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 3 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        
        #line default
        #line hidden
        
        /// <summary>
        /// Typed view of the running HttpApplication as the global_asax class. The cast throws if
        /// the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 13 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Creates an empty title element for the head. No text is set here, so the title stays
        /// empty unless other code fills it in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link. "rel" is written as a raw attribute because HtmlLink has no
        /// typed property for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            #line hidden
            
            #line 15 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 16 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The path is relative to the page's folder: from ~/App/OA/Asset/View.aspx, going up
            // three levels reaches the application root, so the link resolves to
            // ~/Content/web.min.css.
            @__ctrl.Href = "../../../Content/web.min.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and adds its two children in markup order, so the rendered head
        /// holds the title first and the stylesheet link second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" tag name is what HtmlHead renders. Page.Header finds this control so that
            // themes and header code can add to it.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 13 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 15 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 15 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the expand icon in the "basic information" header row. It shows the pattern every
        /// template control below follows: set TemplateControl, apply the skin, then set explicit
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control6() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Links the control to this page so that "~/" URLs and the page's resources resolve
            // against it even though it lives inside a template.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Applies any StyleSheetTheme skin before the explicit properties below are set, so
            // the values written here override the skin and not the other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "Image1";
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The "~/" prefix is resolved to the application root when the image renders, so the
            // URL stays correct whatever folder the page sits in.
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tbxNum, the first of the disabled text boxes that show the record's number. Its
        /// Text is filled only when the FormView binds, through __DataBinding__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxNum";
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The TabIndex values run from 1 to 16 across the template fields in display order. A
            // new field needs a value that keeps that sequence.
            @__ctrl.TabIndex = ((short)(1));
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct85";
            
            #line default
            #line hidden
            
            #line 30 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Disabled, so the field renders as a disabled input. Browsers do not submit disabled
            // inputs, so the user cannot post changes to this field.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 28 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The handler runs when the FormView data-binds its item template, once per bound
            // item. In ReadOnly mode with one selected row, that happens once per data binding.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Num" column of the current item into the sender's Text. The sender is always
        /// the tbxNum box this handler was attached to.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            // The cast requires the control to sit directly in a FormView template. If the binding
            // container were another control type, this line would throw InvalidCastException
            // before any value was set.
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // GetDataItem returns the item currently being bound. When it is null, no assignment
            // happens and the box keeps whatever Text it already had.
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // Eval with no format string returns the raw column value, which can be
                        // DBNull for a SQL NULL.
                        __value = this.Eval("Num");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 28 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        // Convert.ToString turns DBNull into an empty string and a number into its
                        // current-culture text, so a NULL Num shows as an empty box.
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxName, the disabled box that shows the asset's name. It is bound by
        /// __DataBinding__control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control8() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxName";
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Second in the tab order, right after tbxNum.
            @__ctrl.TabIndex = ((short)(2));
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct85";
            
            #line default
            #line hidden
            
            #line 32 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 30 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Name" column into tbxName. It follows the same steps as the Num handler:
        /// cast the sender, check the data item, Eval, then convert with the current culture.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Without a current data item the handler does nothing, so tbxName keeps its previous
            // Text.
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // The column key must match a column in the SELECT list; "Name" is one of
                        // them.
                        __value = this.Eval("Name");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 30 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxSpec, the disabled box for the asset's specification text. It is bound by
        /// __DataBinding__control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxSpec";
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(3));
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct85";
            
            #line default
            #line hidden
            
            #line 34 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 32 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Spec" column into tbxSpec. A NULL Spec becomes an empty string.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // "Spec" matches the key that the extract method writes for this box, so
                        // binding and extraction use the same name.
                        __value = this.Eval("Spec");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 32 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds ddlKind, the disabled drop-down for the asset kind. Each loaded row gives its
        /// "Name" as display text and its "Code" as the value that SelectedValue matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control10() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "ddlKind";
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(4));
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // DataTextField and DataValueField name columns of whatever MyCode returns. That
            // result must expose "Name" and "Code", or binding the list fails.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct85";
            
            #line default
            #line hidden
            
            #line 36 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 34 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the list items, then selects the record's "Kind" code. The list source is
        /// WebOA.Lib.MyCode called with the current user's name from User.Identity.Name, so the
        /// items can differ from user to user.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.DropDownList DropDownList1;
            System.Web.UI.WebControls.FormView Container;
            // The DataSource is set in the statement after this cast, inside the DataBinding
            // event. ListControl binds its DataSource after raising this event, so the items come
            // from that freshly assigned source on every bind.
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            
            #line 34 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            ((System.Web.UI.WebControls.ListControl)(sender)).DataSource = WebOA.Lib.MyCode("WebOA_AssetKind", "", "RuleRead", this.User.Identity.Name, 2);
            
            #line default
            #line hidden
            // SelectedValue is set while the list may still be empty. The list keeps the value and
            // applies it once its items load. If no item's Code equals the Kind value, list
            // binding throws ArgumentOutOfRangeException.
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Kind");
                        DropDownList1 = ((System.Web.UI.WebControls.DropDownList)(sender));
                        
                        #line 34 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        // A NULL Kind converts to an empty string, which then has to match an item
                        // whose Code is empty for the bind to succeed.
                        DropDownList1.SelectedValue = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds ddlTeam, the disabled drop-down for the record's team or status code, using the
        /// same Name/Code mapping as ddlKind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control11() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "ddlTeam";
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(5));
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct85";
            
            #line default
            #line hidden
            
            #line 38 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 36 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the Kind handler, but the list source is WebOA.Lib.MyCode called with only a
        /// code-table name and an empty string. The result therefore does not depend on the current
        /// user.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.DropDownList DropDownList1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            
            #line 36 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            ((System.Web.UI.WebControls.ListControl)(sender)).DataSource = WebOA.Lib.MyCode("WebOA_AssetTeam", "");
            
            #line default
            #line hidden
            // The "Team" value must match one of the loaded Code values, or binding throws. A NULL
            // Team becomes an empty string and needs an empty Code to match.
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Team");
                        DropDownList1 = ((System.Web.UI.WebControls.DropDownList)(sender));
                        
                        #line 36 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        DropDownList1.SelectedValue = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxPrice, the disabled box for the purchase price. Its CSS class is "pct75" where
        /// the left column's fields use "pct85".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control12() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxPrice";
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(6));
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 41 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 39 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies "Price" formatted with two decimals into tbxPrice.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // The "{0:f2}" format gives fixed-point text with two decimals in the
                        // current culture. For example, 1234.5 becomes "1234.50" with a period
                        // separator, or "1234,50" where the culture uses a comma. A NULL price
                        // becomes an empty string.
                        __value = this.Eval("Price", "{0:f2}");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 39 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxMonths, the disabled box for the service life in months. The SELECT also uses
        /// this column as the divisor when it computes Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control13() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 43 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 43 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 43 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxMonths";
            
            #line default
            #line hidden
            
            #line 43 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(7));
            
            #line default
            #line hidden
            
            #line 43 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Months" column with no format, so an integer shows as its plain digits and a
        /// NULL as an empty string.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Months");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxValue, the disabled box for the current value. Its column comes from the CASE
        /// expression in the SELECT, not always from the stored Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 45 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 45 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 45 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxValue";
            
            #line default
            #line hidden
            
            #line 45 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(8));
            
            #line default
            #line hidden
            
            #line 45 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the computed "Value" with two decimals. When the stored Value is NULL, the
        /// SELECT's depreciation formula supplies the number.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // Formatted like Price. If the formula yields NULL, for example because
                        // Date1 or Months is NULL, the box shows an empty string.
                        __value = this.Eval("Value", "{0:f2}");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxDate1, the disabled box for the start date. Date1 is also the starting point
        /// of the month count in the Value formula.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 47 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 47 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 47 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxDate1";
            
            #line default
            #line hidden
            
            #line 47 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(9));
            
            #line default
            #line hidden
            
            #line 47 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies "Date1" into tbxDate1 as a short date.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        // The "{0:d}" format gives the current culture's short date pattern and
                        // drops the time part. A NULL date becomes an empty string.
                        __value = this.Eval("Date1", "{0:d}");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxDate0, the disabled box for the end date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control16() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 49 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 49 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 49 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxDate0";
            
            #line default
            #line hidden
            
            #line 49 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(10));
            
            #line default
            #line hidden
            
            #line 49 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 50 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies "Date0" into tbxDate0 as a short date, in the same way as Date1.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Date0", "{0:d}");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the expand icon in the header row of the management-information block. Apart from
        /// its ID, it is the same as Image1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control17() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "Image3";
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlDept, the department drop-down, with the same Name/Code mapping as the other
        /// lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control18() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "ddlDept";
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(11));
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Items from the data source are added after any items already in the list instead of
            // replacing them. Because the DataBinding handler reassigns the source on every bind,
            // binding this control twice in one request adds the items twice.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 59 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Unlike the other template fields, ddlDept is not disabled, so it renders as an
            // editable select. Its value is still only read back through the extract method.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the department list from Web.Lib.MyCode, the Lib of the Web namespace that is
        /// imported at the top, rather than WebOA.Lib. It then selects the record's "Dept" code.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.DropDownList DropDownList1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            
            #line 59 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            ((System.Web.UI.WebControls.ListControl)(sender)).DataSource = Web.Lib.MyCode("System_UserKind", "");
            
            #line default
            #line hidden
            // The list source is assigned in the statement just above this check, so it is
            // assigned even when there is no data item. The "Dept" value must equal one of the
            // loaded Code values, or binding throws ArgumentOutOfRangeException.
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Dept");
                        DropDownList1 = ((System.Web.UI.WebControls.DropDownList)(sender));
                        
                        #line 59 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        DropDownList1.SelectedValue = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxPlace, the disabled box for the asset's location.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control19() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxPlace";
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(12));
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // MaxLength renders as the input's maxlength attribute, which limits typing in the
            // browser to 20 characters. It has no effect on text set by data binding.
            @__ctrl.MaxLength = 20;
            
            #line default
            #line hidden
            
            #line 64 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 62 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Place" column into tbxPlace. A bound value longer than 20 characters is
        /// still shown in full.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Place");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 62 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxTel, the disabled box for the contact telephone number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control20() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxTel";
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(13));
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 66 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 64 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Tel" column into tbxTel as plain text.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Tel");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 64 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxAddresser, a disabled box for one of the two permission fields shown in the
        /// management block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control21() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxAddresser";
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(14));
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 68 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 66 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the text column "AddresserText" rather than "Addresser". The SELECT returns both,
        /// and only the text form is shown here.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("AddresserText");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 66 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxRecipients, the disabled box for the second permission field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control22() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxRecipients";
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(15));
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "underline pct75";
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 68 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the Addresser handler, this binds the text column "RecipientsText"; the
        /// "Recipients" column from the SELECT is not shown.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("RecipientsText");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 68 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds tbxMemo, the multi-line memo box, which is sized explicitly rather than through
        /// the pct CSS classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control23() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 73 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 73 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 73 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "tbxMemo";
            
            #line default
            #line hidden
            
            #line 72 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.TabIndex = ((short)(16));
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // MultiLine makes the box render as a textarea instead of a single-line input.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Width is 92 percent of the containing element, and the height below is a fixed 95
            // pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 71 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the "Memo" column into the textarea. Line breaks in the stored text are kept as
        /// they are.
        /// </summary>
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                {
                    {
                        object __value;
                        __value = this.Eval("Memo");
                        Text1 = ((System.Web.UI.WebControls.TextBox)(sender));
                        
                        #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                        Text1.Text = System.Convert.ToString(__value, System.Globalization.CultureInfo.CurrentCulture);
                        
                        #line default
                        #line hidden
                    }
                }
            }
        }
        
        /// <summary>
        /// Fills the FormView's item template in one pass each time the FormView creates its item.
        /// It alternates literal markup with calls to the field builders above, so the page shows
        /// two lists of labelled rows, a break, and a second pair of lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            // Adding through IParserAccessor appends each child in call order. Moving a call here
            // moves that field on the page and changes how it lines up with its label literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Opens the first list and its header row. The expand image added next sits inside
            // that header item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul pct50 left\">\r\n                    <li class=\"form_head\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 26 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 27 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Closes the header item and opens the first labelled row. Each later literal likewise
            // closes one row and opens the next with its label, so each control lands right after
            // its label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;基本信息</li>\r\n                    <li class=\"li\">编号：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 29 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">名称：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 31 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">配置：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 33 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">分类：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 35 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">状态：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 37 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 39 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Ends the left list and opens the right-hand list. Its header row is empty, so the
            // right column lines up with the left one.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n                <ul class=\"ul pct50 left\">\r\n                    <li class=\"form_head\">\r\n                        &nbsp;</li>\r\n                    <li class=\"li\">采购价格：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 40 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">寿命 (月)：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">当前价值：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">起始日期：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">终止日期：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 50 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Closes the right list, adds a clearing break, and opens the management-information
            // list with its header row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n                <br class=\"clear\" />\r\n                <ul class=\"ul pct50 left\">\r\n                    <li class=\"form_menu\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.Image @__ctrl12 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 57 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 58 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;管理信息</li>\r\n                    <li class=\"li\">使用部门：\r\n                    "));
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 60 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 61 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">所在位置：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 61 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 61 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">联系电话：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 63 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">管理权限：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 65 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">浏览权限：\r\n                        "));
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 67 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // This segment of markup is not kept as an inline string. It is read from the string
            // resource that FrameworkInitialize set up, and the two numbers choose which part of
            // that resource is used. That is why SetStringResourcePointer must run before the
            // control tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(169513, 317, false));
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 70 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 74 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Closes the last list and adds a clearing break after the two-column block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n                <br class=\"clear\" />\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Collects the template's field values for two-way binding. For each control ID it calls
        /// FindControl on the given container and, if the control is found, writes its Text or
        /// SelectedValue under the same column key that its DataBinding handler used for Eval. A
        /// control that is not found is simply skipped. Keys are stored in field order, so the
        /// dictionary for a full template holds 16 entries, from "Num" to "Memo".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control5(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox Text1;
            System.Web.UI.WebControls.TextBox Text2;
            System.Web.UI.WebControls.TextBox Text3;
            System.Web.UI.WebControls.DropDownList DropDownList1;
            System.Web.UI.WebControls.DropDownList DropDownList2;
            System.Web.UI.WebControls.TextBox Text4;
            System.Web.UI.WebControls.TextBox Text5;
            System.Web.UI.WebControls.TextBox Text6;
            System.Web.UI.WebControls.TextBox Text7;
            System.Web.UI.WebControls.TextBox Text8;
            System.Web.UI.WebControls.DropDownList DropDownList3;
            System.Web.UI.WebControls.TextBox Text9;
            System.Web.UI.WebControls.TextBox Text10;
            System.Web.UI.WebControls.TextBox Text11;
            System.Web.UI.WebControls.TextBox Text12;
            System.Web.UI.WebControls.TextBox Text13;
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            // The search starts at the container passed in, which is the FormView's item. An ID is
            // looked up only within that naming container.
            Text1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxNum")));
            if ((Text1 != null)) {
                
                #line 28 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Num"] = Text1.Text;
                
                #line default
                #line hidden
            }
            Text2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            if ((Text2 != null)) {
                
                #line 30 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Name"] = Text2.Text;
                
                #line default
                #line hidden
            }
            Text3 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSpec")));
            if ((Text3 != null)) {
                
                #line 32 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Spec"] = Text3.Text;
                
                #line default
                #line hidden
            }
            DropDownList1 = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlKind")));
            if ((DropDownList1 != null)) {
                
                #line 34 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                // Drop-downs return their SelectedValue, which is the Code of the selected item
                // and not its display Name.
                @__values["Kind"] = DropDownList1.SelectedValue;
                
                #line default
                #line hidden
            }
            DropDownList2 = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlTeam")));
            if ((DropDownList2 != null)) {
                
                #line 36 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Team"] = DropDownList2.SelectedValue;
                
                #line default
                #line hidden
            }
            Text4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPrice")));
            if ((Text4 != null)) {
                
                #line 39 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                // The value read back is the formatted display text. For example, a price bound as
                // "1234.50" comes back as the string "1234.50" and not as a number.
                @__values["Price"] = Text4.Text;
                
                #line default
                #line hidden
            }
            Text5 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMonths")));
            if ((Text5 != null)) {
                
                #line 42 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Months"] = Text5.Text;
                
                #line default
                #line hidden
            }
            Text6 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxValue")));
            if ((Text6 != null)) {
                
                #line 44 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                // "Value" read back here is the text of the computed column, which the SELECT may
                // have derived from Price rather than taken from a stored value.
                @__values["Value"] = Text6.Text;
                
                #line default
                #line hidden
            }
            Text7 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxDate1")));
            if ((Text7 != null)) {
                
                #line 46 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                // Dates come back as short-date text in the current culture, in the same form that
                // binding wrote.
                @__values["Date1"] = Text7.Text;
                
                #line default
                #line hidden
            }
            Text8 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxDate0")));
            if ((Text8 != null)) {
                
                #line 48 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Date0"] = Text8.Text;
                
                #line default
                #line hidden
            }
            DropDownList3 = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlDept")));
            if ((DropDownList3 != null)) {
                
                #line 59 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Dept"] = DropDownList3.SelectedValue;
                
                #line default
                #line hidden
            }
            Text9 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPlace")));
            if ((Text9 != null)) {
                
                #line 62 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Place"] = Text9.Text;
                
                #line default
                #line hidden
            }
            Text10 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTel")));
            if ((Text10 != null)) {
                
                #line 64 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Tel"] = Text10.Text;
                
                #line default
                #line hidden
            }
            Text11 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxAddresser")));
            if ((Text11 != null)) {
                
                #line 66 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                // The key is "AddresserText", matching the column the box displays, not the
                // "Addresser" column.
                @__values["AddresserText"] = Text11.Text;
                
                #line default
                #line hidden
            }
            Text12 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            if ((Text12 != null)) {
                
                #line 68 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["RecipientsText"] = Text12.Text;
                
                #line default
                #line hidden
            }
            Text13 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMemo")));
            if ((Text13 != null)) {
                
                #line 69 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
                @__values["Memo"] = Text13.Text;
                
                #line default
                #line hidden
            }
            return @__values;
        }
        
        #line 17 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Builds FormView1 and stores it in the base class's FormView1 field, so page code can
        /// reach it. The FormView gets a bindable item template, a data source ID and a fixed
        /// read-only mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            // The skin is applied before the template and other properties are set, so the
            // explicit settings below take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.ITemplate @__template;
            // Pairs the template's build method with its extract method. When the FormView creates
            // its item, the build method fills it, and when the FormView asks the template for
            // values, it receives the dictionary from the extract method.
            @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control5));
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Only an ItemTemplate is set. The default mode below is ReadOnly, which is the mode
            // that uses this template.
            @__ctrl.ItemTemplate = @__template;
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "FormView1";
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The data source is found by ID when the FormView binds, not when it is built. So
            // SqlDataSource1 can be added to the form after the FormView, as happens in the form
            // builder.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // ReadOnly keeps the FormView in item display mode whenever it is first shown.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.ReadOnly;
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 19 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #line default
        #line hidden
        
        #line 77 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Builds the single SELECT parameter "Id", which takes its value from the "id"
        /// query-string field when the data source selects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control25() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            
            #line default
            #line hidden
            
            #line 78 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Name = "Id";
            
            #line default
            #line hidden
            
            #line 78 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // If the request has no "id" field, the parameter's value is null. SqlDataSource
            // cancels a select that has a null parameter by default, so the FormView then shows no
            // item and none of the DataBinding handlers assign a value.
            @__ctrl.QueryStringField = "id";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #line default
        #line hidden
        
        #line 76 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Adds the one query-string parameter to the collection it is given, which is
        /// SqlDataSource1's SelectParameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl1 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 76 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        #line default
        #line hidden
        
        #line 75 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Builds SqlDataSource1, stores it in the base class's field, and sets its select query,
        /// its parameter and its connection string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 75 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 75 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // This format names the old-value parameters of update and delete commands, for
            // example "original_Id". The builder here sets only a select command.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 76 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The CASE returns the stored Value when it is not NULL. Otherwise it applies
            // straight-line depreciation: Price minus Price multiplied by the months since Date1,
            // divided by Months. For example, with Price 1200, Months 24 and a DATEDIFF of 6, the
            // result is 1200 - 1200*6/24 = 1200 - 300 = 900. DATEDIFF(m, ...) counts month
            // boundaries crossed, and the multiplication happens before the division. A NULL in
            // Price, Date1 or Months makes the computed Value NULL.
            @__ctrl.SelectCommand = "SELECT Id, Num, Name, Spec, Price, Value = (CASE WHEN Value IS NOT NULL THEN Value" +
                " Else Price - Price * DATEDIFF(m, Date1, GETDATE()) / Months END), Months, Date" +
                "1, Date0, Dept, Place, Memo, Kind, Team, Tel, Addresser, AddresserText, Recipien" +
                "ts, RecipientsText FROM WebOA_Asset WHERE (Id = @Id) ORDER BY Id DESC";
            
            #line default
            #line hidden
            
            #line 76 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The parameter must be added before the data source selects, because the SQL refers
            // to @Id. Its name must match that placeholder.
            this.@__BuildControl__control24(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 80 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // Reads the "ConnWebOA" entry from the connectionStrings configuration section when
            // the control is built, through the standard ConnectionStringsExpressionBuilder.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #line default
        #line hidden
        
        #line 7 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Builds the page's server form, stores it in form1, and places FormView1 and then
        /// SqlDataSource1 inside it with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 7 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 8 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form");
            
            #line default
            #line hidden
            // The "class" attribute was set through IAttributeAccessor just above, because
            // HtmlForm has no typed property for it. The children are added next through the
            // parser interface in their markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 9 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 17 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The FormView is built before the data source it names. This works because
            // DataSourceID is resolved only when the FormView binds, and by then both controls are
            // in the form.
            System.Web.UI.WebControls.FormView @__ctrl1 = this.@__BuildControlFormView1();
            
            #line default
            #line hidden
            
            #line 17 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 76 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 75 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            // The data source is a non-visual control, but it still has to be in the page's
            // control tree so the FormView can find it by ID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl2 = this.@__BuildControlSqlDataSource1();
            
            #line default
            #line hidden
            
            #line 75 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 82 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #line default
        #line hidden
        
        #line 2 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
        /// <summary>
        /// Assembles the whole page: the doctype and opening html literal, the head, the body
        /// opening, the form, then the closing markup. The order of these calls is the order of the
        /// rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_oa_asset_view_aspx @__ctrl) {
            // Runs the page's culture setup before any control is created. Later culture-dependent
            // formatting, such as the "f2" and "d" formats and Convert.ToString, then uses the
            // culture chosen here.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            
            #line default
            #line hidden
            
            #line 12 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 12 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 18 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            
            #line 7 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 7 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 85 "D:\project\webOA\WebOAUI\App\OA\Asset\View.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the page for each request in a fixed order: base setup, string resource, control
        /// tree, file dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before building the tree, because the item template's resource-based
            // literal reads its text through this pointer.
            base.SetStringResourcePointer(global::ASP.app_oa_asset_view_aspx.@__stringResource, 0);
            // Passes this instance as the root, so the head, form and literals become direct
            // children of the page.
            this.@__BuildControlTree(this);
            // Registers the .aspx dependency list that the first constructor call stored in the
            // static field.
            base.AddWrappedFileDependencies(global::ASP.app_oa_asset_view_aspx.@__fileDependencies);
            #pragma warning disable 618
            this.Request.ValidateInput();
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses to check view state against this page
        /// type. Changing it makes view state from earlier responses of this page fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -160022124;
        }
        
        /// <summary>
        /// Adds no behaviour of its own; it passes the request straight to the base page's
        /// processing pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
