/*
 * Builds and serves a page that shows one WebOA_Archive row and lets it be edited, with its markup
 * assembled in code as a control tree. The first constructor call loads a shared string resource
 * and a file-dependency list into static fields. FrameworkInitialize then points the page at that
 * resource and calls __BuildControlTree, which chains into the head, form, SqlDataSource,
 * hidden-field and FormView builders. The data source selects the row whose Id equals the integer
 * id query-string value, and it holds update, insert and delete commands whose parameters come
 * from the named collections built below. The FormView finds that source by its ID and shows a
 * read-only, edit or insert template. Each template's DataBinding handlers read columns through
 * Eval, and its extractor method gathers the entered values into a dictionary keyed by the same
 * names the SQL parameters use.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.DynamicData;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Page class for ~/App/OA/Archive/View.aspx. It derives from WebOA.App.OA.Archive.View, which
    /// must supply the SqlDataSource1, hdfId, hdfKind, FormView1 and form1 fields and the event
    /// handlers this class only references. Implementing IRequiresSessionState gives requests to
    /// this page read-write session state, and IHttpHandler lets the runtime call ProcessRequest
    /// directly.
    /// </summary>
    public class app_oa_archive_view_aspx : global::WebOA.App.OA.Archive.View, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile, so this property only works with the
        /// default profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the current HttpApplication as the global_asax type. Like Profile, it relies on
        /// a cast that fails if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the head's title element with no text set. It is added first to the head, so it
        /// sits at Controls[0], which is the index the head's render method uses to draw it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link. It is added second to the head, so the render method draws
        /// it through Controls[1].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // The browser resolves this path against the page URL. From
            // .../App/OA/Archive/View.aspx, the three '..' steps climb out of Archive, OA and App,
            // giving .../content/weboa.min.css at the application root.
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and its two children, then replaces the head's normal rendering
        /// with __Render__control2. The order in which the children are added fixes the indexes
        /// that render method reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            #line 2 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control3();
            #line default
            #line hidden
            // Children are added through IParserAccessor, the same path the page parser uses, so
            // they join the head's Controls collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 2 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The title is added first and so becomes Controls[0].
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control4();
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The link is added second and so becomes Controls[1]. Swapping these two Add calls
            // would make the render method draw the link where the title was expected.
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // With a render delegate set, the head no longer renders its children itself.
            // __Render__control2 receives the head as parameterContainer and writes everything
            // inside it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the head's content: the title and the link by index, then two slices of the
        /// shared UTF-8 string resource with a short time-based value between them. It depends on
        /// the head having exactly these children in this order; with fewer than two children, the
        /// Controls[1] index throws ArgumentOutOfRangeException.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            #line 2 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Copies 256 bytes starting at offset 225637 of the resource the constructor loaded;
            // the last argument flags the slice as ASCII-only. The offsets must match that
            // resource exactly, or the output cuts text in the wrong place.
            this.WriteUTF8ResourceString(__w, 225637, 256, true);
            
            #line default
            #line hidden
            // Writes '?' followed by the milliseconds of the server's current local time as three
            // digits. At 10:15:30.047 this gives '?047', and at .900 it gives '?900'. The value
            // depends only on the request time and repeats every second, so the surrounding text
            // differs between most requests.
            __w.Write("?" + System.DateTime.Now.ToString("fff"));
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The second slice follows directly: 418 bytes from offset 225893. Since 225637 + 256
            // = 225893, the two slices are contiguous in the resource, with the time value spliced
            // between them.
            this.WriteUTF8ResourceString(__w, 225893, 418, true);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the key parameter for DeleteCommand. It is typed Int32, so a posted key string
        /// such as '42' is converted to the integer 42 before it reaches SQL Server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // The name must match @original_Id in DeleteCommand. The original_ prefix comes from
            // OldValuesParameterFormatString applied to the 'Id' data key.
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the DeleteParameters collection handed in by __BuildControlSqlDataSource1; that
        /// collection receives only the single key parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            #line 10 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control6();
            #line default
            #line hidden
            #line 10 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First of the update parameters. Its value arrives from the edit template's ddl_Kind
        /// selection under the key 'Kind'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// No template extractor produces a Team value, so on update this parameter keeps its
        /// DefaultValue of 'RTF' unless an event handler supplies another value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            @__ctrl.DefaultValue = "RTF";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor is likewise absent from the edit template, so updates write the default '0'.
        /// Because this parameter has no Type, the value is passed as the string '0'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject comes from tbx_Subject through the edit extractor; TypeCode.String keeps it a
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Addresser comes from the hdf_Addresser hidden field, which receives the row's value
        /// during binding. A post that leaves the field unchanged therefore writes the same author
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// AddresserText comes from hdf_AddresserText. The DefaultValue set here applies only when
        /// that key is missing from the extracted values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// A second original_Id, this one for UpdateCommand's WHERE clause. FormView1 supplies the
        /// row's data key here, so Id 42 gives original_Id 42 and only that row is updated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateParameters with eight parameters. SqlDataSource passes them to SqlClient by
        /// name, so each Name must match a placeholder in UpdateCommand; the order of the Add calls
        /// is not what links them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            #line 11 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control8();
            #line default
            #line hidden
            #line 11 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Each parameter is created by its own builder and appended here; a builder that is
            // not called leaves its placeholder without a value, and the command fails.
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl2;
            #line 12 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control9();
            #line default
            #line hidden
            #line 12 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl3;
            #line 13 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControl__control10();
            #line default
            #line hidden
            #line 13 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl4;
            #line 14 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControl__control11();
            #line default
            #line hidden
            #line 14 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl5;
            #line 15 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl5 = this.__BuildControl__control12();
            #line default
            #line hidden
            #line 15 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl6;
            #line 16 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl6 = this.__BuildControl__control13();
            #line default
            #line hidden
            #line 16 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl7;
            #line 17 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl7 = this.__BuildControl__control14();
            #line default
            #line hidden
            #line 17 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl8;
            #line 18 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl8 = this.__BuildControl__control15();
            #line default
            #line hidden
            #line 18 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Insert parameters carry no Type, so values are passed as the strings the insert
        /// extractor produced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Team defaults to 'RTF' for new rows as well, because the insert template has no Team
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            @__ctrl.DefaultValue = "RTF";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor defaults to '0' for new rows, matching the update default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            return @__ctrl;
        }
        
        /// <summary>
        /// Addresser for a new row comes from the insert template's hdf_Addresser. In insert mode
        /// the binding guard skips that field, so binding does not set its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills InsertParameters with seven parameters. There is no key parameter because
        /// InsertCommand names no Id, and SendTime is set by getdate() in SQL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            #line 22 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control17();
            #line default
            #line hidden
            #line 22 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl2;
            #line 23 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control18();
            #line default
            #line hidden
            #line 23 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl3;
            #line 24 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControl__control19();
            #line default
            #line hidden
            #line 24 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl4;
            #line 25 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControl__control20();
            #line default
            #line hidden
            #line 25 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl5;
            #line 26 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl5 = this.__BuildControl__control21();
            #line default
            #line hidden
            #line 26 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl6;
            #line 27 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl6 = this.__BuildControl__control22();
            #line default
            #line hidden
            #line 27 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Parameter __ctrl7;
            #line 28 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl7 = this.__BuildControl__control23();
            #line default
            #line hidden
            #line 28 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control25() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            // A value that cannot be converted to Int32 makes the select fail. When id is absent,
            // the parameter is null, and SqlDataSource's default CancelSelectOnNullParameter
            // cancels the select, so FormView1 receives no row.
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters with the single query-string parameter; the casted local is the
        /// same collection that was passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1;
            #line 32 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control25();
            #line default
            #line hidden
            System.Web.UI.WebControls.ParameterCollection __parser = ((System.Web.UI.WebControls.ParameterCollection)(@__ctrl));
            #line 32 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.Add(((System.Web.UI.WebControls.Parameter)(__ctrl1)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates and configures the page's only data source. It stores the control in
        /// SqlDataSource1 first, then sets its SQL text, fills the four parameter collections
        /// through the builders above, and finally reads the ConnWebOA connection string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line 6 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Assigning the field before configuring lets code in the base class reach this same
            // instance through SqlDataSource1.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // FormView1 finds this control through DataSourceID = 'SqlDataSource1', so renaming
            // either side breaks the binding.
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            #line 5 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Selects the rows whose Id equals @Id. SendTime, ViewAmount, AddresserText and
            // RuleWrite are read by the read-only template's info line and by the Edit link's
            // permission check.
            @__ctrl.SelectCommand = "SELECT Id, Kind, Team, Censor, Subject, Body, BodySize, Addresser, AddresserText, SendTime, ViewAmount, RuleWrite FROM WebOA_Archive WHERE (Id = @Id)";
            
            #line default
            #line hidden
            #line 9 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Deletes by the data key alone. The key arrives as original_Id through
            // OldValuesParameterFormatString.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Archive] WHERE [Id] = @original_Id";
            
            #line default
            #line hidden
            #line 19 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // BodySize is computed in SQL from the same @Body: Body 'abcde' stores 5, and a NULL
            // Body stores 0 through ISNULL. SendTime comes from the database server's clock at
            // insert time, not from the web server's.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_Archive] ([Kind],[Team], [Censor], [Subject], [Body], [BodySize], " +
                "[Addresser], [AddresserText], [SendTime]) VALUES (@Kind, @Team, @Censor, @Subject" +
                ", @Body, ISNULL(LEN(@Body),0),  @Addresser, @AddresserText, getdate())";
            
            #line default
            #line hidden
            #line 7 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Prefixes each data-key and old-value name with 'original_', so FormView's Id key
            // becomes original_Id for update and delete.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            #line 10 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Every update rewrites all the editable columns, recomputes BodySize the same way as
            // insert, and resets SendTime to getdate(), so editing a record also moves its send
            // time.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Archive] SET [Kind] = @Kind,[Team] = @Team, [Censor] = @Censor" +
                ",[Subject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Addresser] = @Addresser,[AddresserText] = @AddresserText" +
                ", [SendTime] = getdate() WHERE [Id] = @original_Id";
            
            #line default
            #line hidden
            // Delete parameters are filled by __BuildControl__control5, update parameters by
            // control7, insert parameters by control16 and select parameters by control24. Each
            // builder appends to the collection it is given instead of replacing it.
            System.Web.UI.WebControls.ParameterCollection __parser1 = ((System.Web.UI.WebControls.ParameterCollection)(@__ctrl.DeleteParameters));
            #line 10 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control5(__parser1);
            #line default
            #line hidden
            System.Web.UI.WebControls.ParameterCollection __parser2 = ((System.Web.UI.WebControls.ParameterCollection)(@__ctrl.UpdateParameters));
            #line 11 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control7(__parser2);
            #line default
            #line hidden
            System.Web.UI.WebControls.ParameterCollection __parser3 = ((System.Web.UI.WebControls.ParameterCollection)(@__ctrl.InsertParameters));
            #line 22 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control16(__parser3);
            #line default
            #line hidden
            System.Web.UI.WebControls.ParameterCollection __parser4 = ((System.Web.UI.WebControls.ParameterCollection)(@__ctrl.SelectParameters));
            #line 31 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control24(__parser4);
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Reads the 'ConnWebOA' entry from the configuration's connectionStrings section each
            // time the control tree is built, which happens on every request.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdfId, a hidden field placed in the form outside the FormView; its value is
        /// filled from the id query-string value during data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 35 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.hdfId = @__ctrl;
            
            #line default
            #line hidden
            #line 35 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ID = "hdfId";
            
            #line default
            #line hidden
            #line 35 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // This handler runs only when data binding reaches this field, for example through
            // Page.DataBind or hdfId.DataBind. FormView1's own binding does not reach it, because
            // the field lies outside the view.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the raw id query-string text into hdfId. Unlike the select parameter, it does no
        /// integer conversion, so 'abc' is stored exactly as given.
        /// </summary>
        public void __DataBindinghdfId(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::WebOA.App.OA.Archive.View Container;
            // The binding container for this field is the page itself, which is why the cast
            // targets the View base type rather than FormView.
            Container = ((global::WebOA.App.OA.Archive.View)(@__ctrl.BindingContainer));
            #line 35 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Value = global::System.Convert.ToString(Request.QueryString["id"], global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates hdfKind, a hidden field with no DataBinding handler; nothing in this class
        /// assigns its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfKind() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 36 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.hdfKind = @__ctrl;
            
            #line default
            #line hidden
            #line 36 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ID = "hdfKind";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the edit template's subject box. The insert template reuses the ID tbx_Subject;
        /// the two never coexist, because FormView1 instantiates one template at a time, and each
        /// extractor finds whichever box is present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control27() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            // The skin is applied before the property assignments below, so those assignments win
            // over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(90D);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            // Removing the handler before adding it keeps exactly one tbx_Subject_Init
            // subscription on this control.
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the subject box from the current row. In a mode without a data item,
        /// Page.GetDataItem() returns null and the Eval call is skipped, leaving the box empty.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                // Convert.ToString with the current culture turns a database NULL into an empty
                // string and formats non-string values according to that culture.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the edit template's folder list. It is bound to a list whose items must expose
        /// Name for the display text and Code for the submitted value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control28() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the list's items and selects the row's Kind. DataSource is assigned inside the
        /// DataBinding event, before the list pulls its items, so the items come from this call on
        /// every bind.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 53 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // WebOA.Lib.MyCode receives the signed-in user's name, so the folders offered can
            // differ from one user to another; the other arguments are constants.
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleManage", User.Identity.Name, 0);
            
            #line default
            #line hidden
            #line 54 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 54 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                // A SelectedValue set before the items load is held and applied after binding. If
                // the row's Kind is not among the Code values returned above, the list throws
                // ArgumentOutOfRangeException during binding.
                @__ctrl.SelectedValue = global::System.Convert.ToString(Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 54 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the edit template's save button. When it is clicked, CommandName 'Update' makes
        /// FormView1 extract the edit template's values and run UpdateCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control29() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            // CausesValidation runs the page's validators before the update command; the required
            // attributes work separately, in the browser.
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            // The Static client ID keeps the rendered id exactly 'btnSave', the id that form1's
            // DefaultFocus names. The edit and insert buttons both use this id, and only one of
            // them is rendered at a time.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }
        
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 58 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Shows the save button only when the row's Addresser equals the signed-in user's name
            // exactly. The comparison is ordinal and case-sensitive, so 'u01' against 'U01' hides
            // the button.
            @__ctrl.Visible = Eval("Addresser").ToString() == this.User.Identity.Name;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the edit template's multi-line body box. Rows sets the textarea to 20 lines, and
        /// the percentage Width and Height are also rendered in its style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control30() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // The width is 99.9 percent; the long decimal is that value carried at single
            // precision.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99.9000015258789D);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Percentage(78D);
            @__ctrl.Rows = 20;
            // The Static client ID renders the textarea's id as exactly 'tbxBody' in both
            // templates.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body box from the row's Body column, under the same data-item guard as the
        /// subject box.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden field that carries the record's author through the post; the edit extractor reads
        /// its Value as Addresser for UpdateCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control31() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            // Addresser_Init is subscribed once, using the same remove-then-add pattern.
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Value = global::System.Convert.ToString(Eval("Addresser"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Companion hidden field for the author's display text; the extractor reads it back as
        /// AddresserText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control32() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies AddresserText from the row, under the same guard.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Value = global::System.Convert.ToString(Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the edit template into the container FormView1 supplies: literal layout
        /// markup interleaved with the subject box, folder list, save button, body box and two
        /// hidden fields. The IDs set here are the ones __ExtractValues__control26 looks up, so
        /// renaming a control drops its value from the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 49 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Literal HTML opens the header list and places the file-name label before the subject
            // box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct60\">\r\n              " +
                        "          文件名："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl1;
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control27();
            #line default
            #line hidden
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Closes the subject cell and opens the cell with id 'edit', which holds the folder
            // label and list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd id=\"edit\">文件夹：\r\n      " +
                        "                  "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            #line 53 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control28();
            #line default
            #line hidden
            #line 53 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 53 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button __ctrl3;
            #line 58 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControl__control29();
            #line default
            #line hidden
            #line 58 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 58 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Closes the header and adds a clearing div before the body box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <div class=\"clear" +
                        "\"></div>\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl4;
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControl__control30();
            #line default
            #line hidden
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl5;
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl5 = this.__BuildControl__control31();
            #line default
            #line hidden
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl6;
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl6 = this.__BuildControl__control32();
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Collects the edit template's entered values for FormView1 when the Update command runs.
        /// Each control is found by ID in the template container and, when present, its value goes
        /// into the dictionary under the column name: Subject, Kind, Body, Addresser and
        /// AddresserText. These names match @ parameters in UpdateCommand. Team and Censor are not
        /// collected, so their parameters keep their defaults, and FormView1 adds the Id key from
        /// DataKeyNames.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control26(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbx_Subject;
            tbx_Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind;
            ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox tbxBody;
            tbxBody = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField hdf_Addresser;
            hdf_Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField hdf_AddresserText;
            hdf_AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            // A control missing from the container leaves its key out of the dictionary instead of
            // failing; that parameter then falls back to its default.
            if ((tbx_Subject != null)) {
                #line 50 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Subject"] = tbx_Subject.Text;
                #line default
                #line hidden
            }
            if ((ddl_Kind != null)) {
                #line 53 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                // SelectedValue is the chosen item's Code, not its displayed Name.
                @__values["Kind"] = ddl_Kind.SelectedValue;
                #line default
                #line hidden
            }
            if ((tbxBody != null)) {
                #line 59 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Body"] = tbxBody.Text;
                #line default
                #line hidden
            }
            if ((hdf_Addresser != null)) {
                #line 63 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                // HiddenField.Value is the posted value, for example the author bound when the
                // page was rendered.
                @__values["Addresser"] = hdf_Addresser.Value;
                #line default
                #line hidden
            }
            if ((hdf_AddresserText != null)) {
                #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["AddresserText"] = hdf_AddresserText.Value;
                #line default
                #line hidden
            }
            // OrderedDictionary keeps the insertion order Subject, Kind, Body, Addresser,
            // AddresserText.
            return @__values;
        }
        
        /// <summary>
        /// Creates the insert template's subject box. Its settings mirror the edit template, so
        /// both modes look the same and share the ID tbx_Subject that the insert extractor looks
        /// up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control34() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(90D);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// In insert mode FormView1 has no data item, so this guard normally skips the assignment,
        /// and a new record starts with an empty subject.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Folder list for new records; it loads the same user-dependent items as the edit
        /// template's list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control35() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the items on each bind. With no row in insert mode, the guard skips SelectedValue,
        /// so the list keeps its default first-item selection.
        /// </summary>
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 74 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleManage", User.Identity.Name, 0);
            
            #line default
            #line hidden
            #line 75 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 75 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.SelectedValue = global::System.Convert.ToString(Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 75 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Insert save button: CommandName 'Insert' makes FormView1 run the insert extractor and
        /// then InsertCommand. Unlike the edit button, it has no DataBinding handler, so its
        /// visibility never depends on the author.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control36() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Body box for new records, matching the edit template's box in size, rows and static id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control37() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99.9000015258789D);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Percentage(78D);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body only when a data item exists, so in insert mode the box starts empty.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden author field for new records; it has the same ID the insert extractor reads as
        /// Addresser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control38() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Addresser only when a row exists; otherwise the value is left to Addresser_Init
        /// and the posted form.
        /// </summary>
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Value = global::System.Convert.ToString(Eval("Addresser"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden author-text field for new records, read as AddresserText on insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control39() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same guarded copy of AddresserText as in the edit template.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Value = global::System.Convert.ToString(Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the insert template with the same layout and control IDs as the edit
        /// template, so __ExtractValues__control33 finds the same five values. The differences are
        /// the button's Insert command and the missing author check on that button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 69 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct60\">\r\n              " +
                        "          文件名："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl1;
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control34();
            #line default
            #line hidden
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 72 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd id=\"edit\">文件夹：\r\n      " +
                        "                  "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            #line 74 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control35();
            #line default
            #line hidden
            #line 74 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 74 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button __ctrl3;
            #line 79 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControl__control36();
            #line default
            #line hidden
            #line 79 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 79 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // A trailing space after the clearing div is the only difference in literal markup
            // from the edit template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <div class=\"clear" +
                        "\"></div> \r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl4;
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControl__control37();
            #line default
            #line hidden
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl5;
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl5 = this.__BuildControl__control38();
            #line default
            #line hidden
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl6;
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl6 = this.__BuildControl__control39();
            #line default
            #line hidden
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Collects the insert template's values under the same five keys as the edit extractor;
        /// these match the @ parameters in InsertCommand. Team and Censor again fall back to 'RTF'
        /// and '0', and no key is added because new rows carry no Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control33(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbx_Subject;
            tbx_Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind;
            ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox tbxBody;
            tbxBody = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField hdf_Addresser;
            hdf_Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField hdf_AddresserText;
            hdf_AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            // Each null check lets a template without one of these controls still produce a
            // partial dictionary.
            if ((tbx_Subject != null)) {
                #line 71 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Subject"] = tbx_Subject.Text;
                #line default
                #line hidden
            }
            if ((ddl_Kind != null)) {
                #line 74 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Kind"] = ddl_Kind.SelectedValue;
                #line default
                #line hidden
            }
            if ((tbxBody != null)) {
                #line 80 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Body"] = tbxBody.Text;
                #line default
                #line hidden
            }
            if ((hdf_Addresser != null)) {
                #line 84 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Addresser"] = hdf_Addresser.Value;
                #line default
                #line hidden
            }
            if ((hdf_AddresserText != null)) {
                #line 85 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["AddresserText"] = hdf_AddresserText.Value;
                #line default
                #line hidden
            }
            return @__values;
        }
        
        /// <summary>
        /// Creates the read-only template's title label for the subject, rendered bold at the Large
        /// font size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control41() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubjectLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }
        
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The guard matches the other bound fields; in read-only mode a row is normally
            // present.
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates ltlBody, which shows the stored Body in the read-only template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control42() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return @__ctrl;
        }
        
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
            #line default
            #line hidden
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the print link at the left of the footer line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control43() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PrintButton";
            // Returning false from the click script cancels the postback, so printing happens
            // entirely in the browser.
            @__ctrl.OnClientClick = "window.print();return false;";
            @__ctrl.Text = "打印";
            @__ctrl.CssClass = "left";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three info literals. With EnableViewState false, the text is not kept across
        /// postbacks; it appears only on requests where binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control44() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            return @__ctrl;
        }
        
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 101 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Shows the publisher only when AddresserText is non-empty: 'Dept A' renders as two
            // non-breaking spaces, the publisher label and 'Dept A', while a NULL or empty value
            // renders nothing, since DBNull.ToString() is empty.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? "" : "\u00A0\u00A0发布者：" + Eval("AddresserText").ToString()), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control45() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 102 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Adds the send-date part the same way. SendTime is formatted by DateTime.ToString()
            // in the server's current culture, and a NULL SendTime leaves the literal empty.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + Eval("SendTime").ToString()), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control46() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 103 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // View-count part: ViewAmount 0 still shows as '0', because only an empty string hides
            // it; a NULL ViewAmount hides the part.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + Eval("ViewAmount").ToString()), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the right-aligned Edit link for the read-only template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control47() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EditButton";
            // CommandName 'Edit' is handled by FormView1 itself, which switches to edit mode and
            // re-binds with EditItemTemplate.
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "修改";
            @__ctrl.CssClass = "right";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            return @__ctrl;
        }
        
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            #line 104 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The link is enabled only when Web.Lib.InRule returns true for the row's RuleWrite
            // value, the signed-in user name and the constant 1; otherwise it renders disabled.
            @__ctrl.Enabled = Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Instantiates the read-only template: the subject label, the body literal, and a footer
        /// line holding the print link, three info literals and the Edit link, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 90 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Literal markup opens the list and centres the title item.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_h" +
                        "ead aligncenter\">\r\n                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control41();
            #line default
            #line hidden
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 94 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n     " +
                        "                   "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal __ctrl2;
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControl__control42();
            #line default
            #line hidden
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Closes the body item and opens the footer item, which carries the noPrint class
            // alongside the header classes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"form_he" +
                        "ad aligncenter noPrint\">\r\n                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl3;
            #line 101 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControl__control43();
            #line default
            #line hidden
            #line 101 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 101 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal __ctrl4;
            #line 102 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControl__control44();
            #line default
            #line hidden
            #line 102 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 102 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal __ctrl5;
            #line 103 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl5 = this.__BuildControl__control45();
            #line default
            #line hidden
            #line 103 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            #line 103 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal __ctrl6;
            #line 104 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl6 = this.__BuildControl__control46();
            #line default
            #line hidden
            #line 104 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            #line 104 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl7;
            #line 105 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl7 = this.__BuildControl__control47();
            #line default
            #line hidden
            #line 105 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            #line 105 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Extracts Subject and Body from the read-only template's label and literal under the same
        /// keys the other extractors use. The footer literals and links are not read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control40(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label SubjectLabel;
            SubjectLabel = ((System.Web.UI.WebControls.Label)(@__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal ltlBody;
            ltlBody = ((System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((SubjectLabel != null)) {
                #line 95 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Subject"] = SubjectLabel.Text;
                #line default
                #line hidden
            }
            if ((ltlBody != null)) {
                #line 98 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                @__values["Body"] = ltlBody.Text;
                #line default
                #line hidden
            }
            return @__values;
        }
        
        /// <summary>
        /// Edit-row style: full height and top alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 112 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Percentage(100D);
            
            #line default
            #line hidden
            #line 112 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Insert-row style, identical to the edit-row style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 113 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Percentage(100D);
            
            #line default
            #line hidden
            #line 113 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Normal row style: top alignment only, with no height set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 114 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates FormView1 and binds it to the data source by ID. It attaches the edit, insert
        /// and read-only templates, each pairing a build method with its extractor, sets the data
        /// key and row styles, and wires the insert, update and data-bound handlers from the base
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            #line 37 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.FormView1 = @__ctrl;
            
            #line default
            #line hidden
            #line 37 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 47 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // CompiledBindableTemplateBuilder pairs __BuildControl__control26 with
            // __ExtractValues__control26, which is what gives the edit template two-way binding.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control26));
            
            #line default
            #line hidden
            #line 51 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The insert template pairs control33 with its extractor; it is used whenever
            // FormView1 is in insert mode.
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control33));
            
            #line default
            #line hidden
            #line 69 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The read-only template pairs control40 with its extractor and is shown in
            // FormView1's default ReadOnly mode.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control40));
            
            #line default
            #line hidden
            #line 37 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ID = "FormView1";
            
            #line default
            #line hidden
            #line 37 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // 'Id' is the data key. FormView1 keeps it for the bound row and passes it as
            // original_Id to update and delete, so editing works without any Id control in the
            // templates.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            
            #line default
            #line hidden
            #line 40 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Binding to the data source by ID means FormView1 selects the row itself during its
            // own data binding, with no explicit DataBind call needed.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            #line 42 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // RenderOuterTable false stops FormView1 from wrapping the template output in a table,
            // so the templates' dl and ul markup is emitted directly.
            @__ctrl.RenderOuterTable = false;
            
            #line default
            #line hidden
            #line 112 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control48(@__ctrl.EditRowStyle);
            #line default
            #line hidden
            #line 113 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control49(@__ctrl.InsertRowStyle);
            #line default
            #line hidden
            #line 114 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.__BuildControl__control50(@__ctrl.RowStyle);
            #line default
            #line hidden
            #line 52 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // FormView1_ItemInserting runs before InsertCommand and can still change the extracted
            // values; remove-then-add keeps a single subscription.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            
            #line default
            #line hidden
            #line 52 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // FormView1_ItemInserted runs after InsertCommand completes.
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            
            #line default
            #line hidden
            #line 64 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            
            #line default
            #line hidden
            #line 66 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // FormView1_UpdatedItem handling: FormView1_ItemUpdated runs after UpdateCommand
            // completes.
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            
            #line default
            #line hidden
            #line 66 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            
            #line default
            #line hidden
            #line 116 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // FormView1_DataBound runs after each binding, once the current template's controls
            // have their values.
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            
            #line default
            #line hidden
            #line 116 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates form1 and fills it with the data source, the two hidden fields and FormView1,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // DefaultFocus names the static id 'btnSave'. The field receives focus only when the
            // current template renders a button with that id.
            @__ctrl.DefaultFocus = "btnSave";
            
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "return parent.onForm(window.frameElement.contentWindow, \'form1\')");
            
            #line default
            #line hidden
            // The children are added in document order: data source, hdfId, hdfKind, FormView1.
            // The data source must stay in the same naming container, since FormView1 finds it by
            // ID.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControlSqlDataSource1();
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl2;
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControlhdfId();
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField __ctrl3;
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl3 = this.__BuildControlhdfKind();
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            #line 4 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.FormView __ctrl4;
            #line 7 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl4 = this.__BuildControlFormView1();
            #line default
            #line hidden
            #line 7 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            #line 8 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: document prologue, head, opening body markup, form, and closing
        /// markup, added to the page in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(app_oa_archive_view_aspx @__ctrl) {
            // Sets the request's culture before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Literal prologue with the HTML5 doctype and the opening html tag.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE HTML>
<html>
"));
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            #line 2 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl1 = this.__BuildControl__control2();
            #line default
            #line hidden
            #line 2 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 13 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Opens the body between the head and the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __ctrl2 = this.__BuildControlform1();
            #line default
            #line hidden
            #line 3 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            #line 14 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Closes the body and the document after the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The page framework calls this once per instance before the page lifecycle. The string
        /// resource pointer is set first, so that WriteUTF8ResourceString can read it while
        /// rendering; the tree is built next; and the file dependencies are registered last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Points the page at the resource loaded by the first constructor; offset 0 is the
            // start of that shared resource.
            base.SetStringResourcePointer(app_oa_archive_view_aspx.@__stringResource, 0);
            #line default
            #line hidden
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Creates the full control tree on this instance, so every request gets fresh
            // controls.
            this.__BuildControlTree(this);
            #line default
            #line hidden
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // Registers the dependencies collected in the constructor, so the page is rebuilt when
            // View.aspx changes.
            this.AddWrappedFileDependencies(app_oa_archive_view_aspx.@__fileDependencies);
            #line default
            #line hidden
        }
        
        #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
/// <summary>
/// Records whether the static resource and dependency list have been loaded; it is set once for the
/// type in the application domain.
/// </summary>
private static bool @__initialized = false;

#line default
#line hidden
        
        #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
/// <summary>
/// Shared resource that holds the byte slices written by the head's render method.
/// </summary>
private static object @__stringResource;

#line default
#line hidden
        
        #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
/// <summary>
/// Dependency list for the page file, filled on first construction.
/// </summary>
private static object @__fileDependencies = null;

#line default
#line hidden
        
        /// <summary>
        /// Sets the page's virtual path, then, on the first instance only, loads the string
        /// resource and builds the dependency list into static fields. Later instances skip that
        /// work and reuse the statics.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_archive_view_aspx() {
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The app-relative path identifies this page as ~/App/OA/Archive/View.aspx, the same
            // path recorded as its file dependency.
            this.AppRelativeVirtualPath = "~/App/OA/Archive/View.aspx";
            #line default
            #line hidden
            #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
            // The flag is set only after both statics are assigned, so an instance that sees it
            // true finds the resource and dependency list ready.
            if ((app_oa_archive_view_aspx.@__initialized == false)) {
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                app_oa_archive_view_aspx.@__stringResource = this.ReadStringResource();
                #line default
                #line hidden
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                string[] dependencies;
                #line default
                #line hidden
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                dependencies = new string[1];
                #line default
                #line hidden
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                dependencies[0] = "~/App/OA/Archive/View.aspx";
                #line default
                #line hidden
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                app_oa_archive_view_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                #line default
                #line hidden
                #line 1 "D:\MyWork\WebOA\WebOA.WebApp\App\OA\Archive\View.aspx"
                app_oa_archive_view_aspx.@__initialized = true;
                #line default
                #line hidden
            }
        }
        
        /// <summary>
        /// Returns a fixed hash that the page framework uses to identify this page type's control
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1847106365;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it passes the context to Page.ProcessRequest, which runs the
        /// full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
