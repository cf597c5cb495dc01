namespace ASP {
    
    
    /// <summary>
    /// app_sys_user_aspx 的类。
    /// </summary>
    public partial class app_sys_user_aspx : global::WebOA.App.Sys.User, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// This runs once for every row put into edit mode, so each edited row gets its own new
        /// text box, named tbx_MsgAmount within that row.
        /// </summary>
        private void __BuildControl__control239(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control240();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// It returns an empty dictionary, never null, when the text box is absent.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control239(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __table;
            global::System.Web.UI.WebControls.TextBox tbx_MsgAmount;
            tbx_MsgAmount = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_MsgAmount")));
            __table = new System.Collections.Specialized.OrderedDictionary();
            // FindControl returns null when the container has no control with this ID. The key is
            // then left out, not set to null or an empty string, so the data source uses its own
            // default for that parameter.
            if ((tbx_MsgAmount != null)) {
                // The value is passed on as raw, unparsed text. Converting it to a number, and
                // rejecting empty or non-numeric input, is left to the data source parameter or
                // the RowUpdating handler.
                __table["MsgAmount"] = tbx_MsgAmount.Text;
            }
            return __table;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControl__control242() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            // Applying the page's skin before the properties below means the values set here win
            // over skin values for the same properties.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_MsgAmount";
            // A percentage width sizes the box relative to its cell. Together with the header
            // style's 4% width, this keeps the 群选 column narrow.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "群选用户";
            // The footer input starts at "1", so an add made without touching this box submits "1"
            // rather than an empty string.
            __ctrl.Text = "1";
            return __ctrl;
        }
        
        private void __BuildControl__control241(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control242();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        private global::System.Web.UI.WebControls.Label __BuildControl__control244() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl_MsgAmount";
            __ctrl.ToolTip = "群选用户";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control244);
            return __ctrl;
        }
        
        public void __DataBinding__control244(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The binding runs only when the current data item is not null. Otherwise Text keeps
            // whatever it held before and Eval is never called.
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString turns DBNull into an empty string and formats other values by
                // the request's current culture. Number formats can therefore differ between
                // users.
                target.Text = System.Convert.ToString(this.Eval("MsgAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private void __BuildControl__control243(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control244();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// This extracts the displayed label text, not an editable value, so whatever reaches the
        /// data source through this path is the text the row rendered.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control243(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __table;
            global::System.Web.UI.WebControls.Label lbl_MsgAmount;
            lbl_MsgAmount = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl_MsgAmount")));
            __table = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl_MsgAmount != null)) {
                __table["MsgAmount"] = lbl_MsgAmount.Text;
            }
            return __table;
        }

        private void __BuildControl__control245(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        private void __BuildControl__control246(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control247(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control238() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The edit template is bindable: when an Update command fires, GridView calls
            // __ExtractValues__control239 on the row being edited, and the "MsgAmount" entry it
            // returns ends up in the update's new values. That key must match the update parameter
            // name in SqlDataSource1.
            __ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control239), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control239));
            // The footer template is not bindable, so GridView extracts nothing from it. Code that
            // adds a user has to find tbx_MsgAmount in the footer row itself. The footer and edit
            // text boxes share an ID without clashing, because each GridViewRow is its own naming
            // container.
            __ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control241));
            // The item template is bindable too, and extracts the label's text under the same
            // "MsgAmount" key. The field then reports the same name whichever template the row is
            // using.
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control243));
            __ctrl.HeaderText = "群选";
            // With AllowSorting on, the header becomes a sort link and this expression is handed
            // to the data source. It has to name a column that the select returns.
            __ctrl.SortExpression = "MsgAmount";
            this.__BuildControl__control245(__ctrl.HeaderStyle);
            this.__BuildControl__control246(__ctrl.ItemStyle);
            this.__BuildControl__control247(__ctrl.FooterStyle);
            return __ctrl;
        }

        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control250() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton1";
            __ctrl.CausesValidation = true;
            // GridView recognises the command name "Update" and raises RowUpdating followed by
            // RowUpdated. Renaming it would turn the click into a plain RowCommand with no update.
            __ctrl.CommandName = "Update";
            __ctrl.Text = "更新";
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            // Only validators in the "update" group run for this button, so validators on the
            // footer's add row cannot block an update.
            __ctrl.ValidationGroup = "update";
            // The same client gate as the add button applies: the update postback happens only
            // when parent.onForm returns true for form1.
            __ctrl.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, \'form1\')";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control251() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton2";
            // Cancel skips validation so that a row with invalid input can still leave edit mode.
            // "Cancel" raises RowCancelingEdit.
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Cancel";
            __ctrl.Text = "取消";
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            return __ctrl;
        }
        
        private void __BuildControl__control249(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control250();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control251();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        private global::System.Web.UI.WebControls.Button __BuildControl__control253() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "添 加";
            // The button fills 95% of its footer cell.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ToolTip = "按 Enter 键添加用户";
            // With a static client ID, the button renders with id "btnSave" exactly, so client
            // script can find it by that ID. This holds only because the footer renders the button
            // once per page.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Returning false from the client handler cancels the postback, so btn_Save_Click runs
            // only if parent.onForm returns true. The page has to be loaded inside a frame whose
            // parent window defines onForm.
            __ctrl.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, \'form1\')";
            // The handler is removed before being added. Since -= on an absent delegate does
            // nothing, btn_Save_Click stays subscribed exactly once even if this builder runs
            // again on the same control.
            __ctrl.Click -= new System.EventHandler(this.btn_Save_Click);
            __ctrl.Click += new System.EventHandler(this.btn_Save_Click);
            return __ctrl;
        }
        
        private void __BuildControl__control252(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControl__control253();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control255() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCheckAll";
            // CheckAll is client script that the page must define; it receives the clicked
            // element.
            __ctrl.Attributes["onclick"] = "CheckAll(this)";
            __ctrl.ToolTip = "全选/全不选";
            return __ctrl;
        }
        
        private void __BuildControl__control254(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The literal text sits before the check box, so the "管理" caption renders to its left
            // in the header.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        管理 \r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control255();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control257() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton3";
            __ctrl.CausesValidation = false;
            // "Edit" raises RowEditing. Validation is off because nothing is submitted for saving
            // yet.
            __ctrl.CommandName = "Edit";
            __ctrl.Text = "编辑";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control258() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCheck";
            __ctrl.ToolTip = "选择";
            return __ctrl;
        }
        
        private void __BuildControl__control256(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control257();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control258();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        private void __BuildControl__control259(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control260(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            // The management column takes 6.5% of the grid width. Its header font is explicitly
            // not bold, which overrides any bold from the skin or the grid's header style.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(6.5D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        private void __BuildControl__control261(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control248() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // No value extractor is given, so this column adds nothing to the update's values. It
            // holds only command buttons and check boxes.
            __ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control249), null);
            __ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control252));
            // When a header template is set, it replaces HeaderText, so the "管 理" text is not what
            // renders in the header.
            __ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control254));
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control256), null);
            __ctrl.HeaderText = "管 理";
            this.__BuildControl__control259(__ctrl.FooterStyle);
            this.__BuildControl__control260(__ctrl.HeaderStyle);
            this.__BuildControl__control261(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Columns are added in this order, which fixes each column's cell index. Code that reads
        /// Cells by position depends on it.
        /// </summary>
        private void __BuildControl__control106(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.__BuildControl__control115();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control123();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control129();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control160();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control168();
            __ctrl.Add(__ctrl8);
            global::System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control179();
            __ctrl.Add(__ctrl9);
            global::System.Web.UI.WebControls.TemplateField __ctrl10;
            __ctrl10 = this.__BuildControl__control189();
            __ctrl.Add(__ctrl10);
            global::System.Web.UI.WebControls.TemplateField __ctrl11;
            __ctrl11 = this.__BuildControl__control199();
            __ctrl.Add(__ctrl11);
            global::System.Web.UI.WebControls.TemplateField __ctrl12;
            __ctrl12 = this.__BuildControl__control209();
            __ctrl.Add(__ctrl12);
            global::System.Web.UI.WebControls.TemplateField __ctrl13;
            __ctrl13 = this.__BuildControl__control218();
            __ctrl.Add(__ctrl13);
            global::System.Web.UI.WebControls.TemplateField __ctrl14;
            __ctrl14 = this.__BuildControl__control228();
            __ctrl.Add(__ctrl14);
            global::System.Web.UI.WebControls.TemplateField __ctrl15;
            // The 群选 column comes fifteenth and the management column comes last.
            __ctrl15 = this.__BuildControl__control238();
            __ctrl.Add(__ctrl15);
            global::System.Web.UI.WebControls.TemplateField __ctrl16;
            __ctrl16 = this.__BuildControl__control248();
            __ctrl.Add(__ctrl16);
        }
        
        private void __BuildControl__control262(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        private void __BuildControl__control263(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
            __ctrl.Wrap = true;
        }
        
        private void __BuildControl__control264(global::System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.FirstPageText = "首页";
            __ctrl.LastPageText = "尾页";
            __ctrl.NextPageText = "下页";
            // Up to 30 page numbers appear at once in the built-in pager. For example, 700 users
            // at 20 per page give 35 pages, which needs two button ranges.
            __ctrl.PageButtonCount = 30;
            __ctrl.PreviousPageText = "上页";
        }
        
        private void __BuildControl__control265(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is assigned before configuration, so page code can reference GridView1 as
            // soon as this returns.
            this.GridView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // A custom pager template replaces the built-in numeric and next/previous buttons.
            __ctrl.PagerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46));
            __ctrl.EmptyDataTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65));
            __ctrl.ID = "GridView1";
            __ctrl.AllowPaging = true;
            __ctrl.AutoGenerateColumns = false;
            // The grid binds itself through SqlDataSource1, which also carries out paging, sorting
            // and updates. The update parameters must match the extracted keys: UserName, TrueName
            // and MsgAmount.
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.ShowFooter = true;
            // DataKeyNames stores UserName and TrueName for every row, in this order. RowUpdating
            // receives them as keys, and a row's single DataKey value is the first one, UserName.
            // Reordering the array changes that value.
            string[] __dataKeyNames = new string[2];
            __dataKeyNames[0] = "UserName";
            __dataKeyNames[1] = "TrueName";
            __ctrl.DataKeyNames = __dataKeyNames;
            __ctrl.AllowSorting = true;
            __ctrl.CssClass = "grid";
            // When there are no rows, the empty-data template renders and the header is still
            // shown. Footer-row controls such as the add row are only available when there are
            // rows.
            __ctrl.ShowHeaderWhenEmpty = true;
            // Paging is done 20 rows at a time by the data source. For example, 45 users give
            // three pages of 20, 20 and 5 rows.
            __ctrl.PageSize = 20;
            this.__BuildControl__control102(__ctrl.RowStyle);
            this.__BuildControl__control103(__ctrl.FooterStyle);
            this.__BuildControl__control104(__ctrl.HeaderStyle);
            this.__BuildControl__control105(__ctrl.AlternatingRowStyle);
            this.__BuildControl__control106(__ctrl.Columns);
            this.__BuildControl__control262(__ctrl.EditRowStyle);
            this.__BuildControl__control263(__ctrl.EmptyDataRowStyle);
            // The first, last, next and previous texts and the button count apply only to the
            // built-in pager. With PagerTemplate set, they show up only if that template reads
            // them.
            this.__BuildControl__control264(__ctrl.PagerSettings);
            this.__BuildControl__control265(__ctrl.SelectedRowStyle);
            // Every GridView event below is wired the same way: remove, then add, so each handler
            // is attached exactly once.
            __ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.GridView1_RowUpdating);
            __ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(this.GridView1_RowUpdating);
            __ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            __ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.GridView1_RowCancelingEdit);
            __ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(this.GridView1_RowCancelingEdit);
            __ctrl.RowEditing -= new System.Web.UI.WebControls.GridViewEditEventHandler(this.GridView1_RowEditing);
            __ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(this.GridView1_RowEditing);
            __ctrl.RowUpdated -= new System.Web.UI.WebControls.GridViewUpdatedEventHandler(this.GridView1_RowUpdated);
            __ctrl.RowUpdated += new System.Web.UI.WebControls.GridViewUpdatedEventHandler(this.GridView1_RowUpdated);
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.BulletedList __BuildControlblsMsg() {
            global::System.Web.UI.WebControls.BulletedList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BulletedList();
            this.blsMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "blsMsg";
            // View state is off, so the message list keeps nothing across postbacks. It shows only
            // the items added during the current request.
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        private void __BuildControl__control266(global::System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.FirstPageText = "首页";
            __ctrl.LastPageText = "尾页";
            __ctrl.NextPageText = "下页";
            __ctrl.PageButtonCount = 30;
            __ctrl.PreviousPageText = "上页";
        }
        
        private void __BuildControl__control267(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private global::System.Web.UI.WebControls.Label __BuildControl__control271() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl_TrueName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control271);
            return __ctrl;
        }
        
        public void __DataBinding__control271(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private void __BuildControl__control270(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control271();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control270(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __table;
            global::System.Web.UI.WebControls.Label lbl_TrueName;
            lbl_TrueName = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl_TrueName")));
            __table = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl_TrueName != null)) {
                __table["TrueName"] = lbl_TrueName.Text;
            }
            return __table;
        }

        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control269() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // Extraction reports the label's text under "TrueName", which is also a data key. The
            // row's key and its extracted value can therefore both reach the update.
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control270), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control270));
            __ctrl.HeaderText = "名称";
            // Clicking this header sorts by TrueName through the data source.
            __ctrl.SortExpression = "TrueName";
            return __ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControl__control274() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl_UserName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control274);
            return __ctrl;
        }
        
        public void __DataBinding__control274(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private void __BuildControl__control273(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control274();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control273(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __table;
            global::System.Web.UI.WebControls.Label lbl_UserName;
            lbl_UserName = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl_UserName")));
            __table = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl_UserName != null)) {
                __table["UserName"] = lbl_UserName.Text;
            }
            return __table;
        }

        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control272() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control273), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control273));
            __ctrl.HeaderText = "账号";
            __ctrl.SortExpression = "UserName";
            return __ctrl;
        }

        private void __BuildControl__control276(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \u0026nbsp;"));
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControl__control278() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl_Password";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control278);
            return __ctrl;
        }
        
        public void __DataBinding__control278(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("UserName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private void __BuildControl__control277(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control278();
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control277(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __table;
            global::System.Web.UI.WebControls.Label lbl_Password;
            lbl_Password = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl_Password")));
            __table = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl_Password != null)) {
                __table["UserName"] = lbl_Password.Text;
            }
            return __table;
        }

        /// <summary>
        /// The password column has no SortExpression, so its header renders as plain text rather
        /// than a sort link.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control275() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The footer cell holds a non-breaking space so that the footer row never has an empty
            // cell in this column.
            __ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control276));
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control277), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control277));
            __ctrl.HeaderText = "密码";
            return __ctrl;
        }

        private global::System.Web.UI.WebControls.Label __BuildControl__control281() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label3";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control281);
            return __ctrl;
        }
        
        public void __DataBinding__control281(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        private void __BuildControl__control280(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control281();
            __parser.AddParsedSubObject(__ctrl1);
        }
    }
}
