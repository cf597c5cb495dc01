/*
 * Builds the entire control tree of a flow-node admin page in code. The tree holds a kind
 * drop-down, toolbar links, a paged node grid, and three popup FormViews for editing a node, a
 * kind's form layout and its report template. Each part has its own SqlDataSource over
 * WebOA_AffairKind. Data sources and event handlers find controls by ID string, such as ddlKind,
 * tbxKeyword, tbxUrl and lbxTarget, so the IDs set in Skin and InTemplate must stay in step with
 * those strings. Every template pairs a build delegate, which creates controls with DataBinding
 * handlers that call Eval, with an extract delegate that reads values back into an ordered
 * dictionary keyed by column name. The static string resource is loaded once and then read both
 * while controls are built and while the head renders.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web.Compilation;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Inherits fields such as ddlKind, form1, GridView1 and the data-source members, plus every
    /// named handler, from Flow. It implements IRequiresSessionState so session state is loaded for
    /// the request.
    /// </summary>
    public class app_oa_affair_adm_flow_aspx : WebOA.App.OA.Affair.Adm.Flow, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace literals placed before and after each template cell control, so the rendered
        /// markup keeps the indentation of the surrounding layout.
        /// </summary>
        private const string CellBreak = "\r\n                        ";
        private const string CellEnd = "\r\n                    ";
        /// <summary>
        /// Client script for the user picker button. It derives the target IDs from the clicked
        /// button's own ID: with the static ID "ibtWrite" it passes "hdfWrite" (the code hidden
        /// field) and "tbxWrite" (the name box) to the popup, then returns false so no postback
        /// happens.
        /// </summary>
        private const string SelectWriterScript = "parent.popup(window.frameElement.contentWindow,'选择办理人员','../../../Common/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')]);return false;";

        /// <summary>
        /// These statics are shared by every instance of the page. Only the first constructor call
        /// fills stringResource and fileDependencies, and that call sets the flag.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public app_oa_affair_adm_flow_aspx()
        {
            AppRelativeVirtualPath = "~/App/OA/Affair/Adm/Flow.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                // The page's own markup path is registered as a file dependency, and
                // FrameworkInitialize re-adds it for each request.
                fileDependencies = GetWrappedFileDependencies(new string[] { "~/App/OA/Affair/Adm/Flow.aspx" });
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer must be set before BuildControlTree runs. Resource-backed
            // literals in the templates and the block written in RenderHead both read through this
            // pointer.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            return -101129007;
        }

        // 页面结构
        private void BuildControlTree()
        {
            // Culture is set up before any content is added, so culture-dependent work during
            // building sees the request's culture.
            InitializeCulture();
            // Content pieces are appended in the order given, so this call fixes the page's
            // document order: doctype, head, body, form.
            AddContent(this,
                "\r\n<!DOCTYPE html>\r\n<html>\r\n", BuildHead(),
                "\r\n<body>\r\n    ", BuildForm(),
                "\r\n</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// The title must be child 0 and the stylesheet child 1, because RenderHead renders the
        /// head by these indices and not by type.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            HtmlLink styleSheet = new HtmlLink();
            styleSheet.Attributes["rel"] = "stylesheet";
            styleSheet.Attributes["type"] = "text/css";
            styleSheet.Href = "../../../../content/weboa.min.css";
            AddContent(head, new HtmlTitle(), styleSheet);
            // With a render delegate in place, the head emits only what RenderHead writes and not
            // its default child rendering.
            head.SetRenderMethodDelegate(new RenderMethod(RenderHead));
            return head;
        }

        private void RenderHead(HtmlTextWriter writer, Control head)
        {
            head.Controls[0].RenderControl(writer);
            head.Controls[1].RenderControl(writer);
            writer.Write("\r\n    <script type=\"text/javascript\" src=\"../../../../Scripts/jquery-1.min.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../../../../Plugins/uEditor/ueditor.config.js");
            // Adds the millisecond part of the current time as a query string, for example "?042",
            // so the config script URL usually changes from request to request. The suffix always
            // has three digits, from 000 to 999.
            writer.Write("?" + DateTime.Now.ToString("fff"));
            writer.Write("\"></script>"); // closes the tag: the string resource is a blank placeholder here
            // Writes a fixed block from the page's string resource. The offset and length must
            // match that resource's layout.
            WriteUTF8ResourceString(writer, 243090, 1761, true);
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            // The field is assigned before the form's children are built. Several builders below
            // likewise store their control in an inherited field as they create it, and the
            // inherited handlers read those fields.
            form1 = form;
            form.ID = "form1";
            // On submit the parent window's popup is called with only this frame's window, and the
            // submit still goes ahead.
            form.Attributes["onsubmit"] = "parent.popup(window.frameElement.contentWindow);return true;";
            // Builders run in the order they are listed. BuildKindList assigns ddlKind before the
            // toolbar links are created, and those links read ddlKind when they are data-bound.
            AddContent(form,
                "\r\n        ", BuildNodeListSource(),
                "\r\n        <dl class=\"dl form_bar\">\r\n            <dt>流程：\r\n                ", BuildKindList(),
                "\r\n                &nbsp;", lblTotal = Skin(new Label(), "lblTotal"),
                "\r\n            </dt>\r\n            <dt>\r\n                &nbsp;", lbtNewNode = BuildToolLink("lbtNewNode", "新建节点", lbtNewNode_Command),
                "\r\n                &nbsp;", lbtSetForm = BuildToolLink("lbtSetForm", "设置表单", lbtSetForm_Command),
                "\r\n                &nbsp;", LinkSetReport = BuildToolLink("LinkSetReport", "设置报表", lbtSetReport_Command),
                "\r\n            </dt>\r\n            <dd>\r\n                    ", BuildKeywordLabel(),
                "\r\n                ", BuildKeywordBox(),
                "\r\n                ", BuildSearchButton(),
                "\r\n            </dd>\r\n        </dl>\r\n        ", BuildNodeGrid(),
                "\r\n        \r\n        ", BuildNodeSource(),
                "\r\n        ", BuildNodeFormView(),
                "\r\n        \r\n        ", BuildFormSource(),
                "\r\n        ", BuildFormView(),
                "\r\n        \r\n        ", BuildReportSource(),
                "\r\n        ", BuildReportView(),
                "\r\n    ");
            return form;
        }

        // 工具栏
        private DropDownList BuildKindList()
        {
            // The kind selector drives most of the page. SqlDataSource1, sdsForm and sdsReport all
            // take their Kind or Code parameter from its SelectedValue, and AutoPostBack reposts
            // on every change.
            DropDownList list = Skin(new DropDownList(), "ddlKind");
            ddlKind = list;
            list.AutoPostBack = true;
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.AppendDataBoundItems = true;
            list.CssClass = "border";
            list.DataBinding += delegate
            {
                // The source is assigned only when the list data-binds. It lists top-level kinds
                // (ParentId = 0), narrowed by a rule fragment built for the current user name and
                // ordered by Name.
                list.DataSource = global::WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND " + global::Web.Lib.MyRule("RuleManage", User.Identity.Name, 1) + "  ORDER BY Name");
            };
            return list;
        }

        /// <summary>
        /// Shared builder for the three toolbar links. It disables validation so the link posts
        /// back even when the node form holds invalid input, and it wires the given Command
        /// handler.
        /// </summary>
        private LinkButton BuildToolLink(string id, string text, CommandEventHandler handler)
        {
            LinkButton link = Skin(new LinkButton(), id);
            link.CausesValidation = false;
            link.CssClass = "noPrint";
            AddContent(link, text);
            link.DataBinding += delegate
            {
                // Re-evaluated only when the link is data-bound. With no kind selected (empty
                // SelectedValue) the link is hidden.
                link.Visible = ddlKind.SelectedValue != "";
            };
            link.Command += handler;
            return link;
        }

        private Label BuildKeywordLabel()
        {
            Label label = Skin(new Label(), "lblKeyword");
            lblKeyword = label;
            label.Text = "节点名称：";
            label.ToolTip = "查询条件：节点名称";
            label.CssClass = "noPrint";
            return label;
        }

        private TextBox BuildKeywordBox()
        {
            TextBox box = Skin(new TextBox(), "tbxKeyword");
            tbxKeyword = box;
            box.CssClass = "border noPrint";
            return box;
        }

        private Button BuildSearchButton()
        {
            Button button = Skin(new Button(), "btnSearch");
            btnSearch = button;
            button.Text = "搜索";
            button.CssClass = "noPrint";
            return button;
        }

        // 节点列表
        private SqlDataSource BuildNodeListSource()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource1 = source;
            source.ID = "SqlDataSource1";
            // Lists every row whose Code starts with the selected kind and whose Name contains the
            // keyword. targetText turns Target into names. An empty Target gives '*转到下一节点', and
            // exactly '9999' gives the end marker. Otherwise the names of all codes in the comma
            // list are joined, with the end marker appended when 9999 is in the list. For example,
            // Target "0102,9999" becomes the name of 0102 followed by ',*传阅【流程结束】'.
            source.SelectCommand = "SELECT Code, OrderNo, Name, Censor, Joint, RuleWrite, RuleWriteText, Priority, Target, CONVERT(bit,ISNULL(Total,0)) AS Total, CONVERT(bit,ISNULL(RuleRead,0)) AS RuleRead, RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText,Memo, targetText = CASE WHEN ISNULL(Target,'')='' THEN '*转到下一节点' ELSE CASE WHEN Target='9999' THEN '*传阅【流程结束】' ELSE STUFF((select ','+Name from WebOA_AffairKind where CHARINDEX(',' + Code + ',', ',' + my.Target + ',') > 0 for XML path('')),1,1,'') + CASE WHEN CHARINDEX(',9999,', ',' + my.Target + ',') > 0 THEN ',*传阅【流程结束】' ELSE '' END END END FROM WebOA_AffairKind  my WHERE Code LIKE @Kind + '%' AND Name LIKE '%' + @Name + '%' ORDER BY OrderNo,Code";
            source.OldValuesParameterFormatString = "original_{0}";
            // The select still runs when a parameter evaluates to null, which is the case for the
            // Kind parameter when no kind is selected. It is not cancelled.
            source.CancelSelectOnNullParameter = false;
            source.SelectParameters.Add(new ControlParameter("Kind", "ddlKind", "SelectedValue"));
            // An empty keyword stays an empty string, not null, so Name LIKE '%%' matches every
            // non-null name.
            source.SelectParameters.Add(new ControlParameter("Name", "tbxKeyword", "Text") { ConvertEmptyStringToNull = false });
            source.DeleteParameters.Add(new Parameter("original_Id"));
            source.ConnectionString = ConnWebOA();
            source.Selected += SqlDataSource1_Selected;
            return source;
        }

        private GridView BuildNodeGrid()
        {
            GridView grid = Skin(new GridView(), "GridView1");
            GridView1 = grid;
            // The pager template replaces the grid's default pager row content with the controls
            // built in BuildPager.
            grid.PagerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPager));
            grid.AutoGenerateColumns = false;
            grid.DataSourceID = "SqlDataSource1";
            grid.Width = Unit.Percentage(100);
            // Paging runs over the data source's result, 35 rows per page. Sorting uses each
            // column's SortExpression.
            grid.PageSize = 35;
            grid.AllowSorting = true;
            grid.CssClass = "grid";
            grid.AllowPaging = true;
            AddNodeColumns(grid.Columns);
            grid.AlternatingRowStyle.CssClass = "grid_even";
            grid.EditRowStyle.CssClass = "grid_foot";
            grid.EmptyDataRowStyle.CssClass = "grid_foot";
            grid.FooterStyle.CssClass = "grid_foot";
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.CssClass = "grid_head";
            grid.PagerStyle.CssClass = "noPrint";
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Right;
            grid.RowStyle.CssClass = "grid_body";
            grid.SelectedRowStyle.CssClass = "grid_foot";
            grid.DataBound += GridView1_DataBound;
            return grid;
        }

        private void BuildPager(Control container)
        {
            // The print link runs window.print on the client and returns false, so clicking it
            // never posts back.
            LinkButton print = InTemplate(new LinkButton(), "lbtPrint");
            print.OnClientClick = "window.print();return false;";
            print.Text = "打印列表";
            AddContent(container, "\r\n                ", print, "\r\n            ");
        }

        /// <summary>
        /// Adds columns in display order. Template columns carry extract delegates that map a cell
        /// control's value back to its field name, for example the edit link's CommandArgument back
        /// to "Code".
        /// </summary>
        private void AddNodeColumns(DataControlFieldCollection columns)
        {
            TemplateField orderNo = LabelColumn("执行序号", "OrderNo", "Label2", "OrderNo");
            orderNo.ItemStyle.Width = Unit.Pixel(60);
            columns.Add(orderNo);

            BoundField code = new BoundField();
            code.DataField = "Code";
            code.HeaderText = "节点代码";
            code.SortExpression = "Code";
            code.HeaderStyle.Font.Bold = true;
            code.ItemStyle.Font.Bold = false;
            code.ItemStyle.Width = Unit.Pixel(60);
            columns.Add(code);

            columns.Add(LabelColumn("节点名称", "Name", "lblName", "Name"));

            TemplateField writer = new TemplateField();
            writer.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddContent(container, CellBreak, BuildWriterCell(), CellEnd),
                container => Extract<TextBox>(container, "tbxRuleWriteText", "RuleWriteText", box => box.ToolTip));
            writer.HeaderText = "办理人员";
            writer.SortExpression = "RuleWriteText";
            writer.ItemStyle.Width = Unit.Pixel(160);
            columns.Add(writer);

            columns.Add(CheckColumn("Joint", "会签"));

            TemplateField priority = new TemplateField();
            priority.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddContent(container, CellBreak, BuildPriorityCell(), CellEnd),
                container => Extract<ListBox>(container, "lbxPriority", "Priority", list => list.SelectedValue));
            priority.HeaderText = "流转方式";
            priority.SortExpression = "Priority";
            priority.ItemStyle.Width = Unit.Pixel(70);
            columns.Add(priority);

            // The sort expression and the displayed field differ here: the column sorts on the raw
            // Target codes but shows the computed targetText names.
            columns.Add(LabelColumn("转到的节点", "Target", "lblTargetText", "targetText"));

            TemplateField attachment = new TemplateField();
            // The same builder serves both templates, so the cell looks identical in item and edit
            // rows. Each call creates a new builder instance.
            attachment.EditItemTemplate = AttachmentCellTemplate();
            attachment.ItemTemplate = AttachmentCellTemplate();
            attachment.HeaderText = "上传附件";
            attachment.SortExpression = "RuleModify";
            attachment.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            attachment.ItemStyle.Width = Unit.Pixel(70);
            columns.Add(attachment);

            columns.Add(CheckColumn("RuleRead", "返回"));
            columns.Add(CheckColumn("RuleModifyText", "打印"));
            columns.Add(CheckColumn("Total", "提醒"));
            columns.Add(CheckColumn("Censor", "生效"));

            TemplateField manage = new TemplateField();
            manage.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddContent(container, CellBreak, BuildEditLink(), "                     \r\n                    "),
                container => Extract<LinkButton>(container, "lbtEdit", "Code", link => link.CommandArgument));
            manage.HeaderText = "管理";
            // The header text is set but not shown, because ShowHeader is false.
            manage.ShowHeader = false;
            manage.HeaderStyle.Font.Bold = false;
            manage.HeaderStyle.CssClass = "noPrint";
            manage.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            manage.ItemStyle.Width = Unit.Pixel(30);
            manage.ItemStyle.CssClass = "noPrint";
            columns.Add(manage);
        }

        /// <summary>
        /// Builds a read-only label column. The label ID is used both to create the cell and to
        /// find it again during extraction, so the two uses always agree.
        /// </summary>
        private TemplateField LabelColumn(string header, string sortExpression, string labelId, string field)
        {
            TemplateField column = new TemplateField();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddContent(container, CellBreak, BoundLabel(labelId, field), CellEnd),
                container => Extract<Label>(container, labelId, field, label => label.Text));
            column.HeaderText = header;
            column.SortExpression = sortExpression;
            return column;
        }

        /// <summary>
        /// Read-only checkbox column. It binds directly to the field, which must hold a bool value;
        /// the list query converts Total, RuleRead and RuleModifyText with ISNULL so they arrive as
        /// bit values.
        /// </summary>
        private static CheckBoxField CheckColumn(string field, string header)
        {
            CheckBoxField column = new CheckBoxField();
            column.DataField = field;
            column.HeaderText = header;
            column.SortExpression = field;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Width = Unit.Pixel(30);
            return column;
        }

        private Label BoundLabel(string id, string field)
        {
            Label label = InTemplate(new Label(), id);
            BindText(label, field);
            return label;
        }

        /// <summary>
        /// Read-only, borderless text box showing the assigned handlers' names. The full text is
        /// repeated in the tooltip for when the 160-pixel column cuts it off.
        /// </summary>
        private TextBox BuildWriterCell()
        {
            TextBox box = InTemplate(new TextBox(), "tbxRuleWriteText");
            box.CssClass = "noborder";
            box.Width = Unit.Percentage(99);
            box.ReadOnly = true;
            box.DataBinding += delegate
            {
                // Values are read only while a data item is current. Eval needs a bound row, so
                // the control keeps its defaults when no item is current.
                if (Page.GetDataItem() != null)
                    box.Text = EvalText("RuleWriteText");
                if (Page.GetDataItem() != null)
                    box.ToolTip = EvalText("RuleWriteText");
            };
            return box;
        }

        /// <summary>
        /// A disabled single-row list used as a read-only display. Its items are the two flow
        /// modes, and no item is preselected before Priority is bound.
        /// </summary>
        private ListBox BuildPriorityCell()
        {
            ListBox list = InTemplate(new ListBox(), "lbxPriority");
            list.CssClass = "border";
            list.Enabled = false;
            list.Rows = 1;
            AddPriorityItems(list.Items, false);
            BindSelected(list, "Priority");
            return list;
        }

        private ITemplate AttachmentCellTemplate()
        {
            return new CompiledBindableTemplateBuilder(
                container => AddContent(container, CellBreak, BuildAttachmentCell(), CellEnd),
                container => Extract<DropDownList>(container, "lbxRuleModify", "RuleModify", list => list.SelectedValue));
        }

        private DropDownList BuildAttachmentCell()
        {
            // The "不传附件" item (-1) is selected first. Binding RuleModify then moves the selection
            // to the stored value among -1 to 5.
            DropDownList list = InTemplate(new DropDownList(), "lbxRuleModify");
            list.CssClass = "border";
            list.Enabled = false;
            AddAttachmentItems(list.Items);
            BindSelected(list, "RuleModify");
            return list;
        }

        private LinkButton BuildEditLink()
        {
            LinkButton link = InTemplate(new LinkButton(), "lbtEdit");
            link.CausesValidation = false;
            link.Text = "修改";
            link.DataBinding += delegate
            {
                if (Page.GetDataItem() != null)
                    link.CommandArgument = EvalText("Code");
            };
            link.Command += lbtEdit_Command;
            return link;
        }

        // 节点编辑
        private SqlDataSource BuildNodeSource()
        {
            SqlDataSource source = new SqlDataSource();
            sdsFlow = source;
            source.ID = "sdsFlow";
            // Deletion matches by prefix, so deleting code "0102" also deletes "010201" and every
            // other row whose Code starts with "0102".
            source.DeleteCommand = "DELETE FROM [WebOA_AffairKind] WHERE [Code] LIKE @original_Code + '%'";
            // When @ImageType is empty, Image and ImageType are stored as NULL. Otherwise the
            // given values are stored.
            source.InsertCommand = "INSERT INTO [WebOA_AffairKind] ([ParentId], [Code], [Name], [Total], [RuleRead], [Joint], [RuleWrite], [RuleWriteText], [RuleModify], [RuleModifyText], [Target], [Priority], [Url], [OrderNo], [Censor], [Comment],[Script],[Image],[ImageType]) VALUES (@ParentId, @Code, @Name, @Total, @RuleRead, @Joint, @RuleWrite, @RuleWriteText, @RuleModify, @RuleModifyText, @Target, @Priority, @Url, @OrderNo, @Censor, @Comment, @Script, CASE WHEN @ImageType='' THEN NULL ELSE @Image END, CASE WHEN @ImageType='' THEN NULL ELSE @ImageType END)";
            source.OldValuesParameterFormatString = "original_{0}";
            // A missing Target is returned as '0000'.
            source.SelectCommand = "SELECT [ParentId], [Code], [Name], [RuleWrite], [RuleWriteText], CONVERT(bit,ISNULL(Total,0)) AS Total, CONVERT(bit,ISNULL(RuleRead,0)) AS RuleRead, RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText, ISNULL([Target],'0000') AS Target, [Priority], [Url], [OrderNo], [Censor],[Joint],[Comment],[Script],[ImageType] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]";
            // On update, an empty @ImageType clears the stored image. A null @Image or @ImageType
            // keeps the existing column value through ISNULL. @Image is not among the declared
            // parameters, so the Inserting and Updating handler below is the step where command
            // parameters can be changed before the command runs.
            source.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [Name] = @Name,[Total] = @Total,[RuleRead] = @RuleRead,[Joint] = @Joint,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RuleModify] = @RuleModify, [RuleModifyText] = @RuleModifyText, [Target] = @Target,[Priority] = @Priority, [Url] = @Url, [OrderNo] = @OrderNo, [Censor] = @Censor, [Comment] = @Comment, [Script] = @Script, Image = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@Image,Image) END, ImageType = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@ImageType,ImageType) END WHERE [Code] = @original_Code";

            AddParameters(source.DeleteParameters, "original_Code");

            source.UpdateParameters.Add(new Parameter("Name", TypeCode.String));
            // Parameters without a DefaultValue send null when the FormView supplies no value.
            // Total is given an empty-string default instead.
            source.UpdateParameters.Add(new Parameter("Total") { DefaultValue = "" });
            AddParameters(source.UpdateParameters, "RuleRead", "Joint", "RuleWrite", "RuleWriteText", "RuleModify", "RuleModifyText", "Target");
            // Priority is typed Int32, so the list's "0" or "1" string is converted before the
            // command runs. The update defaults to "0", while the insert below defaults to "".
            source.UpdateParameters.Add(new Parameter("Priority", TypeCode.Int32, "0"));
            AddParameters(source.UpdateParameters, "Url", "OrderNo", "Censor", "Comment", "Script", "ImageType", "original_Code");

            source.InsertParameters.Add(new Parameter("ParentId", TypeCode.Int32));
            source.InsertParameters.Add(new Parameter("Code", TypeCode.String));
            source.InsertParameters.Add(new Parameter("Name", TypeCode.String));
            source.InsertParameters.Add(new Parameter("Total") { DefaultValue = "" });
            AddParameters(source.InsertParameters, "RuleRead", "Joint", "RuleWrite", "RuleWriteText", "RuleModify", "RuleModifyText", "Target");
            source.InsertParameters.Add(new Parameter("Priority", TypeCode.Int32, ""));
            AddParameters(source.InsertParameters, "Url", "OrderNo", "Censor", "Comment", "Script", "ImageType");

            AddParameters(source.SelectParameters, "Code");

            source.ConnectionString = ConnWebOA();
            // One handler serves both operations, so the image treatment stays the same for new
            // and changed nodes.
            source.Inserting += sdsFlow_ImageData;
            source.Updating += sdsFlow_ImageData;
            return source;
        }

        private FormView BuildNodeFormView()
        {
            FormView view = Skin(new FormView(), "fmvFlow");
            fmvFlow = view;
            // Both templates use BuildNodeForm, with a flag choosing edit or insert layout, and
            // both share ExtractNodeValues. Any control ID added to one mode therefore has to work
            // in the other.
            view.EditItemTemplate = new CompiledBindableTemplateBuilder(container => BuildNodeForm(container, true), ExtractNodeValues);
            view.InsertItemTemplate = new CompiledBindableTemplateBuilder(container => BuildNodeForm(container, false), ExtractNodeValues);
            // The Code key is kept as the old value and, through OldValuesParameterFormatString,
            // reaches the update and delete commands as @original_Code.
            view.DataKeyNames = new string[] { "Code" };
            view.DataSourceID = "sdsFlow";
            // Without a mode change the popup shows an empty insert form.
            view.DefaultMode = FormViewMode.Insert;
            view.Width = Unit.Pixel(600);
            // A static client ID keeps the element's ID as "fmvFlow", and child controls inherit
            // static IDs, such as "ibtWrite" used by SelectWriterScript.
            view.ClientIDMode = ClientIDMode.Static;
            view.CellPadding = 0;
            view.CssClass = "modalPopup";
            view.Attributes["Style"] = "margin-left:-300px;margin-top:-250px;";
            view.ItemDeleted += fmvFlow_ItemDeleted;
            view.ItemInserting += fmvFlow_ItemInserting;
            view.ItemUpdating += fmvFlow_ItemUpdating;
            view.ItemInserted += fmvFlow_ItemInserted;
            view.ItemUpdated += fmvFlow_ItemUpdated;
            return view;
        }

        // 编辑与新建节点共用的表单，editing 为 true 时是修改模板
        private void BuildNodeForm(Control container, bool editing)
        {
            // Controls are all created first and added to the container later in layout order.
            // Their IDs must match the keys looked up in ExtractNodeValues and the inherited
            // insert and update handlers.
            TextBox name = InTemplate(new TextBox(), "tbxName");
            name.CssClass = "border";
            name.Width = Unit.Percentage(88);
            BindText(name, "Name");

            RequiredFieldValidator nameRequired = InTemplate(new RequiredFieldValidator(), "rfvName");
            nameRequired.ControlToValidate = "tbxName";
            nameRequired.ErrorMessage = "*";
            nameRequired.ToolTip = "*必须填写节点名称";

            TextBox writer = InTemplate(new TextBox(), "tbxWrite");
            writer.BackColor = Color.WhiteSmoke;
            writer.CssClass = "border";
            writer.EnableTheming = true;
            writer.Width = Unit.Percentage(75);
            BindText(writer, "RuleWriteText");
            writer.Init += Readonly_Init;

            // Holds the codes of the chosen handlers and is sent back as RuleWrite. It is filled
            // on the client by the picker popup through SelectWriterScript, while tbxWrite holds
            // the matching names.
            HiddenField writerCodes = new HiddenField();
            writerCodes.TemplateControl = this;
            writerCodes.ID = "hdfWrite";
            writerCodes.DataBinding += delegate
            {
                if (Page.GetDataItem() != null)
                    writerCodes.Value = EvalText("RuleWrite");
            };

            ImageButton selectWriter = InTemplate(new ImageButton(), "ibtWrite");
            selectWriter.EnableViewState = false;
            selectWriter.ImageUrl = "~/Content/Images/web/icon16Select.png";
            selectWriter.ClientIDMode = ClientIDMode.Static;
            selectWriter.OnClientClick = SelectWriterScript;

            CheckBox joint = InTemplate(new CheckBox(), "cbxJoint");
            joint.Text = "会签";
            BindChecked(joint, "Joint");

            ListBox priority = InTemplate(new ListBox(), "lbxPriority0");
            priority.CssClass = "border";
            priority.Width = Unit.Percentage(25);
            AddPriorityItems(priority.Items, true);
            BindSelected(priority, "Priority");

            ListBox target = InTemplate(new ListBox(), "lbxTarget");
            target.AppendDataBoundItems = true;
            target.CssClass = "border";
            target.DataTextField = "Name";
            target.DataValueField = "Code";
            target.SelectionMode = ListSelectionMode.Multiple;
            target.ToolTip = "最多选择5个节点";
            target.Width = Unit.Percentage(64);
            // The "go to next node" item has an empty value. It is preselected only on insert; on
            // edit the stored targets are expected to set the selection.
            target.Items.Add(new ListItem("*转到下一节点", "") { Selected = !editing });
            target.DataBinding += delegate
            {
                // Offers the codes under the selected kind, or under "0000" when no kind is
                // selected. Because AppendDataBoundItems is set, these follow the fixed first item
                // instead of replacing it.
                target.DataSource = global::WebOA.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue == "" ? "0000" : ddlKind.SelectedValue);
            };
            if (editing)
                target.DataBound += lbxTarget_DataBound;

            TextBox url = InTemplate(new TextBox(), "tbxUrl");
            url.CssClass = "border";
            url.Width = Unit.Percentage(89);
            BindText(url, "Url");

            TextBox orderNo = InTemplate(new TextBox(), "tbxOrderNo");
            orderNo.CssClass = "border";
            orderNo.Width = Unit.Percentage(25);
            BindText(orderNo, "OrderNo");

            DropDownList attachment = InTemplate(new DropDownList(), "ddlRuleModify");
            attachment.CssClass = "border";
            attachment.Width = Unit.Percentage(22);
            AddAttachmentItems(attachment.Items);
            BindSelected(attachment, "RuleModify");

            // In insert mode these three boxes also run the inherited cbxCensor_Init, the same
            // handler the censor box always uses. In edit mode only the censor box gets it.
            CheckBox returnStops = BuildRuleCheckBox("cbxRuleRead", "返回终止", "RuleRead", !editing);
            CheckBox printForm = BuildRuleCheckBox("cbxRuleModifyText", "打印表单", "RuleModifyText", !editing);
            CheckBox remind = BuildRuleCheckBox("cbxTotal", editing ? "即时提醒 " : "即时提醒", "Total", !editing);

            // The upload and the clear box are not read by ExtractNodeValues, so their values
            // never reach the data source through two-way binding.
            FileUpload upload = InTemplate(new FileUpload(), "fupImage");
            upload.Attributes["Accept"] = "image/*";
            upload.Width = Unit.Percentage(80);

            CheckBox clearImage = InTemplate(new CheckBox(), "cbxImageEmpty");
            clearImage.Text = "清除";
            clearImage.ForeColor = Color.Red;
            clearImage.Width = Unit.Percentage(8);

            TextBox comment = BuildMultiLineBox("tbxComment", 30, "Comment");
            TextBox script = BuildMultiLineBox("tbxScript", 160, "Script");

            CheckBox censor = InTemplate(new CheckBox(), "cbxCensor");
            censor.Text = "节点生效";
            censor.TextAlign = TextAlign.Left;
            BindChecked(censor, "Censor");
            censor.Init += cbxCensor_Init;

            Button save = InTemplate(new Button(), "btnSave");
            save.CausesValidation = true;
            // The command name makes the FormView run its Update or Insert operation. Validation
            // runs first, and it requires a node name.
            save.CommandName = editing ? "Update" : "Insert";
            save.Text = " 保 存 ";

            AddContent(container,
                CreateResourceBasedLiteralControl(editing ? 244851 : 245541, 317, false), name,
                CellBreak, nameRequired,
                "\r\n                    </li>\r\n                    <li>办理人员\r\n                        ", writer,
                CellBreak, writerCodes,
                CellBreak, selectWriter,
                "&nbsp;&nbsp;\r\n                        ", joint,
                (editing ? "" : "                    ") + "\r\n                    </li>\r\n                    <li>流转方式\r\n                        ", priority,
                CellBreak, target,
                "\r\n                    </li>\r\n                    <li>跳转条件\r\n                        ", url,
                "\r\n                    </li>\r\n                    <li>执行序号\r\n                        ", orderNo,
                CellBreak, attachment,
                CellBreak, returnStops,
                CellBreak, printForm,
                CellBreak, remind);
            // Only edit mode has a stored row, so only there does the seal label check for a saved
            // image. Insert mode shows plain text.
            if (editing)
                AddContent(container, "\r\n                    <li>", BuildSealLabel(), CellBreak);
            else
                AddContent(container, "\r\n                    <li>印章图片\r\n                        ");
            AddContent(container,
                upload,
                CellBreak, clearImage,
                "\r\n                    </li>\r\n                    <li>提示信息\r\n                        ", comment,
                "\r\n                    </li>\r\n                    <li>脚本代码\r\n                        ", script,
                CreateResourceBasedLiteralControl(editing ? 245168 : 245858, 373, false), censor,
                "</dt>\r\n                    <dt>", save);
            // Only edit mode gets the delete link. Insert mode closes the list with an empty cell
            // instead.
            if (editing)
                AddContent(container, "</dt>\r\n                    <dd>", BuildDeleteLink(), "</dd>\r\n                </dl>\r\n            ");
            else
                AddContent(container, "</dt>\r\n                    <dd></dd>\r\n                </dl>\r\n            ");
        }

        private CheckBox BuildRuleCheckBox(string id, string text, string field, bool censorInit)
        {
            CheckBox box = InTemplate(new CheckBox(), id);
            box.Text = text;
            box.Width = Unit.Percentage(13);
            BindChecked(box, field);
            if (censorInit)
                box.Init += cbxCensor_Init;
            return box;
        }

        private TextBox BuildMultiLineBox(string id, int height, string field)
        {
            TextBox box = InTemplate(new TextBox(), id);
            box.CssClass = "border";
            box.Width = Unit.Percentage(89);
            box.Height = Unit.Pixel(height);
            box.TextMode = TextBoxMode.MultiLine;
            BindText(box, field);
            return box;
        }

        /// <summary>
        /// Turns blue when a seal image is stored (ImageType not DBNull) and shows it on hover. For
        /// node "0102" the tip loads "../Seal.ashx?code=0102". It calls Eval with no item check, so
        /// it is used only in the edit template, which is bound to a row.
        /// </summary>
        private Label BuildSealLabel()
        {
            Label seal = InTemplate(new Label(), "lblImage");
            AddContent(seal, "印章图片");
            seal.DataBinding += delegate
            {
                bool hasImage = !Convert.IsDBNull(Eval("ImageType"));
                seal.ForeColor = hasImage ? Color.Blue : Color.Black;
                seal.Attributes["onmouseover"] = hasImage ? "parent.tip(window.frameElement.contentWindow, this, \"<img src=../Seal.ashx?code=" + Eval("Code") + ">\")" : "";
            };
            return seal;
        }

        private LinkButton BuildDeleteLink()
        {
            LinkButton link = InTemplate(new LinkButton(), "lbtDelete");
            link.CausesValidation = false;
            link.CommandName = "Delete";
            link.ForeColor = Color.Red;
            link.OnClientClick = "return confirm('您确定要删除当前节点吗？');";
            link.Text = "删除节点";
            link.DataBinding += delegate
            {
                // Top-level rows (ParentId 0) are the flows themselves, so the delete link appears
                // only for nodes inside a flow.
                link.Visible = Eval("ParentId").ToString() != "0";
            };
            return link;
        }

        /// <summary>
        /// Keys match the sdsFlow parameter names. Target, ParentId, Code and the image fields are
        /// not read here; Put skips any control it cannot find.
        /// </summary>
        private static IOrderedDictionary ExtractNodeValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            Put<TextBox>(values, container, "tbxName", "Name", box => box.Text);
            Put<TextBox>(values, container, "tbxWrite", "RuleWriteText", box => box.Text);
            Put<HiddenField>(values, container, "hdfWrite", "RuleWrite", field => field.Value);
            Put<CheckBox>(values, container, "cbxJoint", "Joint", box => box.Checked);
            Put<ListBox>(values, container, "lbxPriority0", "Priority", list => list.SelectedValue);
            Put<TextBox>(values, container, "tbxUrl", "Url", box => box.Text);
            Put<TextBox>(values, container, "tbxOrderNo", "OrderNo", box => box.Text);
            Put<DropDownList>(values, container, "ddlRuleModify", "RuleModify", list => list.SelectedValue);
            Put<CheckBox>(values, container, "cbxRuleRead", "RuleRead", box => box.Checked);
            Put<CheckBox>(values, container, "cbxRuleModifyText", "RuleModifyText", box => box.Checked);
            Put<CheckBox>(values, container, "cbxTotal", "Total", box => box.Checked);
            Put<TextBox>(values, container, "tbxComment", "Comment", box => box.Text);
            Put<TextBox>(values, container, "tbxScript", "Script", box => box.Text);
            Put<CheckBox>(values, container, "cbxCensor", "Censor", box => box.Checked);
            return values;
        }

        // 设置表单
        private SqlDataSource BuildFormSource()
        {
            SqlDataSource source = new SqlDataSource();
            sdsForm = source;
            source.ID = "sdsForm";
            source.OldValuesParameterFormatString = "original_{0}";
            source.SelectCommand = "SELECT [Code], [Name],[Memo], [RuleReadText], [RuleList], [RuleListText] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]";
            source.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [Memo] = @Memo, RuleReadText = @RuleReadText, RuleList = @RuleList,RuleListText = @RuleListText WHERE [Code] = @original_Code";
            AddParameters(source.UpdateParameters, "Memo", "RuleReadText", "RuleList", "RuleListText", "original_Code");
            // Reads and saves the selected kind's own row, not a node, because Code comes straight
            // from ddlKind.
            source.SelectParameters.Add(new ControlParameter("Code", "ddlKind", "SelectedValue"));
            source.ConnectionString = ConnWebOA();
            return source;
        }

        private FormView BuildFormView()
        {
            FormView view = Skin(new FormView(), "fmvForm");
            fmvForm = view;
            view.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildFormTemplate), new ExtractTemplateValuesMethod(ExtractFormValues));
            view.DataKeyNames = new string[] { "Code" };
            // Opens in edit mode on the selected kind's row and starts hidden until something
            // makes it visible.
            view.DefaultMode = FormViewMode.Edit;
            view.Width = Unit.Pixel(754);
            view.ClientIDMode = ClientIDMode.Static;
            view.CellPadding = 0;
            view.DataSourceID = "sdsForm";
            view.Visible = false;
            view.CssClass = "modalPopup";
            // The negative margins are half of the 754-pixel width and a fixed top offset, which
            // together center the popup.
            view.Attributes["Style"] = "margin-left:-377px;margin-top:-250px;";
            return view;
        }

        private void BuildFormTemplate(Control container)
        {
            TextBox memo = InTemplate(new TextBox(), "tbxMemo");
            // A static ID keeps the editor text area at "tbxMemo" on the client, so page scripts
            // can find it without container prefixes.
            memo.ClientIDMode = ClientIDMode.Static;
            memo.TextMode = TextBoxMode.MultiLine;
            memo.Width = Unit.Percentage(99.8);
            memo.Height = Unit.Pixel(320);
            BindText(memo, "Memo");

            TextBox fieldNames = InTemplate(new TextBox(), "tbxRuleReadText");
            fieldNames.ClientIDMode = ClientIDMode.Static;
            fieldNames.TextMode = TextBoxMode.MultiLine;
            fieldNames.Width = Unit.Percentage(100);
            fieldNames.Height = Unit.Pixel(30);
            BindText(fieldNames, "RuleReadText");

            Literal tip = new Literal();
            tip.TemplateControl = this;
            tip.ID = "ltlTip";
            // Help text shown under the editor, describing the brace syntax used inside the form
            // layout and the numbered validation codes.
            tip.Text = "<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}整数，{3}日期，{4}选填日期，{5}日期时间，{6}系统编号，{7}图片；自动填写 {8}姓名，{9}部门。";

            TextBox numbering = InTemplate(new TextBox(), "tbxRuleList");
            numbering.Width = Unit.Percentage(40);
            numbering.CssClass = "border";
            BindText(numbering, "RuleList");

            TextBox prefix = InTemplate(new TextBox(), "tbxRuleListText");
            prefix.CssClass = "border";
            prefix.Width = Unit.Percentage(40);
            BindText(prefix, "RuleListText");

            AddContent(container,
                "\r\n                <dl id=\"modalPopupTitle\" class=\"modalPopupTitle\">\r\n                    <dt>设置表单：", BoundLabel("lblName", "Name"),
                "</dt>\r\n                    <dd class=\"modalPopupClose\" onclick=\"$('#fmvForm').hide();\"></dd>\r\n                </dl>\r\n                ", memo,
                "\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                       &nbsp;字段名称&nbsp;<br />\r\n                       &nbsp;['A','B']&nbsp;\r\n                    </dt>\r\n                    <dt class=\"pct90\">     \r\n                         ", fieldNames,
                "\r\n                    </dt>\r\n                </dl>                 \r\n                <div class=\"clear tip\">\r\n                    ", tip,
                "\r\n                </div>\r\n                <ul class=\"ul\">\r\n                    <li class=\"li\">\r\n                        自动编号 ", numbering,
                "&nbsp;\r\n                        编号前缀 ", prefix,
                "\r\n                    </li>\r\n                    <li class=\"form_foot aligncenter\">\r\n                        ", BuildPopupSaveButton(),
                "\r\n                    </li>\r\n                </ul>\r\n            ");
        }

        private static IOrderedDictionary ExtractFormValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            // Name is read from the display label as well, although the update command sets only
            // Memo, RuleReadText, RuleList and RuleListText.
            Put<Label>(values, container, "lblName", "Name", label => label.Text);
            Put<TextBox>(values, container, "tbxMemo", "Memo", box => box.Text);
            Put<TextBox>(values, container, "tbxRuleReadText", "RuleReadText", box => box.Text);
            Put<TextBox>(values, container, "tbxRuleList", "RuleList", box => box.Text);
            Put<TextBox>(values, container, "tbxRuleListText", "RuleListText", box => box.Text);
            return values;
        }

        // 设置报表
        private SqlDataSource BuildReportSource()
        {
            SqlDataSource source = new SqlDataSource();
            sdsReport = source;
            source.ID = "sdsReport";
            source.OldValuesParameterFormatString = "original_{0}";
            // Same pattern as sdsForm, limited to the report template column of the selected
            // kind's row.
            source.SelectCommand = "SELECT [Code], [Name],[tplReport] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]";
            source.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [tplReport] = @tplReport WHERE [Code] = @original_Code";
            AddParameters(source.UpdateParameters, "tplReport", "original_Code");
            source.SelectParameters.Add(new ControlParameter("Code", "ddlKind", "SelectedValue"));
            source.ConnectionString = ConnWebOA();
            return source;
        }

        private FormView BuildReportView()
        {
            FormView view = Skin(new FormView(), "fmvReport");
            fmvReport = view;
            view.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildReportTemplate), new ExtractTemplateValuesMethod(ExtractReportValues));
            view.DataKeyNames = new string[] { "Code" };
            view.DefaultMode = FormViewMode.Edit;
            view.Width = Unit.Pixel(754);
            view.ClientIDMode = ClientIDMode.Static;
            view.CellPadding = 0;
            view.DataSourceID = "sdsReport";
            view.Visible = false;
            view.CssClass = "modalPopup";
            view.Attributes["Style"] = "margin-left:-377px;margin-top:-250px;";
            return view;
        }

        private void BuildReportTemplate(Control container)
        {
            TextBox report = InTemplate(new TextBox(), "tbxReport");
            report.ClientIDMode = ClientIDMode.Static;
            report.TextMode = TextBoxMode.MultiLine;
            report.Width = Unit.Percentage(99.8);
            report.Height = Unit.Pixel(420);
            BindText(report, "tplReport");

            Literal tip = new Literal();
            tip.TemplateControl = this;
            // The same ID as the literal in the form template. Each FormView is its own naming
            // container, so the two IDs do not clash.
            tip.ID = "ltlTip";
            tip.Text = "<b>报表生成规则：</b>{n}——显示第n项数据";

            AddContent(container,
                "\r\n                <dl id=\"modalPopupTitle\" class=\"modalPopupTitle\">\r\n                    <dt>设置报表：", BoundLabel("lblName", "Name"),
                "</dt>\r\n                    <dd class=\"modalPopupClose\" onclick=\"$('#fmvReport').hide();\"></dd>\r\n                </dl>\r\n                ", report,
                "                \r\n                <div class=\"clear tip\">\r\n                    ", tip,
                "\r\n                </div>\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_foot aligncenter\">\r\n                        ", BuildPopupSaveButton(),
                "\r\n                    </li>\r\n                </ul>\r\n            ");
        }

        private static IOrderedDictionary ExtractReportValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            Put<Label>(values, container, "lblName", "Name", label => label.Text);
            Put<TextBox>(values, container, "tbxReport", "tplReport", box => box.Text);
            return values;
        }

        private Button BuildPopupSaveButton()
        {
            Button save = InTemplate(new Button(), "btnSave");
            // Validation is disabled so saving a popup is not blocked by the hidden node form's
            // required-name check.
            save.CausesValidation = false;
            save.CommandName = "Update";
            save.Text = " 保 存 ";
            return save;
        }

        // 公共方法
        private static void AddPriorityItems(ListItemCollection items, bool selectFirst)
        {
            items.Add(new ListItem("顺序执行", "0") { Selected = selectFirst });
            items.Add(new ListItem("跳转执行", "1"));
        }

        /// <summary>
        /// Stored values run from -1 (no attachment) through 5. The first item is always
        /// preselected, so a list that is not yet bound shows "不传附件".
        /// </summary>
        private static void AddAttachmentItems(ListItemCollection items)
        {
            items.Add(new ListItem("不传附件", "-1") { Selected = true });
            items.Add(new ListItem("可传附件", "0"));
            items.Add(new ListItem("必传附件", "1"));
            items.Add(new ListItem("传2个附件", "2"));
            items.Add(new ListItem("传3个附件", "3"));
            items.Add(new ListItem("传4个附件", "4"));
            items.Add(new ListItem("传5个附件", "5"));
        }

        /// <summary>
        /// Adds untyped parameters, which send null when no value is supplied.
        /// </summary>
        private static void AddParameters(ParameterCollection parameters, params string[] names)
        {
            foreach (string name in names)
                parameters.Add(new Parameter(name));
        }

        private static string ConnWebOA()
        {
            // Reads the "ConnWebOA" entry from the application's connection strings.
            return ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA");
        }

        /// <summary>
        /// The order of parts is the render order. Strings become LiteralControls and anything else
        /// is added as a control, so a non-control, non-string part would reach AddParsedSubObject
        /// unchanged.
        /// </summary>
        private static void AddContent(Control container, params object[] parts)
        {
            IParserAccessor parser = container;
            foreach (object part in parts)
            {
                string text = part as string;
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        /// <summary>
        /// For controls outside templates. The theme skin is applied before the ID is assigned.
        /// </summary>
        private T Skin<T>(T control, string id) where T : Control
        {
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private T InTemplate<T>(T control, string id) where T : Control
        {
            // Template-built controls get this page as their template control, so they resolve
            // relative URLs and handlers against the page, like markup-declared controls.
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private string EvalText(string field)
        {
            // A null or DBNull value becomes an empty string, so bound text boxes show "" for
            // missing columns.
            return Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
        }

        private void BindText<T>(T control, string field) where T : Control, ITextControl
        {
            control.DataBinding += delegate
            {
                // The handler runs only while a data item is current. Otherwise the control keeps
                // any preset text.
                if (Page.GetDataItem() != null)
                    control.Text = EvalText(field);
            };
        }

        private void BindChecked(CheckBox box, string field)
        {
            box.DataBinding += delegate
            {
                if (Page.GetDataItem() != null)
                    box.Checked = (bool)Eval(field);
            };
        }

        private void BindSelected(ListControl list, string field)
        {
            list.DataBinding += delegate
            {
                // Selects the item whose value equals the field's text, for example Priority 1
                // selects "跳转执行".
                if (Page.GetDataItem() != null)
                    list.SelectedValue = EvalText(field);
            };
        }

        private static void Put<T>(IOrderedDictionary values, Control container, string id, string key, Func<T, object> read) where T : Control
        {
            // A missing control, or one of another type, leaves the key absent rather than adding
            // a null entry.
            T control = container.FindControl(id) as T;
            if (control != null)
                values[key] = read(control);
        }

        private static IOrderedDictionary Extract<T>(Control container, string id, string key, Func<T, object> read) where T : Control
        {
            // Single-entry dictionary used by the grid's template columns, each of which reads
            // back one control.
            OrderedDictionary values = new OrderedDictionary();
            Put(values, container, id, key, read);
            return values;
        }
    }
}
