/*
 * Builds the control tree for a page that lists rows of WebOA_AffairKind: a head with stylesheet
 * and script tags, a filter bar, action buttons and grid columns fed by one SQL query. ddlKind
 * supplies the Kind code prefix and tbxKeyword the Name fragment to SqlDataSource1's select, so
 * changing either and posting back changes which rows return. Each templated column pairs a build
 * method that creates its controls, a DataBinding handler that copies one field of the current row
 * into them, and an extract method that reads the value back by control ID. lbtSetForm and
 * LinkSetReport read the ddlKind field when they bind, so it must already hold the list. The
 * constructor loads static resources once for every instance.
 */
namespace ASP
{
    using System;
    using System.Collections.Specialized;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set after the first instance has loaded the shared resources; because it is static,
        /// later page instances skip the loading block in the constructor.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Keeps the value returned by ReadStringResource, shared by every instance of this page.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list holding the single .aspx path; static, so it is built once for
        /// all instances.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the instance's virtual path on every construction, then fills the static resource
        /// fields only on the first one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public app_oa_affair_admin_kind_aspx()
        {
            string[] dependencies;
            // Assigned before the static check so each page object knows its own path, whether or
            // not the shared resources were already loaded.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Admin/Kind.aspx";
            // Later constructions reuse the static fields. The flag is set last, after both fields
            // hold their values.
            if ((@__initialized == false))
            {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Affair/Admin/Kind.aspx";
                // The dependency list names only this .aspx file.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
        }

        /// <summary>
        /// Returns the request's profile typed as DefaultProfile; the cast throws if
        /// Context.Profile is some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the running application object typed as ASP.global_asax, so callers can reach
        /// its members without casting.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element; the head builder adds it as child 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Builds the stylesheet link. The href climbs four folders, from ~/App/OA/Affair/Admin/
        /// back to the site root, to reach content/weboa.min.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the head: title first, link second, then a render delegate that draws them by
        /// index. The two AddParsedSubObject calls must keep this order, or Controls[0] and
        /// Controls[1] in __Render__control2 would swap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the head body: the two child controls, then the jQuery and editor config script
        /// tags, then a block of the string resource. parameterContainer is the head built above,
        /// so its Controls hold the title and the link.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // The script paths use the same four-level ../ climb as the stylesheet. The config
            // tag's src is left unterminated here so a query suffix can follow.
            @__w.Write("\r\n    <script type=\"text/javascript\" src=\"../../../../Scripts/jquery-1.min.js\"></scri" +
                    "pt>\r\n    <script type=\"text/javascript\" src=\"../../../../Plugins/uEditor/ueditor.co" +
                    "nfig.js");
            // Appends the current milliseconds as a query string. A request at 10:15:02.347 writes
            // ?347, so the config script URL differs between most requests and the browser fetches
            // it again. Values run from 000 to 999.
            @__w.Write("?" + DateTime.Now.ToString("fff"));
            @__w.Write("\"></script>"); // closes the tag: the string resource is a blank placeholder here
            // Copies a fixed range of the string resource read in the constructor straight to the
            // output. The offset and length must match that resource's content.
            WriteUTF8ResourceString(@__w, 169830, 1762, true);
        }

        /// <summary>
        /// The Kind parameter reads ddlKind's SelectedValue. ConvertEmptyStringToNull is left at
        /// its default of true, so an empty selection is passed as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control6()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddlKind";
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbxKeyword";
            @__ctrl.Name = "Name";
            @__ctrl.PropertyName = "Text";
            @__ctrl.ConvertEmptyStringToNull = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__parameter2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1()
        {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // targetText maps Target to names. An empty or null Target gives the first fixed
            // label, and exactly '9999' gives the second. Otherwise both sides are wrapped in
            // commas so codes match whole: Target 'A1,9999' becomes ',A1,9999,' and matches code
            // A1 through '%,A1,%' but not A10. FOR XML PATH yields ',NameA1', STUFF drops the
            // leading comma, and because ',9999,' is found the suffix label is appended.
            @__ctrl.SelectCommand = "SELECT Code, OrderNo, Name, Censor, Joint, RuleManageText, RuleWriteText, Priority" +
                ", Target, CONVERT(bit,ISNULL(Total,0)) AS Total, CONVERT(bit,ISNULL(RuleRead,0)" +
                ") AS RuleRead, RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyTe" +
                "xt,Memo, targetText = (CASE WHEN  ISNULL(Target,\'\')=\'\' THEN \'*转到下一节点\' ELSE CASE WHEN Target=\'9999\' THEN \'*传阅【流程" +
                "结束】\' ELSE STUFF((select \',\'+Name from WebOA_AffairKind where \',\' + my.Target + \',\' LI" +
                "KE \'%,\' + code + \',%\' for XML path(\'\')),1,1,\'\') + (CASE WHEN CHARINDEX(\',9999,\', \',\' + my" +
                ".Target + \',\') > 0 THEN \',*传阅【流程结束】\' ELSE \'\' END) END END) FROM WebOA_AffairKind  my WHERE" +
                " Code LIKE @Kind + \'%\' AND Name LIKE \'%\' + @Name + \'%\' ORDER BY OrderNo,Code";
            // Names old-value parameters with an original_ prefix, as in original_Code. Only a
            // select command is set on this source.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Lets the select run even when a parameter is null, such as Kind from an empty
            // selection, instead of skipping the query.
            @__ctrl.CancelSelectOnNullParameter = false;
            this.@__BuildControl__control5(@__ctrl.SelectParameters);
            // Reads the ConnWebOA entry from the configured connection strings when the control is
            // built.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The remove-then-add pair leaves a single subscription to SqlDataSource1_Selected.
            @__ctrl.Selected -= new global::System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new global::System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the kind filter. AutoPostBack posts the page as soon as the selection changes.
        /// AppendDataBoundItems keeps existing items and adds bound rows after them, so binding
        /// twice without clearing Items lists each kind twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlKind()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            // The list gets its items only when DataBind reaches this control, and the handler
            // supplies the data source at that moment.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBindingddlKind);
            return @__ctrl;
        }

        public void @__DataBindingddlKind(object sender, EventArgs e)
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::WebOA.App.OA.Affair.Admin.Kind Container;
            Container = ((global::WebOA.App.OA.Affair.Admin.Kind)(@__ctrl.BindingContainer));
            // Loads the top-level kinds (ParentId = 0) ordered by name. Name is the text and Code
            // the value. The value feeds the Kind prefix filter, so choosing code X lists X and
            // every code that begins with X.
            @__ctrl.DataSource = WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0  ORDER BY Name");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTotal()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotal";
            return @__ctrl;
        }

        /// <summary>
        /// Button for a new flow. CausesValidation false lets it post back without running
        /// validators. CommandName and CommandArgument are left unset here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtNew()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtNew";
            @__ctrl.CausesValidation = false;
            @__ctrl.ToolTip = "新建流程";
            @__ctrl.CssClass = "noPrint";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建流程"));
            @__ctrl.Command -= new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtNew_Command);
            @__ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtNew_Command);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtCopy()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtCopy";
            @__ctrl.CausesValidation = false;
            @__ctrl.ToolTip = "新建流程";
            @__ctrl.CssClass = "noPrint";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("复制流程"));
            @__ctrl.Click -= new global::System.EventHandler(this.lbtCopy_Click);
            @__ctrl.Click += new global::System.EventHandler(this.lbtCopy_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Button for form settings. Its visibility is decided in __DataBindinglbtSetForm, so it
        /// keeps its last value until DataBind runs again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtSetForm()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtSetForm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtSetForm";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "noPrint";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("设置表单"));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBindinglbtSetForm);
            @__ctrl.Command -= new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtSetForm_Command);
            @__ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtSetForm_Command);
            return @__ctrl;
        }

        public void @__DataBindinglbtSetForm(object sender, EventArgs e)
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::WebOA.App.OA.Affair.Admin.Kind Container;
            Container = ((global::WebOA.App.OA.Affair.Admin.Kind)(@__ctrl.BindingContainer));
            // An empty selection maps to 0 and hides the button, and any chosen code maps to 1 and
            // shows it. For example, SelectedValue '' gives Visible false.
            @__ctrl.Visible = (ddlKind.SelectedValue == "" ? 0 : 1) != 0;
        }

        /// <summary>
        /// Button for report settings. Like the form button, it is shown or hidden only when data
        /// binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkSetReport()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkSetReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkSetReport";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "noPrint";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("设置报表"));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBindingLinkSetReport);
            @__ctrl.Command -= new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtSetReport_Command);
            @__ctrl.Command += new global::System.Web.UI.WebControls.CommandEventHandler(this.lbtSetReport_Command);
            return @__ctrl;
        }

        public void @__DataBindingLinkSetReport(object sender, EventArgs e)
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::WebOA.App.OA.Affair.Admin.Kind Container;
            Container = ((global::WebOA.App.OA.Affair.Admin.Kind)(@__ctrl.BindingContainer));
            // The same rule as the form button: the report link appears only while ddlKind holds a
            // non-empty value.
            @__ctrl.Visible = (ddlKind.SelectedValue == "" ? 0 : 1) != 0;
        }

        /// <summary>
        /// Caption for the keyword box. Its tooltip says the box searches by node name, which
        /// matches the Name LIKE filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblKeyword()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblKeyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKeyword";
            @__ctrl.Text = "节点名称：";
            @__ctrl.ToolTip = "查询条件：节点名称";
            @__ctrl.CssClass = "noPrint";
            return @__ctrl;
        }

        /// <summary>
        /// Keyword box that the Name parameter reads through Text. A typed value reaches the query
        /// only after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbxKeyword()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbxKeyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxKeyword";
            @__ctrl.CssClass = "border noPrint";
            return @__ctrl;
        }

        /// <summary>
        /// Search button with no click handler attached here. Its postback carries the current
        /// tbxKeyword text, which the Name parameter then reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch()
        {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            @__ctrl.CssClass = "noPrint";
            return @__ctrl;
        }

        /// <summary>
        /// Print link that runs window.print() in the browser. Returning false stops the postback,
        /// so no server event fires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control9()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtPrint";
            @__ctrl.OnClientClick = "window.print();return false;";
            @__ctrl.Text = "打印列表";
            return @__ctrl;
        }

        /// <summary>
        /// Fills a template container with a whitespace literal, the print link and another
        /// whitespace literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Gives a table item style the grid_even class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Also sets grid_even, so this style and the one above render with the same class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Label for the order column. Label2 is the ID that __ExtractValues__control14 looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control15()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Runs for each grid row. Eval reads OrderNo from the row being bound, and
        /// Convert.ToString formats it with the current culture. The text stays unset when the
        /// current data item is null.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);

        }

        /// <summary>
        /// Template body for the order column: Label2 between two whitespace literals. It runs once
        /// per row, so each row gets its own Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads a row back for two-way binding. It finds Label2 in the given container and returns
        /// its text under OrderNo, or an empty dictionary if the label is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control14(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label2")));
            global::System.Collections.Specialized.IOrderedDictionary orderedDictionary;
            orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
                orderedDictionary["OrderNo"] = @__ctrl.Text;

            return orderedDictionary;
        }

        /// <summary>
        /// Makes the order column's cells 60 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Order column, using the build and extract pair above and sorting by OrderNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control13()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control14));
            @__ctrl.HeaderText = "执行序号";
            @__ctrl.SortExpression = "OrderNo";
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Makes the code column's cells 60 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Code column bound straight to the Code field, so it needs no template or extract method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control17()
        {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "节点代码";
            @__ctrl.SortExpression = "Code";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the name column. lblName is the ID that the extract method searches for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control21()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row's Name into the label; nothing is set when the current item is null.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);

        }

        /// <summary>
        /// Template body for the name column: lblName between two whitespace literals, built again
        /// for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns Name from lblName's text, or an empty dictionary when the label is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control20(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblName")));
            global::System.Collections.Specialized.IOrderedDictionary orderedDictionary;
            orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
                orderedDictionary["Name"] = @__ctrl.Text;

            return orderedDictionary;
        }

        /// <summary>
        /// Name column. Unlike the columns around it, it sets no item style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control19()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control20));
            @__ctrl.HeaderText = "节点名称";
            @__ctrl.SortExpression = "Name";
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, borderless text box for the managers' text, 99% of the cell's width. It shows
        /// the value but the user cannot edit it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control24()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRuleManageText";
            @__ctrl.CssClass = "noborder";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }

        /// <summary>
        /// Writes RuleManageText into both Text and ToolTip, so hovering shows the whole value even
        /// when the narrow box cuts it off.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);

            if ((this.Page.GetDataItem() != null))
                @__ctrl.ToolTip = global::System.Convert.ToString(this.Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Both assignments use the same key, so the ToolTip value overwrites the Text value. After
        /// binding, the two hold the same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control23(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRuleManageText")));
            global::System.Collections.Specialized.IOrderedDictionary orderedDictionary;
            orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
                orderedDictionary["RuleManageText"] = @__ctrl.Text;

            if ((@__ctrl != null))
                orderedDictionary["RuleManageText"] = @__ctrl.ToolTip;

            return orderedDictionary;
        }

        /// <summary>
        /// Gives the manager column's header the noPrint class, as on the toolbar controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "noPrint";
        }

        /// <summary>
        /// Makes the manager cells 80 pixels wide and also tags them noPrint, so the header and the
        /// cells share the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "noPrint";
        }

        /// <summary>
        /// Manager column built from the read-only text box template, sorting by RuleManageText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control22()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control23));
            @__ctrl.HeaderText = "管理人员";
            @__ctrl.SortExpression = "RuleManageText";
            this.@__BuildControl__control25(@__ctrl.HeaderStyle);
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// The same read-only box layout as the manager column, here for RuleWriteText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control29()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRuleWriteText";
            @__ctrl.CssClass = "noborder";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }

        /// <summary>
        /// Puts RuleWriteText into both Text and ToolTip; both stay unset when the current item is
        /// null.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);

            if ((this.Page.GetDataItem() != null))
                @__ctrl.ToolTip = global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// As in the manager column, the ToolTip assignment replaces the Text one under the
        /// RuleWriteText key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control28(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRuleWriteText")));
            global::System.Collections.Specialized.IOrderedDictionary orderedDictionary;
            orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
                orderedDictionary["RuleWriteText"] = @__ctrl.Text;

            if ((@__ctrl != null))
                orderedDictionary["RuleWriteText"] = @__ctrl.ToolTip;

            return orderedDictionary;
        }

        /// <summary>
        /// Makes the handlers column's cells 160 pixels wide, twice the manager column's 80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(160, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Handlers column. Unlike the manager column, it carries no noPrint class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control27()
        {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control28));
            @__ctrl.HeaderText = "办理人员";
            @__ctrl.SortExpression = "RuleWriteText";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Centers the checkbox in a 30-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Shows Joint as a checkbox. The query returns Joint without the bit cast it applies to
        /// Total, RuleRead and RuleModifyText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control31()
        {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Joint";
            @__ctrl.HeaderText = "会签";
            @__ctrl.SortExpression = "Joint";
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Option with value 0, labelled as sequential execution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control37()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "顺序执行";
            return @__ctrl;
        }

        /// <summary>
        /// Option with value 1, labelled as jump execution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control38()
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "跳转执行";
            return @__ctrl;
        }

        /// <summary>
        /// Adds 0, then 1, so the list holds exactly these two values before any binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Disabled one-row list that only displays the priority. With Enabled false, the user
        /// cannot change the selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControl__control35()
        {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbxPriority";
            @__ctrl.CssClass = "border";
            @__ctrl.Enabled = false;
            @__ctrl.Rows = 1;
            this.@__BuildControl__control36(@__ctrl.Items);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }

        /// <summary>
        /// Selects the item whose value equals the row's Priority as a string. Only '0' and '1'
        /// have matching items.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
                @__ctrl.SelectedValue = global::System.Convert.ToString(this.Eval("Priority"), global::System.Globalization.CultureInfo.CurrentCulture);

        }

        /// <summary>
        /// Template body for the priority column: lbxPriority between two whitespace literals,
        /// built again for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the list's SelectedValue under Priority, which is '0' or '1' when an item is
        /// selected, or an empty dictionary if lbxPriority is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.CompilerGenerated()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control34(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ListBox)(@__container.FindControl("lbxPriority")));
            global::System.Collections.Specialized.IOrderedDictionary orderedDictionary;
            orderedDictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
                orderedDictionary["Priority"] = @__ctrl.SelectedValue;

            return orderedDictionary;
        }
    }
}
