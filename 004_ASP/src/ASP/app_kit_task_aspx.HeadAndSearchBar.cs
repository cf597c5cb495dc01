using System.Drawing;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public partial class app_kit_task_aspx : global::Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public app_kit_task_aspx() {
            AppRelativeVirtualPath = "~/App/Kit/Task.aspx";
            if (!__initialized) {
                __stringResource = ReadStringResource();
                string[] dependencies = new string[] { "~/App/Kit/Task.aspx" };
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private HtmlTitle BuildTitle() {
            HtmlTitle title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("任务管理"));
            return title;
        }
        
        private HtmlLink BuildStyleLink() {
            HtmlLink link = new HtmlLink();
            ((IAttributeAccessor)link).SetAttribute("rel", "Stylesheet");
            link.Href = "../../Content/web.min.css";
            return link;
        }
        
        private HtmlLink BuildDatePickerStyleLink() {
            HtmlLink link = new HtmlLink();
            ((IAttributeAccessor)link).SetAttribute("rel", "stylesheet");
            link.Href = "../../content/jquery.datetimepicker.css";
            return link;
        }
        
        private HtmlHead __BuildControl__control2() {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(BuildTitle());
            parser.AddParsedSubObject(BuildStyleLink());
            parser.AddParsedSubObject(BuildDatePickerStyleLink());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(49405, 1189, false));
            return head;
        }
        
        private void BuildMenuItems(MenuItemCollection items) {
            items.Add(new MenuItem { Text = "我的任务", Value = "0", Selected = true });
            items.Add(new MenuItem { Text = "我的日程", Value = "1" });
            items.Add(new MenuItem { Text = "传阅的任务", Value = "2" });
            items.Add(new MenuItem { Text = "我的考勤", Value = "3" });
        }
        
        private Menu __BuildControlMenu1() {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Orientation = Orientation.Horizontal;
            BuildMenuItems(menu.Items);
            menu.StaticMenuItemStyle.CssClass = "tab";
            menu.StaticSelectedStyle.CssClass = "tab_selected";
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }
        
        private void BuildSelectParameters(ParameterCollection parameters) {
            parameters.Add(new ControlParameter { ControlID = "hdf_UserName", Name = "Station", PropertyName = "Value" });
            parameters.Add(new ControlParameter { ControlID = "Date1", Name = "Date1", PropertyName = "Text" });
            parameters.Add(new ControlParameter { ControlID = "Date2", Name = "Date2", PropertyName = "Text" });
            parameters.Add(new ControlParameter { ControlID = "tbxKeyword", ConvertEmptyStringToNull = false, Name = "Name", PropertyName = "Text" });
        }
        
        private void BuildUpdateParameters(ParameterCollection parameters) {
            string[] names = { "Name", "Description", "Cycle", "BeginDate", "OrderId", "ContactId", "ContactName",
                               "RuleRead", "RuleReadText", "RuleWrite", "RuleWriteText", "original_Id" };
            foreach (string name in names) {
                parameters.Add(new Parameter { Name = name });
            }
        }
        
        private void BuildInsertParameters(ParameterCollection parameters) {
            string[] names = { "Station", "StationText", "Name", "Description", "Cycle", "BeginDate", "OrderId", "ContactId",
                               "ContactName", "RuleRead", "RuleReadText", "RuleWrite", "RuleWriteText" };
            foreach (string name in names) {
                parameters.Add(new Parameter { Name = name });
            }
        }
        
        private SqlDataSource __BuildControlSqlDataSource1() {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            dataSource.DeleteCommand = "DELETE FROM system_UserTask WHERE Id = @original_Id";
            dataSource.FilterExpression = "{0}";
            dataSource.InsertCommand = "Insert Into system_UserTask(Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate,OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText) Values(@Station, @StationText, @Name, @Description, @Cycle, @BeginDate, DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), NULL, @OrderId, @ContactId, @ContactName, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText)";
            dataSource.OldValuesParameterFormatString = "original_{0}";
            dataSource.SelectCommand = "SELECT Id, Station, StationText, Name, Description, Cycle, BeginDate, EndDate, FinishDate,DATEDIFF(day, GETDATE(), EndDate) AS Days, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText,Comment FROM system_UserTask WHERE (DATEDIFF(day, @Date1, EndDate) >= 0) AND (DATEDIFF(day, @Date2, EndDate) <= 0) AND (Name LIKE '%' + @Name + '%')";
            dataSource.UpdateCommand = "UPDATE system_UserTask SET Name = @Name, Description = @Description, Cycle = @Cycle, BeginDate = @BeginDate, EndDate =  DATEADD(mm,CONVERT(INT,@Cycle),@BeginDate), FinishDate =  NULL, OrderId = @OrderId, ContactId = @ContactId, ContactName = @ContactName, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText WHERE Id = @original_Id";
            dataSource.EnableViewState = false;
            BuildSelectParameters(dataSource.SelectParameters);
            BuildUpdateParameters(dataSource.UpdateParameters);
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "ddlStatus", Name = "Status", PropertyName = "SelectedValue" });
            BuildInsertParameters(dataSource.InsertParameters);
            dataSource.DeleteParameters.Add(new Parameter { Name = "original_Id" });
            dataSource.ConnectionString = ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb");
            dataSource.Init += new System.EventHandler(SqlDataSource1_Init);
            return dataSource;
        }
        
        private Label __BuildControllblTotal() {
            Label label = new Label();
            lblTotal = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTotal";
            return label;
        }
        
        private LinkButton __BuildControllbt_New() {
            LinkButton button = new LinkButton();
            lbt_New = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbt_New";
            button.ForeColor = Color.Blue;
            button.OnClientClick = "parent.addTab('TaskPost','新建任务', 'Kit/TaskPost.aspx', '../Content/Images/web/icon16Remind.png');return false;";
            button.ToolTip = "新建任务";
            ((IParserAccessor)button).AddParsedSubObject(new LiteralControl("新建任务"));
            return button;
        }
        
        private TextBox __BuildControlDate1() {
            TextBox textBox = new TextBox();
            Date1 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "Date1";
            textBox.Width = Unit.Pixel(80);
            textBox.CssClass = "border";
            textBox.Init += new System.EventHandler(Date1_Init);
            return textBox;
        }
        
        private TextBox __BuildControlDate2() {
            TextBox textBox = new TextBox();
            Date2 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "Date2";
            textBox.Width = Unit.Pixel(80);
            textBox.CssClass = "border";
            textBox.Init += new System.EventHandler(Date2_Init);
            return textBox;
        }
        
        private TextBox __BuildControltbxKeyword() {
            TextBox textBox = new TextBox();
            tbxKeyword = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbxKeyword";
            textBox.CssClass = "border";
            textBox.ForeColor = Color.Blue;
            return textBox;
        }
        
        private Button __BuildControlbtnSearch() {
            Button button = new Button();
            btnSearch = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSearch";
            button.Text = "搜索";
            button.UseSubmitBehavior = false;
            return button;
        }
        
        private void BuildStatusItems(ListItemCollection items) {
            items.Add(new ListItem { Value = "true", Text = "全部任务" });
            items.Add(new ListItem { Selected = true, Value = " NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')", Text = "待办任务" });
            items.Add(new ListItem { Value = "OrderId = '未开始'", Text = "未开始" });
            items.Add(new ListItem { Value = "OrderId = '进行中'", Text = "进行中" });
            items.Add(new ListItem { Value = "OrderId = '等他人'", Text = "等他人" });
            items.Add(new ListItem { Value = "OrderId = '已推迟'", Text = "已推迟" });
            items.Add(new ListItem { Value = "OrderId = '已放弃'", Text = "已放弃" });
            items.Add(new ListItem { Value = "OrderId = '已完成'", Text = "已完成" });
        }
        
        private DropDownList __BuildControlddlStatus() {
            DropDownList list = new DropDownList();
            ddlStatus = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlStatus";
            list.AutoPostBack = true;
            list.CssClass = "border";
            BuildStatusItems(list.Items);
            return list;
        }
        
        private void __BuildControl__control60(ListItemCollection items) {
            items.Add(new ListItem { Value = "10", Text = "每页10条" });
            items.Add(new ListItem { Value = "20", Text = "每页20条" });
            items.Add(new ListItem { Value = "50", Text = "每页50条" });
            items.Add(new ListItem { Value = "100", Text = "每页100条" });
        }
    }
}
