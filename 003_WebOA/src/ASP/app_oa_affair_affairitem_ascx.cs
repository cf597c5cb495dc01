/*
 * Shows a panel of approved affairs that still have a subject: an icon, a title, a count in
 * brackets, a "more" button that opens a tab, and a scrolling four-column grid. The grid reads its
 * rows from a SQL data source in the same control. FrameworkInitialize builds the whole tree when
 * the control starts up. The base AffairItem class supplies the Init, Selected and RowDataBound
 * handlers wired here. Each row's button carries client script that opens a tab for that affair.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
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
    
    
    public class app_oa_affair_affairitem_ascx : WebOA.App.OA.Affair.AffairItem {
        
        /// <summary>
        /// Shared by every instance of the type, so only the first instance to be built reads the
        /// string resource; later instances reuse the same object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the control's string resource, which FrameworkInitialize passes to
        /// SetStringResourcePointer for every instance.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_affair_affairitem_ascx() {
            // Gives the control its app-relative path, which ASP.NET uses to resolve "~" URLs and
            // relative references inside it.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/AffairItem.ascx";
            // Runs the one-time setup only while the shared flag is false; the flag is set after
            // the resource is stored, so later constructions skip the read.
            if ((global::ASP.app_oa_affair_affairitem_ascx.@__initialized == false)) {
                global::ASP.app_oa_affair_affairitem_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.app_oa_affair_affairitem_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile
        /// is a different type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object by casting it to the global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // With false, the select runs even when a parameter value is null, so handlers that
            // add parameters cannot cancel the query by leaving one empty.
            @__ctrl.CancelSelectOnNullParameter = false;
            // Returns at most 100 rows whose Subject is not empty and whose Censor flag is 1;
            // "Subject <> ''" also drops rows with a NULL Subject, because SQL treats that
            // comparison as unknown.
            @__ctrl.SelectCommand = "SELECT TOP 100 Id, Team,Subject, Title, AddresserText, RevertTime FROM WebOA_Affair" +
                " WHERE (Subject <> \'\' AND Censor = 1)";
            // Reads the "ConnWebOA" entry from the connectionStrings configuration when the
            // control is built, not at select time.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The Init and Selected handlers come from the base class; Selected runs after the
            // query and receives the affected row count and any exception.
            @__ctrl.Init += new global::System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Selected += new global::System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            // The skin is applied before the other properties, so values set below override
            // anything the theme's skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            // The icon comes from a handler, with the code and size in the query string; the
            // 16-pixel size matches the Height and Width set next.
            @__ctrl.ImageUrl = "~/App/Icon.ashx?code=OaAffair&size=16";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            // Orange, written as an ARGB value: red 255, green 128, blue 0.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            // The base class's lblTitle_Init handler runs when this label initialises, which is
            // where its text can be supplied.
            @__ctrl.Init += new global::System.EventHandler(this.lblTitle_Init);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotal";
            // No text is set here; the tree places this label between "（" and " 项未办）", so it shows
            // the number inside the brackets.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlibtMore() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ibtMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtMore";
            @__ctrl.ImageUrl = "~/Content/Images/web/iconMore.png";
            // Calls addTab on the parent window to open the receive list in a tab, then returns
            // false so the button does not post the page back.
            @__ctrl.OnClientClick = "parent.addTab(\'tab_OaAffairReceive\',\'待办事务\',\'OA/Affair/Receive.aspx\',\'\');return " +
                "false;";
            @__ctrl.ToolTip = "更多相关信息";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RevertTime";
            @__ctrl.HeaderText = "办理时间";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "RevertTime";
            // Shows the time as month-day and 24-hour hour:minute with no year, e.g. "03-07
            // 14:05".
            @__ctrl.DataFormatString = "{0:MM-dd HH:mm}";
            this.@__BuildControl__control6(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label0";
            // The label's text is filled only when the row binds its data, through the handler
            // below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Skips the assignment when there is no current data item, so the label stays empty;
            // otherwise the Subject is HTML-encoded so markup in a subject shows as text.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Wraps the HTML-encoded title in 【】 brackets; unlike Label0, this runs without
            // checking for a current data item.
            @__ctrl.Text = global::System.Convert.ToString(("【" + global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("title"), global::System.Globalization.CultureInfo.CurrentCulture)) + "】"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                            \r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control8(System.Web.UI.Control container) {
            // Reads back the rendered text of Label0, the HTML-encoded subject, and stores it
            // under "Subject"; if the label is missing, the dictionary stays empty.
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(container.FindControl("Label0")));
            System.Collections.Specialized.OrderedDictionary @__dataValues = new System.Collections.Specialized.OrderedDictionary(1);
            if ((target != null)) {
                @__dataValues["Subject"] = target.Text;
            }
            return @__dataValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control7() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Bindable template: the build method creates each cell's controls, and the extract
            // method lets the grid read "Subject" back out of a row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control8));
            @__ctrl.HeaderText = "主题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Operation";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Builds the script parent.addTab("AffairWork<Id>","办理：<Subject>",
            // "OA/Affair/<page>?Id=<Id>", "") for each row, e.g. Id 42, Subject Budget and Team
            // "0000" give parent.addTab("AffairWork42","办理：Budget", "OA/Affair/View.aspx?Id=42",
            // ""). Double quotes in the subject become two single quotes before
            // JavaScriptStringEncode runs.
            @__ctrl.OnClientClick = global::System.Convert.ToString((((((("parent.addTab(\"AffairWork" + this.Eval("Id")) 
                            + ("\",\"办理：" + global::System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "\'\'")))) 
                            + ("\", \"OA/Affair/" + (((this.Eval("Team").ToString() == "0000") 
                            || (this.Eval("Team").ToString() == "9999")) ? "View.aspx" : "Work.aspx"))) 
                            + ("?Id=" + this.Eval("Id"))) 
                            + "\", \"\");")), global::System.Globalization.CultureInfo.CurrentCulture);
            // Uses the same Team test as the script, so rows with Team "0000" or "9999" show 阅览
            // and open View.aspx; every other Team value shows 办理 and opens Work.aspx.
            @__ctrl.Text = global::System.Convert.ToString(((this.Eval("Team").ToString() == "0000") 
                        || (this.Eval("Team").ToString() == "9999")) ? "阅览" : "办理", global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(35D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control11() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // No extract method is given, so this column has no values for the grid to read back.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.HeaderText = "操作";
            // ControlStyle affects the link button inside the cell, making it blue; ItemStyle
            // below affects the cell itself.
            this.@__BuildControl__control14(@__ctrl.ControlStyle);
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.CornflowerBlue;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // Turning auto-generation off means the grid shows only the four columns added below,
            // not one per selected field.
            @__ctrl.AutoGenerateColumns = false;
            // Records each row's Id as its data key.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // Links to the SqlDataSource by its ID, so the grid binds itself from the query; the
            // data source must be findable in the same naming container, which the tree gives by
            // adding it to this control.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.PageSize = 18;
            @__ctrl.ShowHeader = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(97D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            this.@__BuildControl__control17(@__ctrl.RowStyle);
            // Row formatting is left to the base class's GridView1_RowDataBound handler.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_affair_affairitem_ascx @__ctrl) {
            // Turns off view state for the whole control, so its children keep no state between
            // postbacks and must be rebuilt and rebound on each request.
            @__ctrl.EnableViewState = false;
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds the data source to the tree first; it renders no markup, and the grid finds it
            // by ID.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <dl class=\"dl form_item\">\r\n        <dt class=\"vr1\"></dt>\r\n        <dt>\r\n  " +
                    "          "));
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            （"));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblTotal();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The total label is followed by this literal, which closes the brackets and the
            // header row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 项未办）\r\n        </dt>\r\n        <dd class=\"vr1\"></dd>\r\n        <dd style=\"o" +
                    "verflow:hidden\">\r\n            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControlibtMore();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Opens a fixed 200-pixel area that scrolls, so a long grid does not push the rest of
            // the page down.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </dd>\r\n    </dl>\r\n    <dl class=\"dl clear\" style=\"height:200px;\">\r\n       " +
                    " <dt class=\"vr1\"></dt>\r\n        <dt style=\"width: 99.5%;height:200px; overflow: aut" +
                    "o;\">\r\n            "));
            global::System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </dt>\r\n        <dt class=\"vr1\"></dt>\r\n        <dt class=\"hr1 left\"></dt>" +
                    "\r\n    </dl>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The resource pointer must be set before the tree is built, so any control that reads
            // from the resource finds it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_affair_affairitem_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
