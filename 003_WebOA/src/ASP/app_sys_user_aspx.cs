/*
 * Builds the control tree of the user administration page at ~/App/Sys/User.aspx. It creates the
 * page head, a SqlDataSource that selects, inserts, updates and deletes rows of system_UserDetail,
 * the search controls whose values feed the select parameters, and the pager controls that sit
 * inside a grid's pager row. Each builder creates a control, stores it in the page field of the
 * same name where one exists, sets its properties and hooks up the page's event handlers. Static
 * fields cache the string resource and file dependencies on the first construction. The search
 * controls must keep their IDs, because the select parameters find them by ControlID when the
 * query runs.
 */
using System;
using System.Globalization;
using System.Web.Compilation;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_user_aspx : WebOA.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Shared by every instance of the page, so the resource read and dependency setup below
        /// run only on the first construction.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        public app_sys_user_aspx()
        {
            // Relative URLs in the markup, such as the stylesheet href, resolve against this
            // virtual path.
            AppRelativeVirtualPath = "~/App/Sys/User.aspx";
            if (!__initialized)
            {
                // The cached resource holds the literal markup that
                // CreateResourceBasedLiteralControl later reads by offset and length.
                __stringResource = ReadStringResource();
                __fileDependencies = GetWrappedFileDependencies(new string[] { "~/App/Sys/User.aspx" });
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; it is only valid while a request context
        /// exists.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }

        protected global_asax ApplicationInstance { get { return (global_asax)Context.ApplicationInstance; } }

        #region 页头

        private HtmlTitle __BuildControl__control3()
        {
            return new HtmlTitle();
        }

        /// <summary>
        /// From ~/App/Sys/User.aspx, the href ../../Content/web.min.css resolves to
        /// ~/Content/web.min.css.
        /// </summary>
        private HtmlLink __BuildControl__control4()
        {
            HtmlLink link = new HtmlLink { Href = "../../Content/web.min.css" };
            IAttributeAccessor attributes = link;
            // HtmlLink has no rel or type properties, so they are written as raw attributes
            // through IAttributeAccessor.
            attributes.SetAttribute("rel", "stylesheet");
            attributes.SetAttribute("type", "text/css");
            return link;
        }

        /// <summary>
        /// The head gets three children in this order: an empty title, the stylesheet link, then
        /// 1118 characters of literal markup starting at offset 196493 of the cached resource.
        /// </summary>
        private HtmlHead __BuildControl__control2()
        {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(__BuildControl__control3());
            parser.AddParsedSubObject(__BuildControl__control4());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(196493, 1118, false));
            return head;
        }

        #endregion

        #region 数据源参数

        // 更新参数
        private Parameter __BuildControl__control6() { return new Parameter { Name = "TrueName" }; }
        /// <summary>
        /// None of the update parameters has a source, so their values come from the field values
        /// the bound control passes when it runs the update.
        /// </summary>
        private Parameter __BuildControl__control7() { return new Parameter { Name = "UserNo" }; }
        private Parameter __BuildControl__control8() { return new Parameter { Name = "Kind" }; }
        private Parameter __BuildControl__control9() { return new Parameter { Name = "Director" }; }
        private Parameter __BuildControl__control10() { return new Parameter { Name = "MobilePhone" }; }
        private Parameter __BuildControl__control11() { return new Parameter { Name = "Profession" }; }
        private Parameter __BuildControl__control12() { return new Parameter { Name = "MailSpace" }; }
        private Parameter __BuildControl__control13() { return new Parameter { Name = "FileSpace" }; }
        private Parameter __BuildControl__control14() { return new Parameter { Name = "MsgAmount" }; }
        private Parameter __BuildControl__control15() { return new Parameter { Name = "FileSize" }; }
        private Parameter __BuildControl__control16() { return new Parameter { Name = "Censor" }; }
        /// <summary>
        /// The name matches OldValuesParameterFormatString "original_{0}", so it carries the row's
        /// old UserName. The UPDATE uses it as its key and never sets UserName itself.
        /// </summary>
        private Parameter __BuildControl__control17() { return new Parameter { Name = "original_UserName" }; }

        private void __BuildControl__control5(ParameterCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control6());
            __ctrl.Add(__BuildControl__control7());
            __ctrl.Add(__BuildControl__control8());
            __ctrl.Add(__BuildControl__control9());
            __ctrl.Add(__BuildControl__control10());
            __ctrl.Add(__BuildControl__control11());
            __ctrl.Add(__BuildControl__control12());
            __ctrl.Add(__BuildControl__control13());
            __ctrl.Add(__BuildControl__control14());
            __ctrl.Add(__BuildControl__control15());
            __ctrl.Add(__BuildControl__control16());
            __ctrl.Add(__BuildControl__control17());
        }

        // 查询参数
        private ControlParameter __BuildControl__control19()
        {
            // ConvertEmptyStringToNull is false, so the "*全部用户" item's empty value stays an empty
            // string. With Limit "%", the pattern is then just '%' and matches every row; ISNULL
            // turns a null Kind into '', so those rows match too.
            return new ControlParameter
            {
                ControlID = "ddl_Kind",
                Name = "Kind",
                PropertyName = "SelectedValue",
                ConvertEmptyStringToNull = false
            };
        }

        /// <summary>
        /// The same keyword box feeds both TrueName and UserName, so one search text matches either
        /// column. An empty keyword gives the pattern '%%', which matches any non-null value.
        /// </summary>
        private ControlParameter __BuildControl__control20()
        {
            return new ControlParameter
            {
                ControlID = "tbx_Keyword",
                ConvertEmptyStringToNull = false,
                Name = "TrueName",
                PropertyName = "Text"
            };
        }

        private ControlParameter __BuildControl__control21()
        {
            return new ControlParameter
            {
                ControlID = "tbx_Keyword",
                ConvertEmptyStringToNull = false,
                Name = "UserName",
                PropertyName = "Text",
                DefaultValue = ""
            };
        }

        /// <summary>
        /// Limit is appended to Kind inside LIKE. If "包含下级部门" is checked, Kind "01" becomes '01%'
        /// and also matches codes that start with 01. If it is unchecked, SelectedValue is "" and
        /// the pattern is exactly '01'.
        /// </summary>
        private ControlParameter __BuildControl__control22()
        {
            return new ControlParameter
            {
                ControlID = "cbl_Limit",
                ConvertEmptyStringToNull = false,
                DefaultValue = "",
                Name = "Limit",
                PropertyName = "SelectedValue"
            };
        }

        /// <summary>
        /// Select parameters, in order: Kind, TrueName, UserName, Limit. Their values are read from
        /// the search controls at select time.
        /// </summary>
        private void __BuildControl__control18(ParameterCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control19());
            __ctrl.Add(__BuildControl__control20());
            __ctrl.Add(__BuildControl__control21());
            __ctrl.Add(__BuildControl__control22());
        }

        // 新增参数
        private Parameter __BuildControl__control24() { return new Parameter { Name = "UserId" }; }
        private Parameter __BuildControl__control25() { return new Parameter { Name = "UserName" }; }
        private Parameter __BuildControl__control26() { return new Parameter { Name = "TrueName" }; }
        private Parameter __BuildControl__control27() { return new Parameter { Name = "UserNo" }; }
        private Parameter __BuildControl__control28() { return new Parameter { Name = "Kind" }; }
        private Parameter __BuildControl__control29() { return new Parameter { Name = "Director" }; }
        private Parameter __BuildControl__control30() { return new Parameter { Name = "MobilePhone" }; }
        private Parameter __BuildControl__control31() { return new Parameter { Name = "Profession" }; }
        private Parameter __BuildControl__control32() { return new Parameter { Name = "MailSpace" }; }
        private Parameter __BuildControl__control33() { return new Parameter { Name = "FileSpace" }; }
        private Parameter __BuildControl__control34() { return new Parameter { Name = "MsgAmount" }; }
        private Parameter __BuildControl__control35() { return new Parameter { Name = "FileSize" }; }
        private Parameter __BuildControl__control36() { return new Parameter { Name = "Censor" }; }

        private void __BuildControl__control23(ParameterCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control24());
            __ctrl.Add(__BuildControl__control25());
            __ctrl.Add(__BuildControl__control26());
            __ctrl.Add(__BuildControl__control27());
            __ctrl.Add(__BuildControl__control28());
            __ctrl.Add(__BuildControl__control29());
            __ctrl.Add(__BuildControl__control30());
            __ctrl.Add(__BuildControl__control31());
            __ctrl.Add(__BuildControl__control32());
            __ctrl.Add(__BuildControl__control33());
            __ctrl.Add(__BuildControl__control34());
            __ctrl.Add(__BuildControl__control35());
            __ctrl.Add(__BuildControl__control36());
        }

        // 删除参数
        private Parameter __BuildControl__control38() { return new Parameter { Name = "original_UserName" }; }

        private void __BuildControl__control37(ParameterCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control38());
        }

        #endregion

        #region 数据源

        /// <summary>
        /// Builds the page's only data source and stores it in SqlDataSource1 before setting any
        /// properties.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            dataSource.OldValuesParameterFormatString = "original_{0}";
            // AND binds tighter than OR, so the filter reads as (kind matches AND TrueName
            // contains keyword) OR (kind matches AND UserName contains keyword). KindName comes
            // from a LEFT JOIN, so users with no matching system_UserKind row still appear, with a
            // null KindName. The command has no ORDER BY.
            dataSource.SelectCommand = "SELECT system_UserDetail.UserId, system_UserDetail.Kind, system_UserDetail.UserName, system_UserDetail.UserNo, system_UserDetail.TrueName,system_UserDetail.Director,system_UserDetail.MobilePhone,system_UserDetail.Profession,system_UserDetail.MailSpace,system_UserDetail.FileSpace, system_UserDetail.Censor, system_UserDetail.MsgAmount,system_UserDetail.FileSize, system_UserKind.Name AS KindName FROM system_UserDetail LEFT JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code WHERE (ISNULL(system_UserDetail.Kind, '') LIKE @Kind + @Limit) AND (system_UserDetail.TrueName LIKE '%' + @TrueName + '%') OR (ISNULL(system_UserDetail.Kind, '') LIKE @Kind + @Limit) AND (system_UserDetail.UserName LIKE '%' + @UserName + '%')";
            // Updates every editable column except UserName and UserId, keyed on the old UserName.
            dataSource.UpdateCommand = "UPDATE system_UserDetail SET TrueName = @TrueName,UserNo = @UserNo,Kind = @Kind,Director = @Director, MobilePhone = @MobilePhone, Profession=@Profession,MailSpace = @MailSpace,FileSpace = @FileSpace,MsgAmount = @MsgAmount,FileSize = @FileSize,Censor = @Censor WHERE [UserName] = @original_UserName";
            // UserId is inserted explicitly from the parameter of that name, as are all twelve
            // other columns.
            dataSource.InsertCommand = "INSERT INTO system_UserDetail (UserId,UserName,TrueName,UserNo,Kind,Director,MobilePhone,Profession,MailSpace,FileSpace,MsgAmount,FileSize,Censor) VALUES (@UserId,@UserName,@TrueName,@UserNo,@Kind,@Director,@MobilePhone,@Profession,@MailSpace,@FileSpace,@MsgAmount,@FileSize,@Censor)";
            // Deletes by the old UserName only, so all rows that share that UserName are removed.
            dataSource.DeleteCommand = "DELETE FROM [system_UserDetail] WHERE [UserName] = @original_UserName";
            __BuildControl__control5(dataSource.UpdateParameters);
            __BuildControl__control18(dataSource.SelectParameters);
            __BuildControl__control23(dataSource.InsertParameters);
            __BuildControl__control37(dataSource.DeleteParameters);
            // Reads the "ConnWeb" entry from the configuration's connection strings each time the
            // control is built.
            dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            // The Selected, Selecting, Deleted, Inserted and Updated events go to handlers of the
            // page, which run around each command.
            dataSource.Selected += SqlDataSource1_Selected;
            dataSource.Selecting += SqlDataSource1_Selecting;
            dataSource.Deleted += SqlDataSource1_Deleted;
            dataSource.Inserted += SqlDataSource1_Inserted;
            dataSource.Updated += SqlDataSource1_Updated;
            return dataSource;
        }

        #endregion

        #region 查询条件

        private Label __BuildControllbl_Total()
        {
            Label label = new Label();
            lbl_Total = label;
            // Applies any theme skin before the ID is set, the same order every builder here
            // follows.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_Total";
            return label;
        }

        private ListItem __BuildControl__control40()
        {
            // Selected by default, and its empty value means no kind filter in the query.
            return new ListItem { Selected = true, Value = "", Text = "*全部用户" };
        }

        private void __BuildControl__control39(ListItemCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control40());
        }

        /// <summary>
        /// AppendDataBoundItems keeps "*全部用户" in first place, ahead of the items bound from data.
        /// AutoPostBack posts back on each change, and CleanKeyword handles that change.
        /// </summary>
        private DropDownList __BuildControlddl_Kind()
        {
            DropDownList list = new DropDownList();
            ddl_Kind = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.AutoPostBack = true;
            list.AppendDataBoundItems = true;
            list.CssClass = "border";
            __BuildControl__control39(list.Items);
            list.DataBinding += __DataBindingddl_Kind;
            list.SelectedIndexChanged += CleanKeyword;
            return list;
        }

        /// <summary>
        /// Runs when ddl_Kind is data-bound. It takes items from Web.Lib.MyCode, reading each
        /// item's text from Name and its value from Code.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }

        private ListItem __BuildControl__control42()
        {
            // Checked by default, so a kind filter includes sub-codes unless the user unchecks it.
            return new ListItem { Selected = true, Value = "%", Text = "包含下级部门" };
        }

        private void __BuildControl__control41(ListItemCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control42());
        }

        private CheckBoxList __BuildControlcbl_Limit()
        {
            CheckBoxList list = new CheckBoxList();
            cbl_Limit = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cbl_Limit";
            list.RepeatDirection = RepeatDirection.Horizontal;
            // Flow layout with horizontal repeat renders the single checkbox inline with the other
            // search controls.
            list.RepeatLayout = RepeatLayout.Flow;
            __BuildControl__control41(list.Items);
            return list;
        }

        private ListItem __BuildControl__control44()
        {
            // The item values are SQL fragments that begin with a space and an ORDER BY clause,
            // not plain keys.
            return new ListItem { Value = " Order By Kind,UserNo", Text = "*按编号排序" };
        }

        private ListItem __BuildControl__control45()
        {
            return new ListItem { Value = " Order By TrueName", Text = "*按名称排序" };
        }

        private void __BuildControl__control43(ListItemCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control44());
            __ctrl.Add(__BuildControl__control45());
        }

        private DropDownList __BuildControlddl_OrderBy()
        {
            DropDownList list = new DropDownList();
            ddl_OrderBy = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_OrderBy";
            list.CssClass = "border";
            __BuildControl__control43(list.Items);
            return list;
        }

        private TextBox __BuildControltbx_Keyword()
        {
            TextBox textBox = new TextBox();
            tbx_Keyword = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_Keyword";
            // The tooltip tells the user the keyword searches name or account, which matches the
            // two LIKE conditions on this box.
            textBox.ToolTip = "查询条件：名称或账号";
            textBox.Width = Unit.Pixel(100);
            textBox.CssClass = "border";
            return textBox;
        }

        private Button __BuildControlbtnSearch()
        {
            Button button = new Button();
            btnSearch = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSearch";
            button.Text = "搜索";
            // With UseSubmitBehavior off, the button posts back through script instead of as a
            // form submit, so pressing Enter in the text box does not fire it.
            button.UseSubmitBehavior = false;
            // btn_Query_Click runs the search.
            button.Click += btn_Query_Click;
            return button;
        }

        #endregion

        #region 分页

        /// <summary>
        /// Page size choices. The grid's PageSize must equal one of these values, or setting
        /// SelectedValue during binding throws.
        /// </summary>
        private ListItem __BuildControl__control49() { return new ListItem { Value = "10", Text = "每页10条" }; }
        private ListItem __BuildControl__control50() { return new ListItem { Value = "20", Text = "每页20条" }; }
        private ListItem __BuildControl__control51() { return new ListItem { Value = "50", Text = "每页50条" }; }
        private ListItem __BuildControl__control52() { return new ListItem { Value = "100", Text = "每页100条" }; }

        private void __BuildControl__control48(ListItemCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control49());
            __ctrl.Add(__BuildControl__control50());
            __ctrl.Add(__BuildControl__control51());
            __ctrl.Add(__BuildControl__control52());
        }

        /// <summary>
        /// Built inside the grid's pager template, so no page field holds it; TemplateControl ties
        /// it to this page for event wiring.
        /// </summary>
        private DropDownList __BuildControl__control47()
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlPageSize";
            list.AutoPostBack = true;
            list.CssClass = "border";
            __BuildControl__control48(list.Items);
            list.DataBinding += __DataBinding__control47;
            list.SelectedIndexChanged += ddlPageSize_SelectedIndexChanged;
            return list;
        }

        /// <summary>
        /// BindingContainer is the pager GridViewRow. Its parent is the grid's inner table, whose
        /// parent is the GridView. This lets the list show the current PageSize, for example "20".
        /// </summary>
        public void __DataBinding__control47(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            GridViewRow row = (GridViewRow)list.BindingContainer;
            GridView grid = (GridView)row.Parent.Parent;
            list.SelectedValue = Convert.ToString(grid.PageSize, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// No items are added here. ddlPageIndex_Init fills the list, and it must do so before
        /// binding, because binding selects an existing value.
        /// </summary>
        private DropDownList __BuildControl__control53()
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlPageIndex";
            list.AutoPostBack = true;
            list.CssClass = "border";
            list.DataBinding += __DataBinding__control53;
            list.Init += ddlPageIndex_Init;
            list.SelectedIndexChanged += ddlPageIndex_SelectedIndexChanged;
            return list;
        }

        public void __DataBinding__control53(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            GridViewRow row = (GridViewRow)list.BindingContainer;
            GridView grid = (GridView)row.Parent.Parent;
            // PageIndex is zero-based, so the list needs an item whose value is "0" for the first
            // page.
            list.SelectedValue = Convert.ToString(grid.PageIndex, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// CommandName "Page" with CommandArgument "First", "Prev" or "Next" uses the GridView's
        /// built-in paging commands, so the grid itself changes PageIndex when the button bubbles
        /// its command.
        /// </summary>
        private LinkButton __BuildControl__control54()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnFirst";
            // Validation is turned off so paging still works while other inputs on the page are
            // invalid.
            button.CausesValidation = false;
            button.CommandArgument = "First";
            button.CommandName = "Page";
            button.Text = "首页";
            return button;
        }

        private LinkButton __BuildControl__control55()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPrev";
            button.CausesValidation = false;
            button.CommandArgument = "Prev";
            button.CommandName = "Page";
            button.Text = "上一页";
            return button;
        }

        private LinkButton __BuildControl__control56()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnNext";
            button.CausesValidation = false;
            button.CommandArgument = "Next";
            button.CommandName = "Page";
            button.Text = "下一页";
            return button;
        }

        #endregion
    }
}
