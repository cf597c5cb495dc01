/*
 * Builds the asset administration page's control tree in code: a filter bar with department, kind
 * and state lists and a keyword box, a sortable and pageable asset grid with a custom pager and a
 * batch-delete link, and a SqlDataSource that feeds the grid. The filter controls feed the data
 * source's select parameters by control ID, so a postback after changing a list or the keyword
 * runs the query again with the new values. Grid cells come from template lambdas that create
 * labels, links and check boxes for each row and fill them from Eval during data binding. The
 * paging, delete, data-bound and selected handlers wired here are inherited from the base page
 * class.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public class app_oa_asset_admin_admin_aspx : WebOA.App.OA.Asset.Admin.Admin, IRequiresSessionState
    {
        /// <summary>
        /// Whitespace literals placed around template content so the rendered markup keeps the
        /// source indentation; they add no behavior.
        /// </summary>
        private const string TemplateIndent = "\r\n                    ";
        private const string TemplateEnd = "\r\n                ";
        private const string EditIcon = "~/Content/Images/web/icon16Modify.png";

        /// <summary>
        /// Static, so it is shared by every instance in the application domain: the first page
        /// constructed reads the string resource, and later instances reuse it.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public app_oa_asset_admin_admin_aspx()
        {
            AppRelativeVirtualPath = "~/App/OA/Asset/Admin/Admin.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer has to be set before BuildControlTree, because BuildHead calls
            // CreateResourceBasedLiteralControl, which reads from this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Turns on request validation for the request collections once the tree exists, so
            // posted values are checked when those collections are read.
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            // Runs before any control is created, so a culture set by an override here applies to
            // later formatting such as the "{0:d}" date columns and the CurrentCulture
            // conversions.
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(new HtmlTitle());
            HtmlLink link = new HtmlLink();
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            link.Href = "../../../../content/weboa.min.css";
            parser.AddParsedSubObject(link);
            // Adds a block of head markup taken from the shared string resource rather than from a
            // literal string.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(190967, 712, false));
            return head;
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";
            IParserAccessor parser = form1;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt class=\"pct10\">\r\n                "));

            lblTotal = new Label();
            lblTotal.ApplyStyleSheetSkin(this);
            lblTotal.ID = "lblTotal";
            parser.AddParsedSubObject(lblTotal);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                "));

            // The department list starts with a "*" item that is marked selected; bound items are
            // appended after it, and the query turns "*" into an empty prefix that matches every
            // department.
            ddlDept = CreateFilterList("ddlDept", "*使用部门", true, ddlDept_DataBinding);
            parser.AddParsedSubObject(ddlDept);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            ddlKind = CreateFilterList("ddlKind", "*全部分类", true, ddlKind_DataBinding);
            parser.AddParsedSubObject(ddlKind);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            // The client click opens the kind settings page in a tab of the parent frame and
            // returns false, so the button never posts back.
            ibtKind = CreateSettingButton("ibtKind", "parent.addTab('AssetKind','资产分类设置', 'OA/Asset/Admin/Kind.aspx', ' ../Content/Images/web/icon16Modify.png');return false;");
            parser.AddParsedSubObject(ibtKind);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));

            // The state list's "*" item is not marked selected, but a DropDownList with no marked
            // item still reports its first item as selected, so the list also starts on "all".
            ddlTeam = CreateFilterList("ddlTeam", "*状态", false, ddlTeam_DataBinding);
            parser.AddParsedSubObject(ddlTeam);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));

            ibtTeam = CreateSettingButton("ibtTeam", "parent.addTab('AssetTeam','资产状态设置', 'OA/Asset/Admin/Team.aspx', ' ../Content/Images/web/icon16Modify.png');return false;");
            parser.AddParsedSubObject(ibtTeam);
            parser.AddParsedSubObject(new LiteralControl("\r\n                &nbsp;"));

            // A single keyword box feeds five select parameters, so one search term is matched
            // against number, name, spec, place and memo.
            tbx_Keyword = new TextBox();
            tbx_Keyword.ApplyStyleSheetSkin(this);
            tbx_Keyword.ID = "tbx_Keyword";
            tbx_Keyword.Width = Unit.Pixel(100);
            tbx_Keyword.CssClass = "border";
            tbx_Keyword.ToolTip = "查询条件：资产编号、名称、配置、位置、备注";
            parser.AddParsedSubObject(tbx_Keyword);

            btn_Search = new Button();
            btn_Search.ApplyStyleSheetSkin(this);
            btn_Search.ID = "btn_Search";
            btn_Search.Text = "搜索";
            parser.AddParsedSubObject(btn_Search);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </dd>\r\n        </dl>\r\n    "));

            parser.AddParsedSubObject(BuildGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDataSource());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form1;
        }

        /// <summary>
        /// Creates a filter list whose bound items show Name and submit Code. AppendDataBoundItems
        /// keeps the "*" item added here ahead of the bound items; without it, binding would clear
        /// "*" and remove the "all" choice.
        /// </summary>
        private DropDownList CreateFilterList(string id, string allText, bool allSelected, EventHandler dataBinding)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.AppendDataBoundItems = true;
            list.CssClass = "border";
            ListItem all = new ListItem(allText, "*");
            all.Selected = allSelected;
            list.Items.Add(all);
            list.DataBinding += dataBinding;
            return list;
        }

        private void ddlDept_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            // The bound result has to expose Name and Code fields, because the list reads those
            // for text and value.
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }

        private void ddlKind_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            // Unlike the other two lists, this call also passes the current user's name, so the
            // kinds offered may depend on who is signed in.
            list.DataSource = WebOA.Lib.MyCode("WebOA_AssetKind", "", "RuleRead", User.Identity.Name, 2);
        }

        private void ddlTeam_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            list.DataSource = WebOA.Lib.MyCode("WebOA_AssetTeam", "");
        }

        /// <summary>
        /// Creates an icon button that acts only on the client. View state is off because every
        /// property is set in code on each request.
        /// </summary>
        private ImageButton CreateSettingButton(string id, string onClientClick)
        {
            ImageButton button = new ImageButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.EnableViewState = false;
            button.ImageUrl = EditIcon;
            button.OnClientClick = onClientClick;
            button.ImageAlign = ImageAlign.AbsMiddle;
            return button;
        }

        /// <summary>
        /// The grid sorts and pages through SqlDataSource1. The data keys keep Id and Name for each
        /// row, and Id is the key the delete command receives as original_Id.
        /// </summary>
        private GridView BuildGrid()
        {
            GridView1 = new GridView();
            GridView1.ApplyStyleSheetSkin(this);
            GridView1.PagerTemplate = new CompiledTemplateBuilder(BuildPager);
            // The empty-data template renders only whitespace, so an empty result shows neither
            // rows nor a message.
            GridView1.EmptyDataTemplate = new CompiledTemplateBuilder(container => ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n        ")));
            GridView1.ID = "GridView1";
            GridView1.AutoGenerateColumns = false;
            GridView1.CssClass = "grid";
            GridView1.DataKeyNames = new string[] { "Id", "Name" };
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.AllowSorting = true;
            GridView1.AllowPaging = true;
            // The default of 20 must stay one of the pager list values (10, 20, 50, 100), because
            // PageSize_DataBinding selects the list item that matches it.
            GridView1.PageSize = 20;
            BuildColumns(GridView1.Columns);
            GridView1.FooterStyle.CssClass = "grid_foot";
            GridView1.PagerSettings.PageButtonCount = 50;
            GridView1.HeaderStyle.CssClass = "grid_head";
            GridView1.AlternatingRowStyle.CssClass = "grid0_even";
            GridView1.DataBound += GridView1_DataBound;
            return GridView1;
        }

        /// <summary>
        /// Fills the pager row: a page-size list, a page-index list, four navigation links and the
        /// batch-delete link, laid out in a dl block.
        /// </summary>
        private void BuildPager(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n            <dl class=\"dl\">\r\n                <dt>\r\n                    "));

            DropDownList pageSize = CreatePagerList("ddlPageSize");
            foreach (string size in new string[] { "10", "20", "50", "100" })
            {
                // Each item's value is the bare number, for example "50", which is what
                // PageSize_DataBinding compares against the grid's PageSize.
                pageSize.Items.Add(new ListItem("每页" + size + "条", size));
            }
            pageSize.DataBinding += PageSize_DataBinding;
            pageSize.SelectedIndexChanged += ddlPageSize_SelectedIndexChanged;
            parser.AddParsedSubObject(pageSize);
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));

            // The page-index list gets no items here; the inherited Init handler has to fill it
            // before data binding selects the current page.
            DropDownList pageIndex = CreatePagerList("ddlPageIndex");
            pageIndex.DataBinding += PageIndex_DataBinding;
            pageIndex.Init += ddlPageIndex_Init;
            pageIndex.SelectedIndexChanged += ddlPageIndex_SelectedIndexChanged;
            parser.AddParsedSubObject(pageIndex);
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));

            // Each link uses CommandName "Page" with argument First, Prev, Next or Last. The
            // command bubbles up to the GridView, which handles these arguments itself and moves
            // PageIndex.
            parser.AddParsedSubObject(CreatePageButton("btnFirst", "First", "首页"));
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            parser.AddParsedSubObject(CreatePageButton("btnPrev", "Prev", "上一页"));
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            parser.AddParsedSubObject(CreatePageButton("btnNext", "Next", "下一页"));
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            parser.AddParsedSubObject(CreatePageButton("btnLast", "Last", "尾页"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                </dt>\r\n                <dd >\r\n                    "));

            LinkButton deleteAll = new LinkButton();
            deleteAll.TemplateControl = this;
            deleteAll.ApplyStyleSheetSkin(this);
            deleteAll.ID = "lbtDeleteAll";
            deleteAll.ForeColor = Color.Red;
            // If the user cancels the confirm dialog, it returns false and no postback or delete
            // takes place.
            deleteAll.OnClientClick = "return confirm('您确定要批量删除选择的信息吗？');";
            ((IParserAccessor)deleteAll).AddParsedSubObject(new LiteralControl("批量删除"));
            deleteAll.Click += lbtDeleteAll_Click;
            parser.AddParsedSubObject(deleteAll);
            parser.AddParsedSubObject(new LiteralControl("\r\n                </dd>\r\n            </dl>\r\n        "));
        }

        /// <summary>
        /// AutoPostBack makes each selection change post back at once, so the inherited
        /// SelectedIndexChanged handlers run without another button.
        /// </summary>
        private DropDownList CreatePagerList(string id)
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            list.AutoPostBack = true;
            list.CssClass = "border";
            return list;
        }

        /// <summary>
        /// The list's BindingContainer is the pager GridViewRow. That row's parent is the grid's
        /// inner table, whose parent is the GridView, so the list shows the current page size.
        /// Assigning a SelectedValue that is not among the items throws, so PageSize must be 10,
        /// 20, 50 or 100.
        /// </summary>
        private void PageSize_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            GridViewRow row = (GridViewRow)list.BindingContainer;
            list.SelectedValue = Convert.ToString(((GridView)row.Parent.Parent).PageSize, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// PageIndex is zero-based, so the inherited Init handler must use zero-based values for
        /// the items; for example, the third page has to carry the value "2".
        /// </summary>
        private void PageIndex_DataBinding(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            GridViewRow row = (GridViewRow)list.BindingContainer;
            list.SelectedValue = Convert.ToString(((GridView)row.Parent.Parent).PageIndex, CultureInfo.CurrentCulture);
        }

        private LinkButton CreatePageButton(string id, string argument, string text)
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            // Paging does not trigger validation, so moving between pages works even when other
            // inputs would fail validation.
            button.CausesValidation = false;
            button.CommandArgument = argument;
            button.CommandName = "Page";
            button.Text = text;
            return button;
        }

        /// <summary>
        /// The order of the additions is the grid's column order. Each SortExpression names a
        /// column from the SELECT list, so clicking a header sorts by that column through the data
        /// source.
        /// </summary>
        private void BuildColumns(DataControlFieldCollection columns)
        {
            columns.Add(CreateLabelField("编 号", "Num", "Label1", "Num", null));
            columns.Add(CreateNameField());
            columns.Add(CreateLabelField("配 置", "Spec", "Label3", "Spec", null));

            // The kind column is built but hidden, so kind names are not shown in the grid.
            TemplateField kind = CreateLabelField("分 类", "Kind", "Label5", "KindName", null);
            kind.Visible = false;
            columns.Add(kind);

            TemplateField team = CreateLabelField("状 态", "Team", "Label13", "TeamName", null);
            team.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            columns.Add(team);

            // "{0:d}" formats the date with the short date pattern of the current culture.
            TemplateField startDate = CreateLabelField("起始日期", "Date1", "Label8", "Date1", "{0:d}");
            startDate.FooterStyle.Width = Unit.Pixel(80);
            columns.Add(startDate);

            TemplateField endDate = CreateLabelField("终止日期", "Date0", "Label9", "Date0", "{0:d}");
            endDate.FooterStyle.Width = Unit.Pixel(80);
            columns.Add(endDate);

            columns.Add(CreateDeptField());
            columns.Add(CreateLabelField("所在位置", "Place", "Label11", "Place", null));

            TemplateField tel = CreateLabelField("联系电话", "Tel", "Label15", "Tel", null);
            tel.FooterStyle.Width = Unit.Pixel(65);
            columns.Add(tel);

            // Months comes from the SQL as stored lifetime minus the months elapsed since Date1,
            // so it can go negative once an asset is past its lifetime.
            TemplateField months = CreateLabelField("剩余寿命(月)", "Months", "Label12", "Months", null);
            months.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            months.ItemStyle.Width = Unit.Pixel(80);
            columns.Add(months);

            columns.Add(CreateCheckField());
        }

        /// <summary>
        /// Wraps a single template control in indentation literals so each cell renders as
        /// whitespace, control, whitespace.
        /// </summary>
        private static void AddTemplateContent(Control container, Control content)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new LiteralControl(TemplateEnd));
        }

        /// <summary>
        /// Extract half of a bindable template: it returns the found control's text keyed by the
        /// data field, or an empty dictionary when the control is missing from the row.
        /// </summary>
        private static IOrderedDictionary ExtractText(Control container, string controlId, string dataField)
        {
            ITextControl control = (ITextControl)container.FindControl(controlId);
            OrderedDictionary values = new OrderedDictionary();
            if (control != null)
            {
                values[dataField] = control.Text;
            }
            return values;
        }

        /// <summary>
        /// Builds a sortable column that shows one data field in a label. Both lambdas capture
        /// labelId, dataField and format, so every row's label and extracted value use the same
        /// field.
        /// </summary>
        private TemplateField CreateLabelField(string headerText, string sortExpression, string labelId, string dataField, string format)
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddTemplateContent(container, CreateBoundLabel(labelId, dataField, format)),
                container => ExtractText(container, labelId, dataField));
            field.HeaderText = headerText;
            field.SortExpression = sortExpression;
            return field;
        }

        private Label CreateBoundLabel(string labelId, string dataField, string format)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = labelId;
            // Binds only when a data item is current; Eval reads dataField from the row being
            // bound, and a null format means the value is converted without a pattern.
            label.DataBinding += (sender, e) =>
            {
                Label target = (Label)sender;
                if (Page.GetDataItem() != null)
                {
                    object value = format == null ? Eval(dataField) : Eval(dataField, format);
                    target.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            };
            return label;
        }

        /// <summary>
        /// The name column binds and extracts through the lbt_Name link instead of a label, so a
        /// name can be clicked to open the asset's detail tab.
        /// </summary>
        private TemplateField CreateNameField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddTemplateContent(container, CreateNameLink()),
                container => ExtractText(container, "lbt_Name", "Name"));
            field.HeaderText = "名 称";
            field.SortExpression = "Name";
            return field;
        }

        private LinkButton CreateNameLink()
        {
            LinkButton link = new LinkButton();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lbt_Name";
            link.ForeColor = Color.Blue;
            link.ToolTip = "点击查看详细信息";
            link.DataBinding += NameLink_DataBinding;
            return link;
        }

        /// <summary>
        /// Sets the link text to the HTML-encoded name and builds a client click that opens the
        /// asset's post page in a parent-frame tab and returns false to cancel the postback.
        /// </summary>
        private void NameLink_DataBinding(object sender, EventArgs e)
        {
            LinkButton link = (LinkButton)sender;
            if (Page.GetDataItem() != null)
            {
                link.Text = HttpUtility.HtmlEncode(Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture));
            }
            string id = Eval("Id").ToString();
            // The tab key "AssetPost" plus the Id gives each asset its own tab. The name is
            // JavaScript-string-encoded because it sits inside double quotes in the script.
            link.OnClientClick = "parent.addTab(\"AssetPost" + id + "\",\"" + HttpUtility.JavaScriptStringEncode(Eval("Name").ToString())
                + "\", \"OA/Asset/Adm/Post.aspx?id=" + id
                + "\", \"../Content/Images/web/icon16Modify.png\");return false;";
        }

        /// <summary>
        /// The extract function is null, so this column supplies no values when the grid extracts
        /// row values.
        /// </summary>
        private TemplateField CreateDeptField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddTemplateContent(container, CreateDeptLabel()),
                null);
            field.HeaderText = "使用部门";
            field.SortExpression = "Dept";
            return field;
        }

        private Label CreateDeptLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label10";
            label.DataBinding += DeptLabel_DataBinding;
            return label;
        }

        private void DeptLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Single quotes in the department code are doubled before the code is placed between
            // quotes in the condition; for example A'B becomes Code='A''B'.
            string dept = Convert.ToString(Eval("Dept"), CultureInfo.CurrentCulture).Replace("'", "''");
            // Looks up the department name once for each bound row, so a page of 20 rows makes 20
            // separate lookups.
            label.Text = Convert.ToString(Web.Lib.GetField("system_UserKind", "Name", "Code='" + dept + "'"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The header holds a check-all box and each row holds a check box; the batch-delete link
        /// reads the row check boxes.
        /// </summary>
        private TemplateField CreateCheckField()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(container => AddTemplateContent(container, CreateCheckAllBox()));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => AddTemplateContent(container, CreateRowCheckBox()),
                null);
            field.HeaderText = "选择";
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            field.ItemStyle.Width = Unit.Pixel(20);
            return field;
        }

        private CheckBox CreateCheckAllBox()
        {
            CheckBox box = new CheckBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = "cbxCheckAll";
            // The click runs a client-side CheckAll function, passing the header box itself, to
            // toggle the row boxes.
            box.Attributes["onclick"] = "CheckAll(this)";
            box.ToolTip = "全选/全不选";
            return box;
        }

        private CheckBox CreateRowCheckBox()
        {
            CheckBox box = new CheckBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = "cbxCheck";
            box.ToolTip = "选择";
            box.DataBinding += RowCheckBox_DataBinding;
            return box;
        }

        private void RowCheckBox_DataBinding(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // Only rows whose Team code is exactly "0000" can be checked; every other row's box is
            // disabled, so it cannot be picked for batch delete.
            box.Enabled = Eval("Team").ToString() == "0000";
        }

        private SqlDataSource BuildDataSource()
        {
            SqlDataSource1 = new SqlDataSource();
            SqlDataSource1.ID = "SqlDataSource1";
            // Deletes one asset by key. The key comes from the grid's first data key, Id, renamed
            // to original_Id through the format string.
            SqlDataSource1.DeleteCommand = "DELETE FROM [WebOA_Asset] WHERE [Id] = @original_Id";
            // {0} is replaced by the key name, so Id becomes the parameter original_Id used in the
            // DELETE.
            SqlDataSource1.OldValuesParameterFormatString = "original_{0}";
            // The WHERE clause is five OR branches. Each branch repeats the department, kind and
            // state prefix tests and adds a keyword test on one column. Because AND binds tighter
            // than OR, a row matches when all three filters hold and the keyword appears in any of
            // Num, Name, Spec, Memo or Place. For example, with Dept "*" and keyword "PC", the
            // department pattern is '%' and a row matches if any of those columns contains "PC".
            SqlDataSource1.SelectCommand = "SELECT WebOA_Asset.Id, WebOA_Asset.Num, WebOA_Asset.Name, WebOA_Asset.Spec, WebOA_Asset.Date1, WebOA_Asset.Date0, WebOA_Asset.Dept, WebOA_Asset.Place, WebOA_Asset.Kind, WebOA_Asset.Team, WebOA_Asset.Tel, WebOA_Asset.Months - DATEDIFF(m, WebOA_Asset.Date1, GETDATE()) AS Months, WebOA_AssetKind.Name AS KindName, WebOA_AssetTeam.Name AS TeamName FROM WebOA_Asset INNER JOIN WebOA_AssetKind ON WebOA_Asset.Kind = WebOA_AssetKind.Code INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = WebOA_AssetTeam.Code WHERE (ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Num LIKE '%' + @Num + '%' OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Name LIKE '%' + @Name + '%' OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Spec LIKE '%' + @Spec + '%'  OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Memo LIKE '%' + @Memo + '%'  OR ISNULL(WebOA_Asset.Dept, '') LIKE Replace(@Dept,'*','') + '%'  AND  WebOA_Asset.Kind LIKE Replace(@Kind,'*','') + '%' AND  WebOA_Asset.Team LIKE Replace(@Team,'*','') + '%'  AND  WebOA_Asset.Place LIKE '%' + @Place + '%') ORDER BY Num";
            SqlDataSource1.EnableViewState = false;

            SqlDataSource1.DeleteParameters.Add(new Parameter("original_Id", TypeCode.Int32));

            // Each ControlParameter finds its control by ID and reads the named property on each
            // select, so the current list choices shape every query.
            SqlDataSource1.SelectParameters.Add(new ControlParameter("Dept", "ddlDept", "SelectedValue"));
            SqlDataSource1.SelectParameters.Add(new ControlParameter("Kind", "ddlKind", "SelectedValue"));
            SqlDataSource1.SelectParameters.Add(new ControlParameter("Team", "ddlTeam", "SelectedValue"));
            // The same keyword text is bound to all five parameters, one for each OR branch of the
            // query.
            foreach (string name in new string[] { "Num", "Name", "Spec", "Place", "Memo" })
            {
                ControlParameter keyword = new ControlParameter(name, "tbx_Keyword", "Text");
                // An empty keyword stays an empty string, so the pattern becomes '%' + '' + '%'
                // and matches any non-null value; a NULL parameter would make each concatenated
                // pattern NULL under SQL Server's default setting, and no row would match.
                keyword.ConvertEmptyStringToNull = false;
                SqlDataSource1.SelectParameters.Add(keyword);
            }

            // Reads the "ConnWebOA" connection string from configuration each time the tree is
            // built.
            SqlDataSource1.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), CultureInfo.CurrentCulture);
            SqlDataSource1.Selected += SqlDataSource1_Selected;
            return SqlDataSource1;
        }
    }
}
