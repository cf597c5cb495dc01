/*
 * Builds the control tree of a page that lists shared documents from the WebOA_File table in a
 * sortable, paged grid, filtered by a kind tree and a file-name keyword. FrameworkInitialize
 * drives it: it points the page at a shared string resource, then __BuildControlTree builds the
 * head and then form1, whose builders create the data source, search box, tree, hidden field, grid
 * and panel in render order. The grid pulls rows from SqlDataSource1, whose select parameters read
 * the selected tree node and the keyword text each time a query runs. Per-row DataBinding handlers
 * turn column values into link text, visibility and client scripts that open tabs in the parent
 * window. Event handlers wired here belong to the base page class, and static fields keep the
 * string resource and file dependencies once the first instance has loaded them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Xml.Linq;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Globalization;
    
    
    /// <summary>
    /// Page class for ~/App/OA/Files/Item.aspx. IRequiresSessionState makes the runtime load
    /// session state before the page runs, and IHttpHandler lets the class serve requests through
    /// ProcessRequest. Handlers it wires, such as SqlDataSource1_Selected,
    /// TreeView1_SelectedNodeChanged and ddlCopy_SelectedIndexChanged, and fields it assigns, such
    /// as GridView1 and tbx_Keyword, are reached through this but not declared here, so they must
    /// come from the base class WebOA.App.OA.Files.Item.
    /// </summary>
    public class app_oa_files_item_aspx : global::WebOA.App.OA.Files.Item, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run so that the resource and dependency lookups happen once
        /// for the type rather than once per request; later instances skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl then cuts the head
        /// markup and the panel markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of files the page depends on, holding only its own .aspx path;
        /// FrameworkInitialize registers it on every instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, then, only while __initialized is false,
        /// loads the string resource and wraps the dependency array into the static fields. The
        /// constructor always finishes before the framework calls FrameworkInitialize, so both
        /// statics are filled before they are read there.
        /// </summary>
        [DebuggerNonUserCode()]
        public app_oa_files_item_aspx() {
            // The path starts with ~, so it is relative to the application root and stays valid
            // when the application is mounted under a virtual directory.
            this.AppRelativeVirtualPath = "~/App/OA/Files/Item.aspx";
            // The flag is checked before the static fields are touched; once it is true, the
            // cached resource and dependency list are reused as they are.
            if ((global::ASP.app_oa_files_item_aspx.@__initialized == false)) {
                // ReadStringResource is called on an instance but its result is stored statically,
                // so every later instance of the page shares the same resource handle.
                global::ASP.app_oa_files_item_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                // The page markup file is the single entry in the one-element dependency array.
                dependencies[0] = "~/App/OA/Files/Item.aspx";
                // Wrapping happens once here so that FrameworkInitialize can hand the prepared
                // object to AddWrappedFileDependencies without rebuilding it per request.
                global::ASP.app_oa_files_item_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics are assigned, so a true flag means both values are
                // present.
                global::ASP.app_oa_files_item_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request profile; the cast to DefaultProfile only succeeds when the
        /// configured profile object is of that type, and any other type makes each access throw
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication as global_asax; if the application instance is
        /// of another type, reading this property throws InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds an empty title element; it gets no text here and is added as the first child of
        /// head by __BuildControl__control2.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. rel and type are not HtmlLink properties, so they go through
        /// IAttributeAccessor and render verbatim, while Href is a plain relative URL that the
        /// browser resolves against the page address.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            
            #line 25 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden

            #line 25 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            #line default
            #line hidden
            
            #line 25 "App/OA/Files/Item.aspx"
            // Resolving from /App/OA/Files/Item.aspx, the three ../ steps climb to /App/OA/, /App/
            // and then the application root, so the browser fetches content/weboa.min.css below
            // that root; moving the page to a folder of another depth breaks the link.
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with three children in this order: the title, the stylesheet
        /// link and a block of markup from the string resource. Children render in the order they
        /// are added, so the link always precedes the resource markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The control is created with the tag name head, which is the element name it renders.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden
            // The title is added before the link, so it renders first inside head.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            
            #line 9 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // After the link, a literal is read from the string resource starting at offset 0 for
            // 1766 characters; the panel's literal starts right where this one ends, at 0 + 1766 =
            // 1766, so the two slices must stay in step with the resource.
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            
            #line 9 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 26 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1766, false));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 340 "App/OA/Files/Item.aspx"
            // The InsertCommand refers to this parameter as @original_Id, so this name and the SQL
            // must change together.
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds insert parameter Kind, the kind assigned to the copied row; like original_Id it
        /// has no source and stays null until a value is supplied.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line 340 "App/OA/Files/Item.aspx"
            // In the INSERT ... SELECT, @Kind takes the place of the source row's Kind, so the
            // copy lands in the chosen kind while the other copied columns come from the source
            // row.
            @__ctrl.Name = "Kind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SqlDataSource1.InsertParameters with original_Id and then Kind; the SQL names both
        /// parameters, so each is matched to the query by its name.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control6();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control7();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds select parameter Kind, read from TreeView1.SelectedValue every time a select
        /// runs. The root tree node has the value *, which the REPLACE in the select turns into a
        /// match for every kind.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line 346 "App/OA/Files/Item.aspx"
            // ControlID is looked up through naming containers, so TreeView1 must stay reachable
            // from SqlDataSource1; both are children of form1.
            @__ctrl.ControlID = "TreeView1";
            
            #line default
            #line hidden
            
            #line 346 "App/OA/Files/Item.aspx"
            @__ctrl.Name = "Kind";
            
            #line default
            #line hidden
            
            #line 346 "App/OA/Files/Item.aspx"
            // SelectedValue is the Value of the selected node, so any child node that TreeView1
            // holds must use a WebOA_File.Kind code as its value for the filter to find rows.
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            
            #line 346 "App/OA/Files/Item.aspx"
            // DefaultValue is only used when the tree yields no selected value.
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds select parameter File0Name, read from tbx_Keyword.Text.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line 347 "App/OA/Files/Item.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 347 "App/OA/Files/Item.aspx"
            // File0Name and Subject both read the same text box, so a single keyword feeds both
            // parameters.
            @__ctrl.Name = "File0Name";
            
            #line default
            #line hidden
            
            #line 347 "App/OA/Files/Item.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            
            #line 347 "App/OA/Files/Item.aspx"
            // ConvertEmptyStringToNull false keeps an empty keyword as an empty string instead of
            // turning it into null.
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line default
            #line hidden
            
            #line 347 "App/OA/Files/Item.aspx"
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line 348 "App/OA/Files/Item.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 348 "App/OA/Files/Item.aspx"
            // Empty text must stay an empty string: '%' + '' + '%' gives '%%', which matches every
            // non-null Subject, whereas a null would make the whole pattern null and the search
            // would return no rows. Percent and underscore typed into the box act as LIKE
            // wildcards.
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line default
            #line hidden
            
            #line 348 "App/OA/Files/Item.aspx"
            @__ctrl.Name = "Subject";
            
            #line default
            #line hidden
            
            #line 348 "App/OA/Files/Item.aspx"
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SqlDataSource1.SelectParameters with Kind, File0Name and Subject in that order.
        /// Each ControlParameter reads its control when a select runs, so the grid always follows
        /// the current tree selection and keyword.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control9();
            
            #line 346 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control10();
            
            #line 346 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control11();
            
            #line 346 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the SQL data source behind the grid and stores it in the SqlDataSource1 field
        /// before configuring it. The select lists files joined to their kind, the insert copies
        /// one file row into a new kind, and the Selected and Init events go to handlers of the
        /// base class.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 334 "App/OA/Files/Item.aspx"
            // The field points at the control as soon as it exists, so base-class code that reads
            // SqlDataSource1 works with this same instance.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // GridView1 finds this control through DataSourceID, so the ID here and that setting
            // must match.
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // With the format original_{0}, an old value for key Id is passed as original_Id on
            // update or delete, the same name the insert parameter uses.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // Returns one row per file that has a matching WebOA_FileKind.Code, since the join is
            // inner. FileName is Subject, FileType is File0Type, and FileSize is dbo.MaxUnit over
            // BodySize plus File0Size through File9Size; if any of those eleven sizes is NULL, the
            // SQL sum is NULL too. ISNULL turns a missing Censor into 1, so such files are treated
            // as locked in the row templates. REPLACE(@KIND,'*',Kind) yields the row's own Kind
            // when @KIND is *, so the test is true for every non-null Kind; a value without * must
            // equal Kind exactly.
            @__ctrl.SelectCommand = "SELECT WebOA_File.Id, WebOA_File.Team, WebOA_File.Addresser, WebOA_File.AddresserText, " +
                "WebOA_File.SendTime, WebOA_File.ViewAmount, WebOA_File.RuleReadText, WebOA_File." +
                "Subject AS FileName, dbo.MaxUnit(WebOA_File.BodySize + WebOA_File.File0Size + W" +
                "ebOA_File.File1Size + WebOA_File.File2Size + WebOA_File.File3Size + WebOA_File.F" +
                "ile4Size + WebOA_File.File5Size + WebOA_File.File6Size + WebOA_File.File7Size + " +
                "WebOA_File.File8Size + WebOA_File.File9Size) AS FileSize, WebOA_File.File0Type A" +
                "S FileType, ISNULL(WebOA_File.Censor, 1) AS Censor, WebOA_File.Team, WebOA_FileKi" +
                "nd.RuleModify \r\n                FROM WebOA_File INNER JOIN WebOA_FileKind ON WebOA_Fil" +
                "e.Kind = WebOA_FileKind.Code\r\n                WHERE WebOA_File.Kind = REPLACE(@KIND," +
                "\'*\',WebOA_File.Kind) AND WebOA_File.Subject LIKE \'%\' + @Subject + \'%\'";
            
            #line default
            #line hidden
            
            #line 338 "App/OA/Files/Item.aspx"
            // Copies the row whose Id is @original_Id into a new row: RuleManage and
            // RuleManageText take the source's Addresser and AddresserText, Kind takes @Kind,
            // Censor is set to 1, and of the attachment columns only the File0 group and the body
            // are carried over. If no row has that Id, the INSERT ... SELECT inserts nothing and
            // raises no error.
            @__ctrl.InsertCommand = "INSERT INTO WebOA_File (Addresser,AddresserText,RuleManage,RuleManageText,Subject,Ki" +
                "nd,Team,Body,BodySize,File0,File0Name,File0Type,File0Size,Censor) SELECT\r\n     " +
                "       Addresser,AddresserText,Addresser,AddresserText,Subject,@Kind,Team,Body,BodySiz" +
                "e,File0,File0Name,File0Type,File0Size,1 FROM WebOA_File WHERE Id = @original_Id";
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // View state is off for the data source, so its settings and parameters come from this
            // builder on each request instead of being restored from the postback.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // With this off, a select still runs when a parameter resolves to null rather than
            // being skipped, so the grid is always queried.
            @__ctrl.CancelSelectOnNullParameter = false;
            
            #line default
            #line hidden
            // Insert and select parameters live in separate collections, so the order of these two
            // calls has no effect on either query.
            this.@__BuildControl__control5(@__ctrl.InsertParameters);
            this.@__BuildControl__control8(@__ctrl.SelectParameters);
            
            #line 334 "App/OA/Files/Item.aspx"
            // The connection string is looked up by the name ConnWebOA in the configuration's
            // connectionStrings section while the page is being built; a missing entry makes
            // GetConnectionString throw at that point.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // Each handler is removed before it is added, which leaves exactly one subscription on
            // the control; every event wired below follows the same pattern.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // Selected fires after each select completes, and its SqlDataSourceStatusEventArgs
            // carry AffectedRows and any exception to SqlDataSource1_Selected.
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            
            #line default
            #line hidden
            
            #line 334 "App/OA/Files/Item.aspx"
            // Init fires during control initialization, before any select, so SqlDataSource1_Init
            // can change commands or parameters in time for the first query.
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbl_Total, the label in the header next to the page title; it gets no text here,
        /// only its ID and any skin.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 32 "App/OA/Files/Item.aspx"
            this.lbl_Total = @__ctrl;
            
            #line default
            #line hidden
            
            #line 32 "App/OA/Files/Item.aspx"
            // ApplyStyleSheetSkin applies a StyleSheetTheme skin first, so properties set
            // afterwards on the control override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 32 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "lbl_Total";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tbx_Keyword, the search box whose Text feeds both the File0Name and the Subject
        /// select parameters.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 36 "App/OA/Files/Item.aspx"
            this.tbx_Keyword = @__ctrl;
            
            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            // Both ControlParameters find this box by the ID tbx_Keyword, so renaming it makes the
            // select fail to locate its control.
            @__ctrl.ID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            // The tooltip reads "query condition: file name".
            @__ctrl.ToolTip = "查询条件：文件名";
            
            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("WatermarkText", "文件名");

            #line default
            #line hidden
            
            #line 36 "App/OA/Files/Item.aspx"
            // The WatermarkText attribute set just above is not a TextBox property, so it is
            // written through IAttributeAccessor and appears verbatim on the rendered input; the
            // blue fore color becomes an inline style.
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSearch, labelled "搜索" (search), with no click handler of its own; its postback
        /// lets the select parameters read the new keyword when the grid next queries.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 38 "App/OA/Files/Item.aspx"
            // The button is stored in the btnSearch field, and form1 names it as its default
            // button.
            this.btnSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 38 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 38 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "btnSearch";
            
            #line default
            #line hidden
            
            #line 38 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }
        
        /// <summary>
        /// The selected tree node gets a light gray background made of red, green and blue all at
        /// 224.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 58 "App/OA/Files/Item.aspx"
            // FromArgb with three arguments builds an opaque color.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Every tree node uses 12-pixel black text with 10 pixels of horizontal padding.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 59 "App/OA/Files/Item.aspx"
            // The font size is set as a FontUnit wrapping a pixel Unit, so it renders as 12px
            // rather than a named size.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            
            #line default
            #line hidden
            
            #line 59 "App/OA/Files/Item.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            
            #line default
            #line hidden
            
            #line 59 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the single static tree node, "*全部文档" (all documents), whose value * is the
        /// wildcard the select's REPLACE expects, so choosing it lists files of every kind.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TreeNode @__BuildControl__control15() {
            global::System.Web.UI.WebControls.TreeNode @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TreeNode();
            
            #line 62 "App/OA/Files/Item.aspx"
            // The text shown to the user; the asterisk at its front is part of the label, while
            // the filter uses the Value below.
            @__ctrl.Text = "*全部文档";
            
            #line default
            #line hidden
            
            #line 62 "App/OA/Files/Item.aspx"
            // Value * flows through TreeView1.SelectedValue into @Kind when this node is selected.
            @__ctrl.Value = "*";
            
            #line default
            #line hidden
            
            #line 62 "App/OA/Files/Item.aspx"
            @__ctrl.Target = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the static node to TreeView1.Nodes; it is the only node added here.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.WebControls.TreeNodeCollection @__ctrl) {
            global::System.Web.UI.WebControls.TreeNode @__ctrl1 = this.@__BuildControl__control15();
            
            #line 62 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds TreeView1 for the left column. Selection changes post back to
        /// TreeView1_SelectedNodeChanged, and TreeNodePopulate events go to
        /// TreeView1_TreeNodePopulate.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TreeView @__BuildControlTreeView1() {
            global::System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TreeView();
            
            #line 40 "App/OA/Files/Item.aspx"
            this.TreeView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "TreeView1";
            
            #line default
            #line hidden
            
            #line 57 "App/OA/Files/Item.aspx"
            // Font names go in as an array, so more fallbacks could follow Arial.
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            
            #line default
            #line hidden
            
            #line 57 "App/OA/Files/Item.aspx"
            // ShowLines draws connecting lines between parent and child nodes.
            @__ctrl.ShowLines = true;
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            // ExpandDepth 2 sets how many levels are expanded when the tree first renders.
            @__ctrl.ExpandDepth = 2;
            
            #line default
            #line hidden
            this.@__BuildControl__control12(@__ctrl.SelectedNodeStyle);
            this.@__BuildControl__control13(@__ctrl.NodeStyle);
            this.@__BuildControl__control14(@__ctrl.Nodes);
            
            #line 40 "App/OA/Files/Item.aspx"
            // The selection-change handler is attached only once thanks to the remove-then-add
            // pair.
            @__ctrl.SelectedNodeChanged -= new System.EventHandler(this.TreeView1_SelectedNodeChanged);
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedNodeChanged += new System.EventHandler(this.TreeView1_SelectedNodeChanged);
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            @__ctrl.TreeNodePopulate -= new System.Web.UI.WebControls.TreeNodeEventHandler(this.TreeView1_TreeNodePopulate);
            
            #line default
            #line hidden
            
            #line 40 "App/OA/Files/Item.aspx"
            // TreeNodePopulate fires for nodes marked to populate on demand when they are
            // expanded.
            @__ctrl.TreeNodePopulate += new System.Web.UI.WebControls.TreeNodeEventHandler(this.TreeView1_TreeNodePopulate);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdfKind, a hidden field in the tree column; nothing here sets or reads its value,
        /// and it travels with the form on each postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfKind() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 66 "App/OA/Files/Item.aspx"
            // The hidden field is stored in hdfKind for use from the base class.
            this.hdfKind = @__ctrl;
            
            #line default
            #line hidden
            
            #line 66 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "hdfKind";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size option "每页10条" (10 per page) with value 10. The pager's DataBinding sets
        /// SelectedValue to GridView1.PageSize, so these four values are the only page sizes it can
        /// show.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 340 "App/OA/Files/Item.aspx"
            // The value is the page size as text, matching what Convert.ToString produces from the
            // integer PageSize.
            @__ctrl.Value = "10";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "每页10条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Value = "20";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "每页20条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Value = "50";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "每页50条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Value = "100";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "每页100条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four page-size options in ascending order: 10, 20, 50 and 100; GridView1 starts
        /// at 20, the second option.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control19();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control20();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control21();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control22();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ddlPageSize inside the pager template; AutoPostBack posts as soon as a size is
        /// picked and raises ddlPageSize_SelectedIndexChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control17() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 76 "App/OA/Files/Item.aspx"
            // TemplateControl = this lets the list's handlers and bindings resolve against the
            // page even though it lives in the grid's pager row.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 76 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 76 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "ddlPageSize";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // AutoPostBack renders an onchange script, so no separate button is needed to apply a
            // new size.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            // The options are added before DataBinding is wired, so they already exist when
            // binding sets SelectedValue.
            this.@__BuildControl__control18(@__ctrl.Items);
            
            #line 76 "App/OA/Files/Item.aspx"
            // DataBinding runs when the pager row is bound, which is when the current page size is
            // copied into the list.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line default
            #line hidden
            
            #line 76 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 76 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the option matching the grid's current PageSize. BindingContainer is the pager
        /// GridViewRow; its parent is the grid's inner table and that table's parent is GridView1,
        /// hence Container.Parent.Parent. A PageSize outside 10, 20, 50 and 100 makes setting
        /// SelectedValue throw ArgumentOutOfRangeException during binding.
        /// </summary>
        public void @__DataBinding__control17(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            // The cast requires the list to sit in a GridViewRow; placed anywhere else, it throws
            // InvalidCastException.
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line 76 "App/OA/Files/Item.aspx"
            // PageSize 20 converts to the string 20, which selects "每页20条".
            @__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ddlPageIndex, the page jump list. It has no static items, so ddlPageIndex_Init
        /// has to fill it before binding; a change posts back to ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control23() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "ddlPageIndex";
            
            #line default
            #line hidden
            
            #line 87 "App/OA/Files/Item.aspx"
            // AutoPostBack makes picking a page submit the form immediately.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 88 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            // The DataBinding handler selects the grid's current page in this list.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            // Init runs when the control joins the tree, which is before the pager row is bound
            // and SelectedValue is set.
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 86 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the item whose value is the grid's zero-based PageIndex, found through the pager
        /// row as Container.Parent.Parent. On the first page that value is 0, so the list must hold
        /// an item valued 0, 1, 2 and so on up to the current index, or binding throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void @__DataBinding__control23(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line 86 "App/OA/Files/Item.aspx"
            // PageIndex counts from 0, so the third page converts to 2.
            @__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds btnFirst, "首页" (first page). CommandName Page with argument First is one of
        /// GridView's built-in pager commands, so the bubbled click moves to page 0 without a
        /// handler here.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control24() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 90 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 90 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 90 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "btnFirst";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // CausesValidation false keeps any validators on the page from blocking paging.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // First is the argument GridView's page command reads to go to page index 0.
            @__ctrl.CommandArgument = "First";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "首页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnPrev, "上一页" (previous page); the Page command with argument Prev moves the
        /// grid back one page.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 92 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 92 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 92 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "btnPrev";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandArgument = "Prev";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "上一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnNext, "下一页" (next page); the Page command with argument Next moves the grid
        /// forward one page.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control26() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 94 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 94 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 94 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "btnNext";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandArgument = "Next";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "下一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnLast, "尾页" (last page); the Page command with argument Last moves to index
        /// PageCount minus 1, so 45 rows at 20 per page make 3 pages and land on index 2.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control27() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 96 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 96 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 96 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "btnLast";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandArgument = "Last";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "尾页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Static prompt item "复制到我的个人文档…" (copy to my personal documents…) with value 0; it stays
        /// first because ddlCopy keeps static items when kinds are bound.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "复制到我的个人文档…";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control30();
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds ddlCopy in the pager template, the list whose prompt reads copy to my personal
        /// documents. Bound rows supply item text from Name and value from Code, and each pick
        /// posts back to ddlCopy_SelectedIndexChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control28() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "ddlCopy";
            
            #line default
            #line hidden
            
            #line 98 "App/OA/Files/Item.aspx"
            // Without AppendDataBoundItems, binding would clear the static prompt; with it, the
            // bound kinds append after the prompt, and a second bind of the same control in one
            // request appends them again.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 99 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 100 "App/OA/Files/Item.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 101 "App/OA/Files/Item.aspx"
            // Each bound row must expose Name and Code fields, or binding the list throws.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 102 "App/OA/Files/Item.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            // The prompt item is added before DataBinding is wired, so it is in place ahead of the
            // bound rows.
            this.@__BuildControl__control29(@__ctrl.Items);
            
            #line 98 "App/OA/Files/Item.aspx"
            // The data source is assigned during DataBinding, so the kinds are fetched each time
            // the pager row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            
            #line default
            #line hidden
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 98 "App/OA/Files/Item.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies ddlCopy's rows at bind time from WebOA.Lib.MyCode with the table name
        /// WebOA_FileKind and a filter on RuleManage equal to the signed-in user's name.
        /// </summary>
        public void @__DataBinding__control28(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            // Container is cast as in the other pager lists but is not used further in this
            // handler.
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line 98 "App/OA/Files/Item.aspx"
            // The user name is placed inside single quotes with each ' doubled, so a name ab'c
            // gives RuleManage = 'ab''c'; a null name is replaced by an empty string before
            // Replace runs.
            @__ctrl.DataSource = global::WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = \'" + ((string)(this.User.Identity.Name ?? "")).Replace("\'", "\'\'") + "\'");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the pager template: a dl whose dt holds the page-size list, the page-index list
        /// and the four paging links, and whose dd holds ddlCopy. Literal whitespace and tags sit
        /// between the controls, and the order of the additions is the render order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            
            #line 74 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <dl class=\"dl\">\r\n                            <dt>\r\n       " +
                        "                         "));
            
            #line default
            #line hidden
            // The page-size list comes first in the dt.
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control17();
            
            #line 78 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 80 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            // The page-index list follows the page-size list.
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control23();
            
            #line 86 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 88 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            // The four paging links follow in the order first, previous, next, last.
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control24();
            
            #line 90 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 90 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control25();
            
            #line 92 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 92 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control26();
            
            #line 94 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 94 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control27();
            
            #line 96 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 97 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </dt>\r\n                            <dd >\r\n        " +
                        "                        "));
            
            #line default
            #line hidden
            // ddlCopy goes into the dd, after the dt closes, so it renders apart from the paging
            // controls.
            global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControl__control28();
            
            #line 98 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 108 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </dd>\r\n                        </dl>\r\n                " +
                        "    "));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            
            #line 72 "App/OA/Files/Item.aspx"
            @__ctrl.PageButtonCount = 50;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds lbtView, the file-name link in the first column; its text and click script are
        /// set per row in __DataBinding__control35.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control35() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 177 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 177 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 177 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "lbtView";
            
            #line default
            #line hidden
            
            #line 177 "App/OA/Files/Item.aspx"
            // DataBinding runs for each row, so every row gets its own script built from that
            // row's values.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets lbtView's click script and text per row. A locked row (Censor true) gets return
        /// false;, which cancels the click. An unlocked row with Team RTF opens View.aspx in a
        /// parent tab keyed FilePostView plus the Id; any other non-empty Team opens Sheet.aspx
        /// with op=0 under key FileSheetView plus the Id; an empty Team sends this frame to
        /// File.ashx with down=1. Each script ends in return false, so the link never posts back.
        /// </summary>
        public void @__DataBinding__control35(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 177 "App/OA/Files/Item.aspx"
            // For Id 42, Censor false and an empty Team the script is
            // location.href="File.ashx?id=42&down=1";return false;. Each row value goes through
            // JsText, which escapes it before it is placed inside the double-quoted strings;
            // Censor is read as text and parsed by Convert.ToBoolean, and the select's ISNULL
            // keeps it from being null.
            @__ctrl.OnClientClick = global::System.Convert.ToString(( global::System.Convert.ToBoolean(this.Eval("Censor").ToString()) == false ? string.IsNullOrEmpty(this.Eval("Team").ToString()) == false ? this.Eval("Team").ToString() == "RTF" ? "parent.addTab(\"FilePostView" + JsText(this.Eval("Id")) + "\",\"阅读：" + JsText(this.Eval("FileName")) + "\", \"OA/Files/View.aspx?id=" + JsText(this.Eval("Id")) + "\", \"\");return false;"  : "parent.addTab(\"FileSheetView" + JsText(this.Eval("Id")) + "\",\"阅读：" + JsText(this.Eval("FileName")) + "\", \"OA/Files/Sheet.aspx?id=" + JsText(this.Eval("Id")) + "&op=0\", \"\");return false;"  : "location.href=\"File.ashx?id=" + JsText(this.Eval("id")) + "&down=1\";return false;" : "return false;"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 184 "App/OA/Files/Item.aspx"
            // The link text is the HTML-encoded FileName, so markup inside a subject shows as
            // literal text.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("FileName"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template of the file-name column: whitespace, lbtView, whitespace.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            
            #line 172 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control35();
            
            #line 177 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 185 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the file-name column headed "文 件 名 称" (file name), with lbtView as its item
        /// template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control33() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 169 "App/OA/Files/Item.aspx"
            // CompiledBindableTemplateBuilder with a null extractor means the column only displays
            // values and returns none for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), null);
            
            #line default
            #line hidden
            
            #line 171 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "文 件 名 称";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // Sorting uses the FileName alias from the select, which holds Subject.
            @__ctrl.SortExpression = "FileName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label1 for the size column's edit template; it shows FileSize when a row is in
        /// edit mode.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 191 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 191 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 191 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 191 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// FileSize is shown as Convert.ToString gives it with the current culture; a NULL size
        /// shows as blank.
        /// </summary>
        public void @__DataBinding__control38(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 191 "App/OA/Files/Item.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("FileSize"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit template of the size column: whitespace, Label1, whitespace.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control37(global::System.Web.UI.Control @__ctrl) {
            
            #line 188 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control38();
            
            #line 191 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 193 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Label14 for the size column's item template, the label shown on ordinary rows.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 198 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 198 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 198 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label14";
            
            #line default
            #line hidden
            
            #line 198 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same conversion as the edit label: the row's FileSize, as returned by the select,
        /// becomes the label text.
        /// </summary>
        public void @__DataBinding__control40(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 198 "App/OA/Files/Item.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("FileSize"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
            
            #line 195 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control40();
            
            #line 198 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 200 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Size cells are centered and 40 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 204 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 202 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the size column headed "大小" (size), sortable by FileSize; both its edit and item
        /// templates show that value.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control36() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 187 "App/OA/Files/Item.aspx"
            // The edit template only shows when GridView1 puts a row into edit mode.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37), null);
            
            #line default
            #line hidden
            
            #line 195 "App/OA/Files/Item.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            
            #line default
            #line hidden
            
            #line 201 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "大小";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.SortExpression = "FileSize";
            
            #line default
            #line hidden
            this.@__BuildControl__control41(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbtOP, the first link in the operations column; its text, script and visibility
        /// come per row from __DataBinding__control44.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control44() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 211 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 211 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 211 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "lbtOP";
            
            #line default
            #line hidden
            
            #line 211 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Decides lbtOP per row. An unlocked row with a non-empty Team other than RTF opens
        /// eSheet.aspx in a tab keyed FileeSheetEdit plus the Id, Team RTF opens
        /// Post.aspx?mode=edit keyed FilePostEdit plus the Id, and both append &amp;op=0 when
        /// Censor is true. An empty Team opens the pdf.js viewer with a File.ashx URL built from
        /// the parent's path. Each script ends in return false, so the link never posts back.
        /// </summary>
        public void @__DataBinding__control44(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 211 "App/OA/Files/Item.aspx"
            // The text is "预览" (preview) when Team is empty or Censor is true, otherwise "修改"
            // (edit); Team is read through ToString and tested with IsNullOrEmpty, so a DBNull
            // Team counts as empty.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(this.Eval("Team").ToString()) || global::System.Convert.ToBoolean(this.Eval("Censor")) ? "预览" : "修改"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 211 "App/OA/Files/Item.aspx"
            // In the viewer case the File.ashx URL is passed through encodeURIComponent on the
            // client and carries the file name after a #, with a trailing Office extension turned
            // into .pdf: report.docx becomes report.pdf. The pattern is case-sensitive and
            // anchored at the end, so REPORT.DOCX and report.docx.bak stay unchanged.
            // parent.window.path must be defined in the parent window for these URLs and icon
            // paths.
            @__ctrl.OnClientClick = global::System.Convert.ToString(( string.IsNullOrEmpty(this.Eval("Team").ToString()) == false ? this.Eval("Team").ToString() != "RTF" ? "parent.addTab(\"FileeSheetEdit" + JsText(this.Eval("Id")) + "\",\"修改：" + JsText(this.Eval("FileName")) + "\", \"OA/Files/eSheet.aspx?id=" + JsText(this.Eval("Id")) + (global::System.Convert.ToBoolean(this.Eval("Censor")) ? "&op=0" : "") + "\", parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return false;"  : "parent.addTab(\"FilePostEdit" + JsText(this.Eval("Id")) + "\",\"修改：" + JsText(this.Eval("FileName")) + "\", \"OA/Files/Post.aspx?mode=edit&id=" + JsText(this.Eval("Id")) + (global::System.Convert.ToBoolean(this.Eval("Censor")) ? "&op=0" : "") + "\", parent.window.path + \"/Content/images/web/icon16Build.png\");return false;"  : "parent.addTab(\"FileView" + JsText(this.Eval("Id")) + "\",\"" + JsText(this.Eval("FileName")) + "\", \"../plugins/pdf.js/web/viewer.html?file=\" + encodeURIComponent(parent.window.path + \"/App/OA/Files/File.ashx?id=" + JsText(this.Eval("Id")) + "#" + JsText(global::System.Text.RegularExpressions.Regex.Replace(this.Eval("FileName").ToString(), "\\.(doc|docx|xls|xlsx|ppt|pptx)$", ".pdf")) + "\"), parent.window.path + \"/Content/images/web/icon16Attach.png\");return false;" ), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 225 "App/OA/Files/Item.aspx"
            // Shown only for unlocked rows that either have a Team and belong to the signed-in
            // user, or have a File0Type among seven types: PDF, the legacy Word, Excel and
            // PowerPoint types and their three Office Open XML forms. An unlocked image/png file
            // without a Team, for example, gets no link. Ownership compares Addresser with
            // User.Identity.Name exactly, case included.
            @__ctrl.Visible = Convert.ToBoolean(this.Eval("Censor").ToString()) == false && ((string.IsNullOrEmpty(this.Eval("Team").ToString()) == false && this.Eval("Addresser").ToString() == this.User.Identity.Name) || this.Eval("FileType").ToString() == "application/pdf" || this.Eval("FileType").ToString() == "application/msword" || this.Eval("FileType").ToString() == "application/vnd.ms-excel" || this.Eval("FileType").ToString() == "application/vnd.ms-powerpoint" || this.Eval("FileType").ToString() == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || this.Eval("FileType").ToString() == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || this.Eval("FileType").ToString() == "application/vnd.openxmlformats-officedocument.presentationml.presentation");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Turns a row value into text for a quoted JavaScript string: Convert.ToString with the
        /// current culture, then JavaScriptStringEncode, which backslash-escapes quotes,
        /// backslashes and control characters, so a"b becomes a\"b. A null or DBNull value becomes
        /// an empty string. Every row value that lbtView and lbtOP place inside their scripts
        /// passes through here.
        /// </summary>
        private static string JsText(object value) {
            return global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(value, global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds lbtDel, the red "删除" (delete) link. GridView treats CommandName delete as its
        /// delete command for the row the link sits in.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control45() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 229 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 229 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 229 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "lbtDel";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // The command name is what GridView reads to start a delete for that row's data keys.
            @__ctrl.CommandName = "delete";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.Text = "删除";
            
            #line default
            #line hidden
            
            #line 230 "App/OA/Files/Item.aspx"
            // The browser's confirm asks whether to delete the current file; returning its result
            // lets Cancel stop the postback.
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前文件吗？\');";
            
            #line default
            #line hidden
            
            #line 229 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows lbtDel only on rows whose Addresser equals the signed-in user's name.
        /// </summary>
        public void @__DataBinding__control45(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 229 "App/OA/Files/Item.aspx"
            // The comparison is exact and case-sensitive; a DBNull Addresser reads as an empty
            // string and never equals a signed-in name.
            @__ctrl.Visible = (this.Eval("Addresser").ToString() == this.User.Identity.Name);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Operations cell: whitespace, lbtOP, whitespace, lbtDel, whitespace.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control43(global::System.Web.UI.Control @__ctrl) {
            
            #line 208 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control44();
            
            #line 211 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 227 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control45();
            
            #line 229 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 231 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("                                \r\n                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The operations header is not bold, overriding the grid header style.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 236 "App/OA/Files/Item.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Operations cells are centered and 60 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 237 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 237 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the operations column headed "操作" (operations); it has no SortExpression, so its
        /// header is not a sort link.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control42() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 206 "App/OA/Files/Item.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control43), null);
            
            #line default
            #line hidden
            
            #line 234 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "操作";
            
            #line default
            #line hidden
            this.@__BuildControl__control46(@__ctrl.HeaderStyle);
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label3 for the modifier column's edit template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 252 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 252 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 252 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 252 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's AddresserText while the row is being edited.
        /// </summary>
        public void @__DataBinding__control50(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 252 "App/OA/Files/Item.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl) {
            
            #line 249 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control50();
            
            #line 252 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 254 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Label15 for the modifier column's item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control52() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 259 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 259 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 259 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label15";
            
            #line default
            #line hidden
            
            #line 259 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's AddresserText on ordinary rows.
        /// </summary>
        public void @__DataBinding__control52(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 259 "App/OA/Files/Item.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::System.Web.UI.Control @__ctrl) {
            
            #line 256 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control52();
            
            #line 259 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 261 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Modifier cells are centered and 60 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control53(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 265 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 263 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the modifier column headed "修改者" (modified by), sortable by AddresserText.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 248 "App/OA/Files/Item.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            
            #line default
            #line hidden
            
            #line 256 "App/OA/Files/Item.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), null);
            
            #line default
            #line hidden
            
            #line 262 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "修改者";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.SortExpression = "AddresserText";
            
            #line default
            #line hidden
            this.@__BuildControl__control53(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label5 for the date column's edit template.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control56() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 272 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 272 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 272 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 272 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode date label bound to SendTime.
        /// </summary>
        public void @__DataBinding__control56(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 272 "App/OA/Files/Item.aspx"
            // {0:d} formats SendTime with the current culture's short date pattern, so the time of
            // day is dropped and the same value can read differently under other cultures.
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("SendTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control55(global::System.Web.UI.Control @__ctrl) {
            
            #line 269 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control56();
            
            #line 272 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 274 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds Label6 for the date column's item template; its Text and ToolTip are bound
        /// two-way to SendTime.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control58() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 279 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 279 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 279 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 279 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Label6 from the row, guarding each assignment with a data-item check.
        /// </summary>
        public void @__DataBinding__control58(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 279 "App/OA/Files/Item.aspx"
            // Both assignments run only when Page.GetDataItem() returns a row, so a row with no
            // data item keeps its old Text and ToolTip.
            if ((this.Page.GetDataItem() != null))
            {
                #line default
                #line hidden
                
                #line 279 "App/OA/Files/Item.aspx"
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("SendTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 279 "App/OA/Files/Item.aspx"
            }
            
            #line default
            #line hidden
            
            #line 279 "App/OA/Files/Item.aspx"
            if ((this.Page.GetDataItem() != null))
            {
                #line default
                #line hidden
                
                #line 279 "App/OA/Files/Item.aspx"
                // The tooltip holds the full SendTime value, so hovering shows the time of day
                // that the short date hides.
                @__ctrl.ToolTip = global::System.Convert.ToString(this.Eval("SendTime"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 279 "App/OA/Files/Item.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control57(global::System.Web.UI.Control @__ctrl) {
            
            #line 276 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control58();
            
            #line 279 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 281 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Reads two-way bound values back from a row: it finds Label6 by ID and, when present,
        /// stores its Text and then its ToolTip under SendTime.
        /// </summary>
        [DebuggerNonUserCode()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control57(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // FindControl returns null if the container has no Label6, which leaves the dictionary
            // empty.
            @__ctrl1 = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label6")));
            
            #line 285 "App/OA/Files/Item.aspx"
            global::System.Collections.Specialized.OrderedDictionary @__fieldValues = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                
                #line default
                #line hidden
                
                #line 285 "App/OA/Files/Item.aspx"
                // This first write is replaced by the next one under the same key.
                @__fieldValues["SendTime"] = @__ctrl1.Text;
            }
            
            #line default
            #line hidden
            
            #line 285 "App/OA/Files/Item.aspx"
            if ((@__ctrl1 != null)) {
                
                #line default
                #line hidden
                
                #line 285 "App/OA/Files/Item.aspx"
                // The second write wins, so SendTime carries the tooltip's full value rather than
                // the short-date text.
                @__fieldValues["SendTime"] = @__ctrl1.ToolTip;
            }
            
            #line default
            #line hidden
            // An OrderedDictionary keeps the key order, which is how GridView receives the
            // extracted values.
            return @__fieldValues;
        }
        
        /// <summary>
        /// Date cells are 75 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 287 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the modified-date column headed "修改日期" (modified date), sortable by SendTime.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 271 "App/OA/Files/Item.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), null);
            
            #line default
            #line hidden
            
            #line 278 "App/OA/Files/Item.aspx"
            // The item template carries both a builder and __ExtractValues__control57, so GridView
            // can collect SendTime from an ordinary row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control57), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control57));
            
            #line default
            #line hidden
            
            #line 286 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "修改日期";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.SortExpression = "SendTime";
            
            #line default
            #line hidden
            this.@__BuildControl__control59(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCensor for the lock column.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control62() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 294 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 294 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 294 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "lblCensor";
            
            #line default
            #line hidden
            
            #line 294 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the lock state and download details of a row.
        /// </summary>
        public void @__DataBinding__control62(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 294 "App/OA/Files/Item.aspx"
            // √ marks a locked file and × an unlocked one; Convert.ToBoolean reads the bit column,
            // which the select's ISNULL keeps from being DBNull.
            @__ctrl.Text = global::System.Convert.ToString((global::System.Convert.ToBoolean(this.Eval("Censor")) ? "√" : "×"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 294 "App/OA/Files/Item.aspx"
            // The tooltip reads "下载量：" (downloads) with ViewAmount, then "下载者：" (downloaded by)
            // with RuleReadText; a DBNull in either prints as nothing after its colon.
            @__ctrl.ToolTip = global::System.Convert.ToString((("下载量：" + this.Eval("ViewAmount").ToString()) + " 下载者：" + this.Eval("RuleReadText").ToString()), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control61(global::System.Web.UI.Control @__ctrl) {
            
            #line 291 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control62();
            
            #line 294 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 296 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Lock cells are centered and 30 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 300 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 298 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the lock column headed "锁定" (locked), sortable by Censor.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 290 "App/OA/Files/Item.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), null);
            
            #line default
            #line hidden
            
            #line 297 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "锁定";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.SortExpression = "Censor";
            
            #line default
            #line hidden
            this.@__BuildControl__control63(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cbxCheckAll, the header checkbox "全选/全不选" (select all / none); its onclick calls
        /// a client function CheckAll with the checkbox, which the page script must define.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control66() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 308 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 308 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 308 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "cbxCheckAll";
            
            #line default
            #line hidden
            
            #line 308 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");

            #line default
            #line hidden
            
            #line 308 "App/OA/Files/Item.aspx"
            // The tooltip is the only text the header checkbox shows.
            @__ctrl.ToolTip = "全选/全不选";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control65(global::System.Web.UI.Control @__ctrl) {
            
            #line 305 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control66();
            
            #line 308 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 310 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds cbxCheck, the per-row checkbox with tooltip "选择" (select).
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control68() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 315 "App/OA/Files/Item.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 315 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 315 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "cbxCheck";
            
            #line default
            #line hidden
            
            #line 315 "App/OA/Files/Item.aspx"
            @__ctrl.ToolTip = "选择";
            
            #line default
            #line hidden
            
            #line 315 "App/OA/Files/Item.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets each row checkbox's Enabled state from the row.
        /// </summary>
        public void @__DataBinding__control68(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 315 "App/OA/Files/Item.aspx"
            // Locked rows (Censor true) render a disabled checkbox that cannot be ticked.
            @__ctrl.Enabled = (Convert.ToBoolean(this.Eval("Censor").ToString()) == false);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control67(global::System.Web.UI.Control @__ctrl) {
            
            #line 312 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control68();
            
            #line 315 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 317 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Controls in the select column render in blue.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.Style @__ctrl) {
            
            #line 320 "App/OA/Files/Item.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The select header is not bold.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 322 "App/OA/Files/Item.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Select cells are not bold, centered and 20 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 325 "App/OA/Files/Item.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 326 "App/OA/Files/Item.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 324 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the select column: the header template holds cbxCheckAll, the item template holds
        /// cbxCheck.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control64() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 304 "App/OA/Files/Item.aspx"
            // The header template binds nothing, so a plain CompiledTemplateBuilder is enough.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65));
            
            #line default
            #line hidden
            
            #line 311 "App/OA/Files/Item.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67), null);
            
            #line default
            #line hidden
            
            #line 321 "App/OA/Files/Item.aspx"
            @__ctrl.HeaderText = "选择";
            
            #line default
            #line hidden
            this.@__BuildControl__control69(@__ctrl.ControlStyle);
            this.@__BuildControl__control70(@__ctrl.HeaderStyle);
            this.@__BuildControl__control71(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven columns in display order: file name, size, operations, modifier, modified
        /// date, lock, select. Cell indexes follow this order, so code that reads cells by index
        /// depends on it.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control33();
            
            #line 169 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control36();
            
            #line 187 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control42();
            
            #line 206 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control48();
            
            #line 248 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control54();
            
            #line 271 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control60();
            
            #line 290 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control64();
            
            #line 304 "App/OA/Files/Item.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Alternating rows use the grid_even class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 327 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_even";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The edit row, empty-data row, footer and selected row all share the grid_foot class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control73(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 330 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control74(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 331 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 332 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The header row is bold and uses grid_head.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control76(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 333 "App/OA/Files/Item.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 333 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_head";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Ordinary rows use grid_body.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 334 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_body";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The selected row uses grid_foot, the same class as the footer.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control78(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 335 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds GridView1, the file list in the right column, bound to SqlDataSource1 through
        /// DataSourceID. Paging and sorting are on, so each select returns the matching rows and
        /// the grid shows PageSize of them per page, 20 at first. The pager template replaces the
        /// default pager row, and DataBound goes to GridView1_DataBound after each binding.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line 339 "App/OA/Files/Item.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 399 "App/OA/Files/Item.aspx"
            // The skin is applied before ID and the other properties, so settings made here take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 339 "App/OA/Files/Item.aspx"
            // The pager row is built from __BuildControl__control16, which holds the page-size
            // list, page-index list, paging links and ddlCopy.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            
            #line default
            #line hidden
            
            #line 339 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // With paging on, the pager template is instantiated in the pager row whenever the
            // grid has more than one page.
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // DataKeyNames keeps Id and FileName for every row in DataKeys, so handlers can get a
            // row's file Id and name after postback without reading its cells.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "FileName"};
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // The data source is found by ID when the grid binds; SqlDataSource1 is added to form1
            // ahead of the grid.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 339 "App/OA/Files/Item.aspx"
            // The starting page size must be one of ddlPageSize's values, 10, 20, 50 or 100, or
            // the pager binding throws.
            @__ctrl.PageSize = 20;
            
            #line default
            #line hidden
            
            #line 339 "App/OA/Files/Item.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            // With sorting on, each column with a SortExpression gets a header link that sorts by
            // that field.
            @__ctrl.AllowSorting = true;
            
            #line default
            #line hidden
            
            #line 340 "App/OA/Files/Item.aspx"
            @__ctrl.CssClass = "table";
            
            #line default
            #line hidden
            // Pager settings, columns and the row styles are filled on the grid's own style
            // objects.
            this.@__BuildControl__control31(@__ctrl.PagerSettings);
            this.@__BuildControl__control32(@__ctrl.Columns);
            this.@__BuildControl__control72(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control73(@__ctrl.EditRowStyle);
            this.@__BuildControl__control74(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control75(@__ctrl.FooterStyle);
            this.@__BuildControl__control76(@__ctrl.HeaderStyle);
            this.@__BuildControl__control77(@__ctrl.RowStyle);
            this.@__BuildControl__control78(@__ctrl.SelectedRowStyle);
            
            #line 339 "App/OA/Files/Item.aspx"
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            
            #line 339 "App/OA/Files/Item.aspx"
            // GridView1_DataBound runs after each binding, once the rows and the pager row exist.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel at the foot of the form, filled with one literal from the string resource
        /// starting at offset 1766 for 555 characters, right after the head's slice.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 399 "App/OA/Files/Item.aspx"
            this.Panel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 399 "App/OA/Files/Item.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 399 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "Panel";
            
            #line default
            #line hidden
            
            #line 399 "App/OA/Files/Item.aspx"
            // The panel stretches to the full width of its container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 399 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(1766, 555, false));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its children in render order: SqlDataSource1, a header with the title
        /// "全部共享的个人文档" (all shared personal documents) and lbl_Total, the keyword box and search
        /// button, the tree and hdfKind in the left column, GridView1 in the right column, then
        /// Panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line 10 "App/OA/Files/Item.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 10 "App/OA/Files/Item.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 10 "App/OA/Files/Item.aspx"
            // DefaultButton makes Enter inside the form submit through btnSearch. The onsubmit
            // attribute set next calls parent.popup with this frame's window and returns true so
            // submission goes on; the page expects to run inside a frame whose parent defines
            // popup.
            @__ctrl.DefaultButton = "btnSearch";
            
            #line default
            #line hidden
            
            #line 10 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");

            #line default
            #line hidden
            
            #line 10 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            // The data source is created and added before the controls that its parameters and the
            // grid refer to.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            
            #line 337 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 338 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_head\">\r\n            <dt class=\"pct25\">\r\n                " +
                        "&nbsp;全部共享的个人文档</dt>\r\n            <dt class=\"vr1\"></dt>\r\n            <dt>\r\n     " +
                        "           &nbsp;"));
            
            #line default
            #line hidden
            // lbl_Total sits in the header after the page title.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_Total();
            
            #line 344 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 345 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <dt>\r\n            </dt>\r\n            <dd>\r\n                文件名：" +
                        ""));
            
            #line default
            #line hidden
            // The keyword box follows the "文件名：" (file name) caption.
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbx_Keyword();
            
            #line 351 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 353 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnSearch();
            
            #line 355 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 356 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        <dl class=\"dl li\" style=\"height:89%\">\r\n      " +
                        "      <dt class=\"pct25\" style=\"height:100%;overflow:auto\">\r\n                "));
            
            #line default
            #line hidden
            // The tree fills the left column, a quarter of the width, which scrolls on overflow.
            global::System.Web.UI.WebControls.TreeView @__ctrl5 = this.@__BuildControlTreeView1();
            
            #line 365 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 382 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            // hdfKind sits in the tree column below TreeView1.
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdfKind();
            
            #line 383 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 384 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt class=\"vr1\"></dt>\r\n            <dt class=\"pct7" +
                        "5\">\r\n                "));
            
            #line default
            #line hidden
            // The grid fills the right column, three quarters of the width.
            global::System.Web.UI.WebControls.GridView @__ctrl7 = this.@__BuildControlGridView1();
            
            #line 339 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 396 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n        </dl>\r\n        "));
            
            #line default
            #line hidden
            // Panel comes last inside form1.
            global::System.Web.UI.WebControls.Panel @__ctrl8 = this.@__BuildControlPanel();
            
            #line 399 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 403 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n    "));
            
            #line default
            #line hidden
            // The finished form is returned to __BuildControlTree, which adds it inside body.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level content: doctype and html opener, head, body opener, form1
        /// and the closing tags, in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.app_oa_files_item_aspx @__ctrl) {
            
            #line 1 "App/OA/Files/Item.aspx"
            // With event validation off, posted values and postback arguments are not checked
            // against what the page registered while rendering.
            this.EnableEventValidation = false;

            #line default
            #line hidden
            
            #line 1 "App/OA/Files/Item.aspx"
            // InitializeCulture runs before any control is built, so the culture-dependent
            // conversions that follow, such as the {0:d} dates and Convert.ToString calls, use the
            // culture it sets.
            this.InitializeCulture();

            #line default
            #line hidden
            
            #line 2 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));

            #line default
            #line hidden
            // The head is built and added before the body markup.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            
            #line 9 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 10 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            // form1 holds every server control of the page.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            
            #line 10 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 404 "App/OA/Files/Item.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs once per request before the page lifecycle: base initialization, then the string
        /// resource pointer, then the control tree, then file dependencies and request validation.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before __BuildControlTree, because the head and panel
            // literals read from the resource.
            this.SetStringResourcePointer(global::ASP.app_oa_files_item_aspx.@__stringResource, 0);
            // The whole control tree, including all field assignments, exists once this returns.
            this.@__BuildControlTree(this);
            // Registers the page's .aspx file, cached in the static field, as a dependency of this
            // instance.
            this.AddWrappedFileDependencies(global::ASP.app_oa_files_item_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when first read and input ASP.NET flags as dangerous throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type, which the page framework uses when it checks
        /// posted view state.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -447963468;
        }
        
        /// <summary>
        /// Hands the request to Page.ProcessRequest, which runs the whole page lifecycle.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
