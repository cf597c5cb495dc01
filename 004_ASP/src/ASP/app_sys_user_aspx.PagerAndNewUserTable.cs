/*
 * Builds two regions of a user-management page's control tree: a pager and toolbar section placed
 * into a container control, and a one-row input table for adding a user. Each private builder
 * creates one control, sets its ID, size, default text and event wiring, and returns it. Parent
 * builders call their child builders one by one and append each result with AddParsedSubObject or
 * a collection Add. The order of those calls is therefore the order in which controls and literal
 * HTML render. Two list controls receive their data sources in DataBinding handlers, so they fill
 * only when DataBind reaches them, not when they are created.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class app_sys_user_aspx : Web.App.Sys.User, IRequiresSessionState, IHttpHandler
    {
        #region Methods

        /// <summary>
        /// Creates the pager link that jumps to the final page; its text reads "last page". When
        /// its command bubbles up to a GridView, CommandName "Page" with CommandArgument "Last" is
        /// the grid's built-in paging command for moving to the last page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control57() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnLast";
            // Turning validation off means clicking this link runs no server-side validators on
            // the page, so paging works even when the new-user inputs hold incomplete data.
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Last";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "尾页";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the text box beside the add-role link in the toolbar, sized to 100 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control58() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_Role";
            // The font size is given as an absolute 11-pixel unit rather than a named size, so it
            // does not scale with the surrounding font.
            __ctrl.Font.Size = new FontUnit(new Unit(11, UnitType.Pixel));
            __ctrl.Width = new Unit(100, UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Creates the link whose click runs the base page's lbt_NewRole_Click handler. Its
        /// caption, "add role", is a child literal control rather than the Text property, so it
        /// renders as the link's inner content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control59() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbt_NewRole";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("添加角色"));
            // On a freshly created control the removal finds nothing to detach, so the net effect
            // of the remove-then-add pair is exactly one subscription to the handler.
            __ctrl.Click -= new System.EventHandler(base.lbt_NewRole_Click);
            __ctrl.Click += new System.EventHandler(base.lbt_NewRole_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the green export link ("export users"), which is wired to the base page's
        /// lbt_Exp_Click handler in the same remove-then-add pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control60() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbt_Exp";
            __ctrl.Text = "导出用户";
            __ctrl.ForeColor = System.Drawing.Color.Green;
            __ctrl.Click -= new System.EventHandler(base.lbt_Exp_Click);
            __ctrl.Click += new System.EventHandler(base.lbt_Exp_Click);
            return __ctrl;
        }

        /// <summary>
        /// Creates the red bulk-delete link. Its caption asks "delete users", and it is wired to
        /// lbtDeleteAll_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control61() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbtDeleteAll";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // The browser runs this script before posting back. If the user cancels the confirm
            // dialog, it returns false and the postback, and so the server-side Click handler,
            // never runs. The prompt asks whether the user is sure they want to bulk-delete the
            // selected users.
            __ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的用户吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("删除用户"));
            __ctrl.Click -= new System.EventHandler(base.lbtDeleteAll_Click);
            __ctrl.Click += new System.EventHandler(base.lbtDeleteAll_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the container passed in with the toolbar layout: a dl holding two dt blocks and
        /// one dd block. The first dt holds two drop-down lists followed by four link buttons,
        /// ending with the last-page link. The second dt holds the role text box and the add-role
        /// link. The dd holds the export and bulk-delete links. Literal HTML fragments are
        /// interleaved between the controls, so each fragment must be appended in sequence to keep
        /// the tags balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The opening literal starts the dl and the first dt. It is closed later by the
            // literals that contain "</dt>" and "</dl>". Reordering these AddParsedSubObject calls
            // would produce mismatched markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt class=\"pct45\">\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl6);
            // This literal closes the first dt and opens the second one, so the role text box and
            // add-role link render on a separate line from the paging controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl8;
            __ctrl8 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl8);
            // Closes the second dt and opens a dd with a 20px line height for the export and
            // delete links.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd style=\"line-height:20px\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl9;
            __ctrl9 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(__ctrl9);
            // The non-breaking space keeps a visible gap between the export link and the delete
            // link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton __ctrl10;
            __ctrl10 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl10);
            // The closing literal ends the dd and the dl that the first literal opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Creates the text box for the user's real name, 95% wide inside its cell. Its Init event
        /// runs the base page's tbx_TrueName_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control68() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_TrueName";
            // The required attribute is written with an empty value. HTML treats the attribute's
            // presence alone as the flag, so a browser with form validation blocks submission
            // while the box is empty.
            __ctrl.Width = new Unit(95, UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("required", "");
            __ctrl.Init -= new System.EventHandler(base.tbx_TrueName_Init);
            __ctrl.Init += new System.EventHandler(base.tbx_TrueName_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the real-name text box in a table cell that is 6.5% of the table width. It is the
        /// first of the 16 cells in the new-user row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control67() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(6.5, UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control68();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the account-name text box. Its tooltip says an account must start with a letter
        /// or a Chinese character, be 2 to 16 characters long, and contain only letters, Chinese
        /// characters, digits and underscores.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control70() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_UserName";
            __ctrl.ToolTip = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            __ctrl.Width = new Unit(95, UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("pattern", "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("required", "");
            __ctrl.Init -= new System.EventHandler(base.tbx_UserName_Init);
            __ctrl.Init += new System.EventHandler(base.tbx_UserName_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the account-name box in a cell that takes 6% of the row width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control69() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(6, UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the password text box, 95% wide. It is a plain TextBox with no TextMode set, so
        /// it renders as an ordinary text input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control72() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_Password";
            // A tab index of -1 renders tabindex="-1", so pressing Tab skips this box when moving
            // between the other inputs in the row.
            __ctrl.TabIndex = ((short)(-1));
            __ctrl.Width = new Unit(95, UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the password box in a cell that takes 6% of the row width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control71() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(6, UnitType.Percentage);
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the user-kind drop-down list, 99% wide, with its Init event routed to the base
        /// page's ddl_Kind_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control74() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Kind";
            // During binding, each data item supplies its "Name" member as the visible option text
            // and its "Code" member as the option value. Items from the source must expose both
            // members, or binding fails.
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new Unit(99, UnitType.Percentage);
            // The DataBinding handler is attached with += only, not the remove-then-add pair. It
            // runs when DataBind reaches this control and supplies the data source just before the
            // items are built.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            __ctrl.Init -= new System.EventHandler(base.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(base.ddl_Kind_Init);
            return __ctrl;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Sets the user-kind list's data source at binding time, so the list is filled from
        /// Web.Lib.MyCode with the key "System_UserKind" on every DataBind, not when the control is
        /// created.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            object Container;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            // The binding container is cast to GridViewRow. A null container casts without error,
            // but any other container type throws InvalidCastException here, so this handler
            // expects the list to sit inside a GridView row or to have no binding container.
            Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }

        #pragma warning restore 1591
        
        /// <summary>
        /// Wraps the user-kind list in a cell that takes 12% of the row width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control73() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(12, UnitType.Percentage);
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control74();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the cbx_Director check box with its default unchecked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control76() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_Director";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the cbx_Director check box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control75() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control76();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the tbx_UserNo text box, which starts with the text "99" and is 90% of its cell
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control78() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_UserNo";
            __ctrl.Text = "99";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the tbx_UserNo box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control77() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control78();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the empty mobile-phone text box, 90% of its cell width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control80() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_MobilePhone";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the phone box in an 8% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control79() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(8, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the role check-box list. It lays items out two per line, left to right, inside
        /// inline flow elements rather than a table. For example, roles A, B and C render as "A B"
        /// on one line and "C" on the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControl__control82() {
            global::System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbl_Role";
            __ctrl.RepeatColumns = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.Font.Size = FontUnit.XSmall;
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            // As with the user-kind list, the data source is attached during DataBinding, so the
            // list stays empty until DataBind is called on it or on an ancestor.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control82);
            return __ctrl;
        }

        #pragma warning disable 1591

        /// <summary>
        /// Binds the role list to Roles.GetAllRoles(), the role names from the configured role
        /// provider. Because the source is a string array, each role name becomes both the text and
        /// the value of its check box. If no roles exist, the list renders no check boxes.
        /// </summary>
        public void __DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBoxList target;
            object Container;
            target = ((System.Web.UI.WebControls.CheckBoxList)(sender));
            // The same GridViewRow cast rule as the user-kind handler applies here: any binding
            // container that is neither null nor a GridViewRow throws.
            Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.DataSource = System.Web.Security.Roles.GetAllRoles();
        }

        #pragma warning restore 1591
        
        /// <summary>
        /// The role list gets the widest cell in the row, 18% of the table width, to make room for
        /// its two-column layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control81() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(18, UnitType.Percentage);
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the cbx_IsLock check box in a disabled state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control84() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsLock";
            // A disabled check box renders with the disabled attribute, so the user cannot toggle
            // it in the browser. It keeps its unchecked default unless server code changes it.
            __ctrl.Enabled = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the disabled lock check box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control83() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control84();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the cbx_IsApproved check box, which starts checked. A new user entered through
        /// this row is therefore approved unless the box is cleared first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control86() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_IsApproved";
            __ctrl.Checked = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the approval check box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control85() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control86();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the cbx_Censor check box, which also starts checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control88() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Checked = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the cbx_Censor check box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control87() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control88();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the mailbox-space text box. Its default is "100", and its tooltip states the
        /// unit as megabytes of mailbox space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control90() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_MailSpace";
            __ctrl.Text = "100";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            __ctrl.ToolTip = "邮箱空间大小(M)";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the mailbox-space box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control89() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control90();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the file-space text box. Its default is "100", and its tooltip describes it as
        /// file storage space in megabytes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control92() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_FileSpace";
            __ctrl.Text = "100";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            __ctrl.ToolTip = "文件空间大小(M)";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the file-space box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control91() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the upload-size text box. Its default is "10", and its tooltip describes it as
        /// the maximum attachment upload size in megabytes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control94() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_FileSize";
            __ctrl.Text = "10";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            __ctrl.ToolTip = "上传附件大小(M)";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the upload-size box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control93() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control94();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the tbx_MsgAmount text box. Its default is "1", and its tooltip reads
        /// "group-select users".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control96() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_MsgAmount";
            __ctrl.Width = new Unit(90, UnitType.Percentage);
            __ctrl.ToolTip = "群选用户";
            __ctrl.Text = "1";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the tbx_MsgAmount box in a 4% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control95() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(4, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the add button, labelled "add", which posts back to the base page's
        /// btn_Save_Click. Its tooltip says pressing Enter adds the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control98() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "添 加";
            __ctrl.Width = new Unit(95, UnitType.Percentage);
            __ctrl.ToolTip = "按 Enter 键添加用户";
            // Static ID mode renders the id exactly as "btnSave", with no naming-container prefix,
            // so client script can find the button by that fixed id.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Before posting back, the button calls onForm on the parent window. It passes this
            // frame's own window and the form id "form1". The page must therefore be loaded inside
            // a frame whose parent defines onForm. A false result cancels the postback, and with
            // it the server-side save.
            __ctrl.OnClientClick = "return parent.onForm(window.frameElement.contentWindow, \'form1\')";
            __ctrl.Click -= new System.EventHandler(base.btn_Save_Click);
            __ctrl.Click += new System.EventHandler(base.btn_Save_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the add button in a 6.5% cell, the last cell of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableCell __BuildControl__control97() {
            global::System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Width = new Unit(6.5, UnitType.Percentage);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControl__control98();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the 16 cells of the new-user row in their visible left-to-right order. The widths
        /// are 6.5, 6, 6, 12, 4, 4, 8, 18, 4, 4, 4, 4, 4, 4, 4 and 6.5 percent, which sum to 99%.
        /// Any cell added or widened here has to fit inside the remaining 1% or take space from
        /// another cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(global::System.Web.UI.WebControls.TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.TableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.TableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control73();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control75();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.TableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control77();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.TableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.TableCell __ctrl8;
            __ctrl8 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl8);
            global::System.Web.UI.WebControls.TableCell __ctrl9;
            __ctrl9 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl9);
            global::System.Web.UI.WebControls.TableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control85();
            __ctrl.Add(__ctrl10);
            global::System.Web.UI.WebControls.TableCell __ctrl11;
            __ctrl11 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl11);
            global::System.Web.UI.WebControls.TableCell __ctrl12;
            __ctrl12 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl12);
            global::System.Web.UI.WebControls.TableCell __ctrl13;
            __ctrl13 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl13);
            global::System.Web.UI.WebControls.TableCell __ctrl14;
            __ctrl14 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl14);
            global::System.Web.UI.WebControls.TableCell __ctrl15;
            __ctrl15 = this.__BuildControl__control95();
            __ctrl.Add(__ctrl15);
            global::System.Web.UI.WebControls.TableCell __ctrl16;
            __ctrl16 = this.__BuildControl__control97();
            __ctrl.Add(__ctrl16);
        }
        
        /// <summary>
        /// Creates the single table row and fills its Cells collection directly through control66.
        /// The cells belong to the row as soon as they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TableRow __BuildControl__control65() {
            global::System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            this.__BuildControl__control66(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds exactly one row to the table's row collection, so Table1 holds only the new-user
        /// input row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(global::System.Web.UI.WebControls.TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates Table1 at 100% width and builds its rows into the table's own Rows collection.
        /// The cell percentages above are therefore measured against the full width of the table's
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Table __BuildControl__control63() {
            global::System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Table();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Table1";
            __ctrl.Width = new Unit(100, UnitType.Percentage);
            this.__BuildControl__control64(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the container passed in with a whitespace literal followed by Table1. This is the
        /// layout that holds the new-user input row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Table __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Sets the CSS class "grid_body" on the item style object passed in. The caller decides
        /// which grid region that style object governs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// Sets the CSS class "grid_foot" on the item style object it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Sets the CSS class "grid_head" on the item style object it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control101(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_head";
        }
        
        /// <summary>
        /// Sets the CSS class "grid_even" on the item style object it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }
        #endregion
    }
}
