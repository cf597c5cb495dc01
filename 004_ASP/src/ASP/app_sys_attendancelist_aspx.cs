/*
 * Builds the control tree of the monthly attendance page on top of the Web.App.Sys.AttendanceList
 * base class. It creates the head with its title and stylesheets, a SqlDataSource that selects one
 * month of attendance rows, the month text box, the search button and the total label, and the
 * template fields of a data-bound list. Each builder method creates one control, applies the theme
 * skin, then sets its own properties, stores the control in a base-class field where one exists,
 * and hands it to its parent through AddParsedSubObject. Template builders run once per row: their
 * DataBinding handlers pull that row's values with Eval, and the extraction methods read displayed
 * or edited values back into ordered dictionaries keyed by column name. Static resource state is
 * loaded by the first instance and shared by all later ones.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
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
    using System.Collections.Generic;
    using Web.App.Sys;
    
    
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call, so the resource read and the dependency lookup below
        /// happen once per application domain rather than once per request. Being static, it is
        /// shared by every instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once. CreateResourceBasedLiteralControl later
        /// takes head markup out of it, so it must be loaded before any builder that uses it runs.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// File dependencies for this page, wrapped once and reused by every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, then performs the one-time static
        /// setup guarded by __initialized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_sys_attendancelist_aspx() {
            // Assigned per instance, because only the static fields are skipped on later
            // constructions. Template controls that point TemplateControl at this page resolve
            // their "~/" URLs against this path.
            this.AppRelativeVirtualPath = "~/App/Sys/AttendanceList.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // The only dependency listed is the page's own markup file.
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/App/Sys/AttendanceList.aspx"});
                // Set last, so if either read above throws, the flag stays false and the next
                // instance repeats the setup.
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds a different profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax. Like Profile, it depends on
        /// the cast succeeding.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element, which becomes the first child of the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for the minified site styles. The path climbs two folders from the
        /// page's App/Sys location to reach the application's Content folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // Relative rather than "~/", so the browser resolves it against the page URL. Moving
            // the page to a different folder depth breaks the link.
            @__ctrl.Href = "../../Content/web.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, built the same way as the first, pointing at the date-time
        /// picker styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head element: title first, then the two stylesheet links, then a block of
        /// literal markup taken from the shared string resource. Children render in the order they
        /// are added, so this order is the order in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__parsed5 = @__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parsed5);
            System.Web.UI.HtmlControls.HtmlLink @__parsed6 = @__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parsed6);
            System.Web.UI.HtmlControls.HtmlLink @__parsed7 = @__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__parsed7);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(87421, 319, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // Matched by ID, so renaming the text box built in __BuildControltbxYearMonth must be
            // mirrored here.
            @__ctrl.ControlID = "tbxYearMonth";
            @__ctrl.Name = "YearMonth";
            @__ctrl.PropertyName = "Text";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's select parameter collection with its single parameter, the month
        /// control parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parm;
            @__parm = this.@__BuildControl__control7();
            @__ctrl.Add(@__parm);
        }
        
        /// <summary>
        /// Builds the data source for the listing and stores it in the base-class field
        /// SqlDataSource1, so page code can reach it by that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // DATEDIFF with the month part counts month boundaries crossed, so "= 0" keeps every
            // row whose YearMonth falls in the same calendar month and year as the parameter. A
            // stored value on the last day of a month, compared with a parameter on the first day
            // of that month, gives 0 and is kept; a stored value on the first day of the next
            // month gives 1 and is dropped. A null parameter makes DATEDIFF null, so no row
            // matches.
            @__ctrl.SelectCommand = "SELECT * FROM [system_Attendance] WHERE (DATEDIFF(mm,[YearMonth],@YearMonth) = 0)" +
                " ORDER BY HumanId";
            // The parameter collection is filled while the control is built, so it is in place
            // before any select executes.
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            // Reads the "ConnWeb" entry from the connectionStrings configuration and converts it
            // to a string in the current culture.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // Detaching before attaching keeps SqlDataSource1_Selected subscribed at most once, so
            // it runs once after each select.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        /// <summary>
        /// Total label, stored in lbl_Total. It starts with no text, so anything it shows is
        /// assigned after the page is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            // The skin is applied before the explicit properties so that values set below override
            // the theme's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxYearMonth() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxYearMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxYearMonth";
            @__ctrl.CssClass = "border";
            // Fixed width of 100 pixels, set after the skin so it wins over any skinned width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button stored in btnSearch. No Click handler is attached here, so pressing it
        /// posts the page back with the current month text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "查询";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the attendance settings page. TemplateControl ties it to this page, so the "~/"
        /// URL resolves correctly even though the link sits inside a template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlk_Set";
            @__ctrl.NavigateUrl = "~/App/Sys/AttendanceSet.aspx";
            @__ctrl.Text = "考勤设置";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a template's content: a definition-list block holding a fixed message and the
        /// settings link from __BuildControl__control9. The literal text and the link are added in
        /// the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    " +
                        "        <dl class=\"dl\">\r\n                <dt>无考勤记录！</dt>\r\n    " +
                        "            <dd>"));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dd>\r\n            </dl>\r\n        "));
        }
        
        /// <summary>
        /// Export button, hidden by default, so it renders nothing until Visible is turned on. Its
        /// Click is routed to btn_Exp_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control11() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_Exp";
            @__ctrl.Text = "导出考勤记录到 Excel 文件中";
            @__ctrl.Visible = false;
            // Same detach-then-attach pattern as the Selected handler, leaving at most one
            // subscription.
            @__ctrl.Click -= new System.EventHandler(this.btn_Exp_Click);
            @__ctrl.Click += new System.EventHandler(this.btn_Exp_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second settings link identical to __BuildControl__control9. Each template gets
        /// its own instance because a control can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlk_Set";
            @__ctrl.NavigateUrl = "~/App/Sys/AttendanceSet.aspx";
            @__ctrl.Text = "考勤设置";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the template that puts the hidden export button in the term and the settings link
        /// in the definition of a definition list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    " +
                        "        <dl class=\"dl\">\r\n                <dt>"));
            System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                <dd>"));
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dd>\r\n            </dl>\r\n        "));
        }
        
        /// <summary>
        /// Style setters receive a style object from their owner and only set classes, alignment,
        /// colours or bold on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Same footer class as the other setters, but with red text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Sets only the gd0_pg class on the style it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "gd0_pg";
        }
        
        /// <summary>
        /// Centres the items and gives them the grid_body class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// Sets only the grid_even class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        /// <summary>
        /// Edit-mode text box for the name column, filled from HumanId when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control22() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the text box data-binds. Eval reads from the current data item, so the null
        /// check skips the assignment when there is no item. A DBNull HumanId becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("HumanId"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills the edit template container with whitespace, the TextBox1 text box, and more
        /// whitespace. It runs once for each row that enters edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Two-way half of the edit template: it finds TextBox1 in the row and returns its text
        /// under the key "HumanId". If the box is not found, the dictionary comes back empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control21(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                                extractedValues["HumanId"] = ((string)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Read-only label for the name column, filled by __DataBinding__control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows a name looked up for the row instead of the raw HumanId. It passes the table
        /// "system_UserDetail", the column "TrueName", and a filter matching UserName to this row's
        /// HumanId to Web.Lib.GetField, then displays the result as a string.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            {
                                @__ctrl.Text = System.Convert.ToString(Web.Lib.GetField("system_UserDetail", "TrueName", ((("UserName = " +"\'")
                                + (this.Eval("HumanId").ToString().Replace("\'", "\'\'") + "\'")))), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Item template for the name column: whitespace around the looked-up name label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Left-aligns the name column's item cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Turns bold off for the name column header, as the other header setters do for their
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Name column: an edit template with the HumanId text box and its extraction method, and
        /// an item template with the looked-up name, sorted by HumanId. HeaderText is the caption
        /// shown above the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control20() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control21));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.HeaderText = "姓名";
            @__ctrl.SortExpression = "HumanId";
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            this.@__BuildControl__control26(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static content listing the three shift names on separate lines, one per line of the day
        /// cells, so each shift lines up with one start-end pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    早班<br />\r\n                    中班<br />\r\n                    晚班" +
                        "\r\n                "));
        }
        
        /// <summary>
        /// Identical to __BuildControl__control28, so normal and alternating rows render the same
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    早班<br />\r\n                    中班<br />\r\n                    晚班" +
                        "\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Shift column: plain text in both item templates with no bound controls, so no extraction
        /// method is given. Its sort expression is YearMonth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.AlternatingItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            @__ctrl.HeaderText = "班次";
            @__ctrl.SortExpression = "YearMonth";
            this.@__BuildControl__control30(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode text box for day 1, bound only to Day1_11 and without formatting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control33() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the HumanId box: it skips when there is no data item and writes Day1_11
        /// as plain text via Convert.ToString.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit template for the day-1 column, holding only TextBox3 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day1_11 from TextBox3 when the box is found. The other five day-1 fields have no
        /// control in the edit template, so they never appear in this dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox3")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                                extractedValues["Day1_11"] = ((string)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// First of six labels in the day-1 cell. IDs follow the pattern lbl1_XY, and each label
        /// binds the field Day1_XY.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control35() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_11";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "{0:t}" format renders the value with the current culture's short time pattern, so
        /// half past eight shows as "08:30" or "8:30 AM" depending on the culture. A null or DBNull
        /// value gives an empty string.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Pairs with lbl1_11 on the first line of the cell and is printed after the dash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_10";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the Day1_11 handler, formatting Day1_10 as a short time.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Start label on the second line of the cell, bound to Day1_21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_21";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day1_21 as a short time, or leaves the label empty when there is no data item.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// End label on the second line, bound to Day1_20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_20";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day1_20 as a short time, in the same way as its pair.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Start label on the third line, bound to Day1_31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_31";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day1_31 as a short time.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// End label on the third line, bound to Day1_30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl1_30";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day1_30 as a short time.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day1_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the day-1 item cell as three lines of start-end pairs: Day1_11-Day1_10, then
        /// Day1_21-Day1_20, then Day1_31-Day1_30. The lines are separated by &lt;br /&gt; so they
        /// align with the three shift names in the shift column. If both values on a line are null,
        /// that line shows just "-".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extraction for the item template: it reads back the six label texts under their field
        /// names. The values are the times as displayed after short-time formatting, not the
        /// original values, and any label not found is left out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control34(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl1 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_11")));
            System.Web.UI.WebControls.Label @__ctrl2 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_10")));
            System.Web.UI.WebControls.Label @__ctrl3 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_21")));
            System.Web.UI.WebControls.Label @__ctrl4 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_20")));
            System.Web.UI.WebControls.Label @__ctrl5 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_31")));
            System.Web.UI.WebControls.Label @__ctrl6 = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lbl1_30")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                                extractedValues["Day1_11"] = ((string)(@__ctrl1.Text));
            }
            if ((@__ctrl2 != null)) {
                                extractedValues["Day1_10"] = ((string)(@__ctrl2.Text));
            }
            if ((@__ctrl3 != null)) {
                                extractedValues["Day1_21"] = ((string)(@__ctrl3.Text));
            }
            if ((@__ctrl4 != null)) {
                                extractedValues["Day1_20"] = ((string)(@__ctrl4.Text));
            }
            if ((@__ctrl5 != null)) {
                                extractedValues["Day1_31"] = ((string)(@__ctrl5.Text));
            }
            if ((@__ctrl6 != null)) {
                                extractedValues["Day1_30"] = ((string)(@__ctrl6.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Turns bold off for the day-1 header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Day-1 column: an edit template with one text box bound to Day1_11, and an item template
        /// with the six time labels, sorted by Day1_11. Both templates carry extraction methods, so
        /// both feed values back during two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control32));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control34));
            @__ctrl.HeaderText = "1日";
            @__ctrl.SortExpression = "Day1_11";
            this.@__BuildControl__control41(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Day 2 follows the same layout with the "Day2_" prefix and "lbl2_" IDs. This is the edit
        /// text box bound to Day2_11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control44() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the day-1 handler, reading Day2_11 without formatting.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                                @__ctrl.Text = System.Convert.ToString(this.Eval("Day2_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit template for day 2, holding only TextBox4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day2_11 from TextBox4 when the box is found, otherwise an empty dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control43(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox4")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                                extractedValues["Day2_11"] = ((string)(@__ctrl1.Text));
            }
            return extractedValues;
        }
        
        /// <summary>
        /// First day-2 cell label, lbl2_11, wired to __DataBinding__control46 in the same way as
        /// lbl1_11's builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl2_11";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
