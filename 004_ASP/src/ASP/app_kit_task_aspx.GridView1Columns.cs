/*
 * Builds the GridView's pager row and its data columns for the task list page. Each column method
 * creates a TemplateField or BoundField, and the template builder it registers creates a Label or
 * LinkButton for every row. Each of those controls gets a DataBinding handler that reads the
 * current row's item through the page's Eval and writes text, a tooltip or a client-side click
 * script. Most template columns also have an extract method that reads the label or link text back
 * into an ordered dictionary keyed by field name, for two-way binding. The pager template lays out
 * page-size and page-index drop-downs and four paging links in a table. The drop-downs reflect the
 * grid's PageSize and PageIndex at bind time, and the links raise the grid's Page command.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web.App.Kit;

namespace ASP
{
    public partial class app_kit_task_aspx : global::Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the page-size drop-down for the pager. It takes the page's skin before its own
        /// settings, gets its items from __BuildControl__control60, and hooks data binding and the
        /// selection-change handler. AutoPostBack makes each new choice post back at once, so
        /// ddlPageSize_SelectedIndexChanged runs without a separate submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control59() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Makes this page the control's template control, the page it resolves relative paths
            // against.
            __ctrl.TemplateControl = this;
            // The skin is applied before the explicit ID, AutoPostBack and CssClass settings
            // below, so those explicit values overwrite any skin value for the same property.
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "ddlPageSize";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            // Items have to exist before data binding, because the DataBinding handler selects one
            // of them by value.
            this.__BuildControl__control60(__ctrl.Items);
            __ctrl.DataBinding += this.__DataBinding__control59;
            // On a freshly created control the removal finds nothing to remove; the
            // remove-then-add pair leaves exactly one subscription of the handler.
            __ctrl.SelectedIndexChanged -= this.ddlPageSize_SelectedIndexChanged;
            __ctrl.SelectedIndexChanged += this.ddlPageSize_SelectedIndexChanged;
            return __ctrl;
        }

        /// <summary>
        /// Runs when the pager row binds. It walks from the drop-down's binding container up to the
        /// GridView and selects the item whose value is the grid's PageSize as current-culture
        /// text. Example: PageSize 20 gives "20". DropDownList throws when SelectedValue matches no
        /// existing item, so the page-size list and the grid's PageSize have to agree.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow __container;
            // The pager GridViewRow's parent is the grid's inner table, and that table's parent is
            // the GridView, hence Parent.Parent below. The cast requires this control to sit
            // inside a GridViewRow.
            __container = ((global::System.Web.UI.WebControls.GridViewRow)(__ctrl.BindingContainer));
            __ctrl.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Creates the page-index drop-down. No items are added here; ddlPageIndex_Init is
        /// subscribed to Init. The DataBinding handler later selects the entry for the current
        /// page, so the list must hold that value by bind time. A change of selection posts back to
        /// ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control65() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "ddlPageIndex";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += this.__DataBinding__control65;
            __ctrl.Init -= this.ddlPageIndex_Init;
            __ctrl.Init += this.ddlPageIndex_Init;
            __ctrl.SelectedIndexChanged -= this.ddlPageIndex_SelectedIndexChanged;
            __ctrl.SelectedIndexChanged += this.ddlPageIndex_SelectedIndexChanged;
            return __ctrl;
        }

        /// <summary>
        /// Selects the entry matching the grid's PageIndex, reaching the grid the same way as the
        /// page-size list. PageIndex is zero-based: while the third page shows, it is 2 and the
        /// item with value "2" is selected. Item values must therefore be zero-based indexes,
        /// whatever text the items display.
        /// </summary>
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow __container;
            __container = ((global::System.Web.UI.WebControls.GridViewRow)(__ctrl.BindingContainer));
            __ctrl.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Creates the first-page link. GridView handles CommandName Page itself when the command
        /// bubbles up from a row; the argument First sets PageIndex to 0. CausesValidation is off,
        /// so paging still posts back when validators elsewhere on the page would fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control66() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "btnFirst";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "First";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "首页";
            return __ctrl;
        }

        /// <summary>
        /// Previous-page link. The Prev argument asks the GridView for the page before the current
        /// one, through the same Page command handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control67() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "btnPrev";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Prev";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "上一页";
            return __ctrl;
        }

        /// <summary>
        /// Next-page link. The Next argument moves the grid's PageIndex up by one through the Page
        /// command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control68() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "btnNext";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Next";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "下一页";
            return __ctrl;
        }

        /// <summary>
        /// Last-page link. The Last argument takes the grid to index PageCount minus one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control69() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "btnLast";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Last";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "尾页";
            return __ctrl;
        }

        /// <summary>
        /// Fills the pager template's container. Literal HTML opens a one-row layout table, then
        /// the two drop-downs and the four links are appended in order, and a closing literal ends
        /// the row. AddParsedSubObject appends children, so this call order is the render order;
        /// moving a control between literals moves it in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl6);

            // Closes the controls' cell, adds a right-aligned 50-wide cell that holds only a
            // non-breaking space, and ends the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\" width=\"50\">\r\n                                    &nbsp;</td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }

        /// <summary>
        /// Assigns the grid_even class to whichever style object the caller passes in; nothing else
        /// on that style changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Builds the task-name link for each data row. Its text, tooltip and click script are all
        /// set when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control74() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lbtRead";
            __ctrl.DataBinding += this.__DataBinding__control74;
            return __ctrl;
        }

        /// <summary>
        /// Fills the name link from the row's data item. It writes the display text, builds a
        /// script that opens a reading tab in the parent window, and sets Description as the hover
        /// text.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(HttpUtility.HtmlEncode(this.Eval("Name").ToString()).Replace("\r\n", "<br>").Replace(" ", "\u00A0"), System.Globalization.CultureInfo.CurrentCulture);
            // Id and Name are JavaScript-string-encoded because they go inside double-quoted
            // script literals below. A double quote in a name becomes \" there, so the literal
            // still parses.
            string __id = HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture));
            string __name = HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
            // The id for the URL is URL-encoded first and JavaScript-encoded second. This matches
            // the two layers it passes through: the query string of TaskPost.aspx inside a script
            // string.
            string __urlId = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture)));
            // Example: Id 42 and Name Foo give
            // parent.addTab("TaskRead42","办理：Foo","Kit/TaskPost.aspx?id=42&mode=read", "");return
            // false; The trailing return false stops the LinkButton's own postback.
            __ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"TaskRead" + (__id + ("\",\"办理：" + (__name + ("\",\"Kit/TaskPost.aspx?id=" + (__urlId + "&mode=read\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
            // Convert.ToString turns a null Description into an empty tooltip.
            __ctrl.ToolTip = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template content for the name column: the link placed between two whitespace
        /// literals. It is built afresh each time the template is instantiated for a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Header width of the name column: 16 percent of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Percentage);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Defines the name column. The template has a build method but a null extract method, so
        /// this column adds no values when the grid collects row values. The grid uses
        /// SortExpression Name when this header triggers sorting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control72() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls __BuildControl__control73 every time the
            // template is instantiated, so each row gets its own link.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73), null);
            __ctrl.HeaderText = "任务名称";
            __ctrl.SortExpression = "Name";
            this.__BuildControl__control75(__ctrl.HeaderStyle);
            this.__BuildControl__control76(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the contact link for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control79() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lbtView";
            __ctrl.DataBinding += this.__DataBinding__control79;
            return __ctrl;
        }

        /// <summary>
        /// Sets the contact link from the row. The click script opens AddressPost.aspx for
        /// ContactId in a popup through the parent window, and the text is the HTML-encoded
        /// ContactName. The script is built before the data-item check; only the text depends on
        /// it.
        /// </summary>
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // ContactId is URL-encoded for the query string and then JavaScript-encoded for the
            // script literal. Example: ContactId 7 yields AddressPost.aspx?id=7.
            string __contactId = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(System.Convert.ToString(this.Eval("ContactId"), System.Globalization.CultureInfo.CurrentCulture)));
            // The numeric arguments go to parent.popup exactly as written. The closing return
            // false keeps the click from posting back.
            __ctrl.OnClientClick = System.Convert.ToString(string.Format("parent.popup(window.frameElement.contentWindow,\"任务联系人\", \"AddressPost.aspx?id={0}\", \"\",0,714, 400);return false;", __contactId), System.Globalization.CultureInfo.CurrentCulture);
            // GetDataItem returns the item currently being bound. When it is null the link's text
            // is left as it was.
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ContactName"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Reads the contact column back for two-way binding. It finds lbtView in the row container
        /// and stores that link's Text under ContactName. The value is the display text,
        /// HTML-encoded at bind time, so A&amp;B comes back as A&amp;amp;B.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control78(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtView")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            // If lbtView is not found, an empty dictionary is returned rather than null.
            if ((__ctrl != null)) {
                __values["ContactName"] = __ctrl.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Defines the contact column. It pairs the template builder with the extract method, so
        /// the grid can both render the link and read ContactName back; sorting uses ContactName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control77() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control78), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control78));
            __ctrl.HeaderText = "联系人";
            __ctrl.SortExpression = "ContactName";
            this.__BuildControl__control80(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the start-date label for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control83() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lblBeginDate";
            __ctrl.DataBinding += this.__DataBinding__control83;
            return __ctrl;
        }

        /// <summary>
        /// Writes BeginDate with the {0:d} format, the short date pattern of the current culture.
        /// With no data item, the label keeps its existing text.
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("BeginDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Returns the start-date label's text under BeginDate. This is a formatted string rather
        /// than a DateTime, so reading it back as a date needs the same culture that formatted it.
        /// The dictionary is empty when lblBeginDate is not in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control82(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblBeginDate")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __values["BeginDate"] = __ctrl.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Defines the start-date column: template with extractor, sorting on BeginDate, header
        /// width 8 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control81() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control82), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control82));
            __ctrl.HeaderText = "起始日期";
            __ctrl.SortExpression = "BeginDate";
            this.__BuildControl__control84(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control87() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lblCycle";
            __ctrl.DataBinding += this.__DataBinding__control87;
            return __ctrl;
        }

        /// <summary>
        /// Writes Cycle through a format string that appends a suffix; for example, a Cycle of 3
        /// shows as 3个月.
        /// </summary>
        public void __DataBinding__control87(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("Cycle", "{0}个月"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Returns the period label's text under Cycle. Because the label holds formatted text, the
        /// value includes the suffix: 3个月 rather than 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control86(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblCycle")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __values["Cycle"] = __ctrl.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Defines the period column, sorted by Cycle, with centered data cells and an 8 percent
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control85() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control86), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control86));
            __ctrl.HeaderText = "任务期限";
            __ctrl.SortExpression = "Cycle";
            this.__BuildControl__control88(__ctrl.HeaderStyle);
            this.__BuildControl__control89(__ctrl.ItemStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Defines the end-date column as a BoundField, so it needs no template. The grid reads
        /// EndDate from each item and formats it with {0:d}, the current culture's short date.
        /// ReadOnly keeps the cell as plain text when a row is in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control90() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "EndDate";
            __ctrl.DataFormatString = "{0:d}";
            __ctrl.HeaderText = "终止日期";
            __ctrl.ReadOnly = true;
            __ctrl.SortExpression = "EndDate";
            this.__BuildControl__control91(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the days label for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control94() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lblDays";
            __ctrl.DataBinding += this.__DataBinding__control94;
            return __ctrl;
        }

        /// <summary>
        /// Writes Days as current-culture text when a data item is present; for example, 12 becomes
        /// "12".
        /// </summary>
        public void __DataBinding__control94(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = System.Convert.ToString(this.Eval("Days"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Returns the days label's text, as a string, under Days. The dictionary is empty when
        /// lblDays is not in the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control93(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblDays")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __values["Days"] = __ctrl.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Defines the days column: sorting on Days, centered cells, header width 5 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control92() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control93));
            __ctrl.HeaderText = "到期天数";
            __ctrl.SortExpression = "Days";
            this.__BuildControl__control95(__ctrl.HeaderStyle);
            this.__BuildControl__control96(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the Label whose ID is ddlOrderId. The extract method finds it by that same ID,
        /// so both places must keep the ID identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control99() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "ddlOrderId";
            __ctrl.DataBinding += this.__DataBinding__control99;
            return __ctrl;
        }

        /// <summary>
        /// Writes the HTML-encoded OrderId when a data item is present. The tooltip from Comment is
        /// assigned after the data-item check, so it is set on every binding.
        /// </summary>
        public void __DataBinding__control99(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("OrderId"), System.Globalization.CultureInfo.CurrentCulture));
            }
            __ctrl.ToolTip = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Returns the ddlOrderId label's text under OrderId. This is the HTML-encoded display
        /// text, not the raw OrderId value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control98(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("ddlOrderId")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __values["OrderId"] = __ctrl.Text;
            }
            return __values;
        }

        /// <summary>
        /// Header style of the status column: bold off and width 8 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control101(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Defines the status column, sorted by OrderId, with centered data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control97() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control98), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control98));
            __ctrl.HeaderText = "办理状态";
            __ctrl.SortExpression = "OrderId";
            this.__BuildControl__control100(__ctrl.HeaderStyle);
            this.__BuildControl__control101(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the label with ID Label1, the control the StationText extractor looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control104() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "Label1";
            __ctrl.DataBinding += this.__DataBinding__control104;
            return __ctrl;
        }

        /// <summary>
        /// Writes HTML-encoded StationText when a data item is present; otherwise the text stays
        /// unchanged.
        /// </summary>
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Returns Label1's text under StationText. The dictionary is empty when Label1 is not in
        /// the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control103(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label1")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __values["StationText"] = __ctrl.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control105(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Defines the StationText column: sorting on StationText, header width 6 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control102() {
            global::System.Web.UI.WebControls.TemplateField __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control103));
            __ctrl.HeaderText = "发布人";
            __ctrl.SortExpression = "StationText";
            this.__BuildControl__control105(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the label with ID Label2, which shows RuleWriteText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control108() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += this.__DataBinding__control108;
            return __ctrl;
        }

        /// <summary>
        /// Writes HTML-encoded RuleWriteText. A null data item leaves the label's text as it was.
        /// </summary>
        public void __DataBinding__control108(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                __ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Item template content for the RuleWriteText column: Label2 placed between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
    }
}
