/*
 * Builds the control tree of the user administration page: a search bar, the grid GridView1 and a
 * hidden grid GridView2, both bound to SqlDataSource1. Column helpers create template fields whose
 * item, edit and footer templates hold text boxes, labels and check boxes bound by field name.
 * Each template is paired with an extractor that reads the value back by control ID for two-way
 * binding. FrameworkInitialize starts the build before the page life cycle and then turns on
 * request validation.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_user_aspx
    {
        /// <summary>
        /// Pads the child with the markup's whitespace literals, so each container built this way
        /// holds three controls in order: literal, child, literal.
        /// </summary>
        private void __AddParsed(Control __ctrl, Control __child)
        {
            IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(__child);
            __parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// A new box is made each time a template is instantiated, so each row gets its own. The
        /// DataBinding handler captures that box and the field name and sets the text only when a
        /// data item is current; Convert.ToString turns DBNull into "" and 100 into "100".
        /// </summary>
        private TextBox __BoundTextBox(string id, string field)
        {
            TextBox __ctrl = new TextBox { TemplateControl = this, ID = id, Width = Unit.Percentage(90) };
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.DataBinding += (s, e) => { if (Page.GetDataItem() != null) __ctrl.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture); };
            return __ctrl;
        }

        private Label __BoundLabel(string id, string field)
        {
            Label __ctrl = new Label { TemplateControl = this, ID = id };
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.DataBinding += (s, e) => { if (Page.GetDataItem() != null) __ctrl.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture); };
            return __ctrl;
        }

        /// <summary>
        /// Bit columns arrive as bool and map straight to Checked; display rows pass enabled false,
        /// so the box shows the value without taking input.
        /// </summary>
        private CheckBox __BoundCheckBox(string id, string field, bool enabled)
        {
            CheckBox __ctrl = new CheckBox { TemplateControl = this, ID = id, Enabled = enabled };
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.DataBinding += (s, e) => { if (Page.GetDataItem() != null) __ctrl.Checked = Convert.ToBoolean(Eval(field)); };
            return __ctrl;
        }

        /// <summary>
        /// Returns a one-entry dictionary keyed by the field, read from the control with that ID in
        /// the row: Checked for a check box, Text for any text control. An ID that is not found
        /// gives an empty dictionary, so the field drops out of the row's values; tbx_MailSpace
        /// holding "200" gives {MailSpace: "200"}.
        /// </summary>
        private IOrderedDictionary __Extract(Control __container, string id, string field)
        {
            OrderedDictionary __table = new OrderedDictionary();
            Control __ctrl = __container.FindControl(id);
            if (__ctrl is CheckBox) __table[field] = ((CheckBox)__ctrl).Checked;
            else if (__ctrl is ITextControl) __table[field] = ((ITextControl)__ctrl).Text;
            return __table;
        }

        /// <summary>
        /// Footer boxes are not bound; they start with a default value and a hint for entering a
        /// new row.
        /// </summary>
        private TextBox __FooterTextBox(string id, string text, string toolTip)
        {
            TextBox __ctrl = new TextBox { TemplateControl = this, ID = id, Text = text, ToolTip = toolTip, Width = Unit.Percentage(90) };
            __ctrl.ApplyStyleSheetSkin(this);
            return __ctrl;
        }

        /// <summary>
        /// One column for a size in megabytes. The edit and footer templates both use the ID
        /// tbx_{field}, and the item template shows lbl_{field} followed by a literal "M", so a
        /// MailSpace of 100 reads "100M". The item extractor reads the label, so display rows also
        /// hand back their value under the field name.
        /// </summary>
        private TemplateField __SpaceField(string header, string field, string footerText, string toolTip)
        {
            TemplateField __ctrl = new TemplateField { HeaderText = header, SortExpression = field };
            __ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(c => __AddParsed(c, __BoundTextBox("tbx_" + field, field)), c => __Extract(c, "tbx_" + field, field));
            __ctrl.FooterTemplate = new CompiledTemplateBuilder(c => __AddParsed(c, __FooterTextBox("tbx_" + field, footerText, toolTip)));
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => { __AddParsed(c, __BoundLabel("lbl_" + field, field)); ((IParserAccessor)c).AddParsedSubObject(new LiteralControl("M")); }, c => __Extract(c, "lbl_" + field, field));
            __ctrl.HeaderStyle.Width = Unit.Percentage(4);
            __ctrl.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            __ctrl.FooterStyle.HorizontalAlign = HorizontalAlign.Center;
            return __ctrl;
        }

        private void __BuildControl__control194(Control __ctrl)
        {
            __AddParsed(__ctrl, __BuildControl__control195());
        }

        /// <summary>
        /// Shared by the audit and enable columns: the header is not bold and takes 4% of the grid
        /// width.
        /// </summary>
        private void __BuildControl__control196(TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
            __ctrl.Width = Unit.Percentage(4);
        }

        private void __BuildControl__control197(TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = HorizontalAlign.Center;
        }

        private TemplateField __BuildControl__control189()
        {
            TemplateField __ctrl = new TemplateField();
            // A null extractor means this column adds nothing to the values gathered for an
            // update.
            __ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control190, null);
            __ctrl.FooterTemplate = new CompiledTemplateBuilder(__BuildControl__control192);
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control194, null);
            __ctrl.HeaderText = "审核";
            __BuildControl__control196(__ctrl.HeaderStyle);
            __BuildControl__control197(__ctrl.ItemStyle);
            __BuildControl__control197(__ctrl.FooterStyle);
            return __ctrl;
        }

        private TemplateField __BuildControl__control199()
        {
            // The edit box is enabled and the display box disabled, both bound to Censor. The
            // footer box is not bound and starts checked, so a row entered from the footer starts
            // enabled unless the box is cleared.
            TemplateField __ctrl = new TemplateField { HeaderText = "启用", SortExpression = "Censor" };
            __ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(c => __AddParsed(c, __BoundCheckBox("cbx_Censor", "Censor", true)), c => __Extract(c, "cbx_Censor", "Censor"));
            __ctrl.FooterTemplate = new CompiledTemplateBuilder(c => { CheckBox cbx = new CheckBox { ID = "cbx_Censor", Checked = true }; cbx.ApplyStyleSheetSkin(this); __AddParsed(c, cbx); });
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => __AddParsed(c, __BoundCheckBox("cbx_Censor", "Censor", false)), c => __Extract(c, "cbx_Censor", "Censor"));
            __BuildControl__control196(__ctrl.HeaderStyle);
            __BuildControl__control197(__ctrl.ItemStyle);
            __BuildControl__control197(__ctrl.FooterStyle);
            return __ctrl;
        }

        private TemplateField __BuildControl__control209()
        {
            return __SpaceField("邮件空间", "MailSpace", "100", "邮箱空间大小(M)");
        }

        private TemplateField __BuildControl__control218()
        {
            return __SpaceField("文件空间", "FileSpace", "100", "文件空间大小(M)");
        }

        private TemplateField __BuildControl__control228()
        {
            return __SpaceField("附件大小", "FileSize", "10", "上传附件大小(M)");
        }

        private TextBox __BuildControl__control240()
        {
            return __BoundTextBox("tbx_MsgAmount", "MsgAmount");
        }

        /// <summary>
        /// Builds a display-only column: the label is bound to the field, and a non-empty suffix is
        /// appended as literal text and centers the cells, as GridView2's size columns show "M"
        /// after the number.
        /// </summary>
        private TemplateField __LabelField(string header, string sort, string id, string field, string suffix)
        {
            TemplateField __ctrl = new TemplateField { HeaderText = header, SortExpression = sort };
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => { IParserAccessor p = c; p.AddParsedSubObject(new LiteralControl("\r\n                    ")); p.AddParsedSubObject(__BoundLabel(id, field)); if (suffix != "") p.AddParsedSubObject(new LiteralControl(suffix)); }, c => __Extract(c, id, field));
            if (suffix != "") __ctrl.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            return __ctrl;
        }

        private TemplateField __BuildControl__control279()
        {
            TemplateField __ctrl = new TemplateField { HeaderText = "所属部门", SortExpression = "KindName" };
            // The item template comes from its own builder; the extractor expects a control with
            // ID Label3 and reports its text as KindName.
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control280, c => __Extract(c, "Label3", "KindName"));
            return __ctrl;
        }

        private TemplateField __BuildControl__control282()
        {
            TemplateField __ctrl = new TemplateField { HeaderText = "领导" };
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                Label lbl = new Label { TemplateControl = this, ID = "Label1" };
                // A true Director shows a check mark and false shows nothing; there is no
                // data-item guard, so the label is only bound inside rows.
                lbl.DataBinding += (s, e) => lbl.Text = Convert.ToBoolean(Eval("Director")) ? "√" : "";
                ((IParserAccessor)c).AddParsedSubObject(lbl);
            }, null);
            __ctrl.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            return __ctrl;
        }

        private TemplateField __BuildControl__control290()
        {
            TemplateField __ctrl = new TemplateField { HeaderText = "权限(角色)" };
            __ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c =>
            {
                Literal ltl = new Literal { TemplateControl = this, ID = "Literal1" };
                // Roles are looked up through the Roles provider as each row binds, one call per
                // user row, and joined with commas.
                ltl.DataBinding += (s, e) => ltl.Text = string.Join(",", Roles.GetRolesForUser(Eval("UserName").ToString()));
                ((IParserAccessor)c).AddParsedSubObject(ltl);
            }, null);
            __ctrl.ItemStyle.HorizontalAlign = HorizontalAlign.Left;
            return __ctrl;
        }

        private void __BuildControl__control268(DataControlFieldCollection __ctrl)
        {
            __ctrl.Add(__BuildControl__control269());
            __ctrl.Add(__BuildControl__control272());
            __ctrl.Add(__BuildControl__control275());
            __ctrl.Add(__BuildControl__control279());
            __ctrl.Add(__BuildControl__control282());
            __ctrl.Add(__LabelField("编号", "UserNo", "Label2", "UserNo", ""));
            __ctrl.Add(new BoundField { DataField = "mobilePhone", HeaderText = "手机号（微信）" });
            __ctrl.Add(__BuildControl__control290());
            __ctrl.Add(__LabelField("邮件空间", "MailSpace", "Label8", "MailSpace", "M"));
            __ctrl.Add(__LabelField("文件空间", "FileSpace", "Label9", "FileSpace", "M"));
            __ctrl.Add(__LabelField("附件大小", "FileSize", "Label7", "FileSize", "M"));
            __ctrl.Add(__LabelField("群选用户", "MsgAmount", "Label10", "MsgAmount", ""));
        }

        /// <summary>
        /// The field is assigned before the grid is configured, and the page skin is applied before
        /// the explicit settings so those settings win over the skin. UserName is the row key, and
        /// the grid stays hidden until page code shows it.
        /// </summary>
        private GridView __BuildControlGridView2()
        {
            GridView __ctrl = new GridView();
            GridView2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GridView2";
            __ctrl.AutoGenerateColumns = false;
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.Width = Unit.Percentage(100);
            __ctrl.DataKeyNames = new string[] { "UserName" };
            __ctrl.Visible = false;
            __BuildControl__control266(__ctrl.PagerSettings);
            __BuildControl__control267(__ctrl.FooterStyle);
            __BuildControl__control268(__ctrl.Columns);
            __ctrl.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            return __ctrl;
        }

        private HtmlForm __BuildControlform1()
        {
            HtmlForm __ctrl = new HtmlForm();
            form1 = __ctrl;
            __ctrl.ID = "form1";
            // Before the form posts, the page asks its parent window's popup function to handle
            // its own frame, then lets the submit go on; the page must run inside a frame whose
            // parent defines popup.
            __ctrl.Attributes.Add("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__BuildControlSqlDataSource1());
            __parser.AddParsedSubObject(new LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                当前有"));
            __parser.AddParsedSubObject(__BuildControllbl_Total());
            __parser.AddParsedSubObject(new LiteralControl("个用户\r\n            </dt>\r\n            <dd>\r\n                "));
            __parser.AddParsedSubObject(__BuildControlddl_Kind());
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            __parser.AddParsedSubObject(__BuildControlcbl_Limit());
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            __parser.AddParsedSubObject(__BuildControlddl_OrderBy());
            __parser.AddParsedSubObject(new LiteralControl("\r\n                &nbsp;\r\n                名称或账号："));
            __parser.AddParsedSubObject(__BuildControltbx_Keyword());
            __parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            __parser.AddParsedSubObject(__BuildControlbtnSearch());
            __parser.AddParsedSubObject(new LiteralControl("\r\n           </dd>\r\n        </dl>\r\n        "));
            __parser.AddParsedSubObject(__BuildControlGridView1());
            // Mono's GridView leaves the data-key fields (TrueName) out of the new values; take them from the edit row.
            GridView1.RowUpdating += (s, e) => { foreach (DataControlFieldCell c in GridView1.Rows[e.RowIndex].Cells) c.ContainingField.ExtractValuesFromCell(e.NewValues, c, GridView1.Rows[e.RowIndex].RowState, true); };
            __parser.AddParsedSubObject(new LiteralControl("\r\n    <div class=\"tip\">\r\n        "));
            __parser.AddParsedSubObject(__BuildControlblsMsg());
            __parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n    "));
            __parser.AddParsedSubObject(__BuildControlGridView2());
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// InitializeCulture runs first so the culture is set before any control is created; the
        /// tree is the head, then the body with the form.
        /// </summary>
        private void __BuildControlTree(app_sys_user_aspx __ctrl)
        {
            InitializeCulture();
            IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            __parser.AddParsedSubObject(__BuildControl__control2());
            __parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            __parser.AddParsedSubObject(__BuildControlform1());
            __parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The base call comes first, then the string resource for literal text is registered, the
        /// tree is built and file dependencies are added. ValidateInput comes last and turns on
        /// checks for later reads of form, query string and cookies.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            Request.ValidateInput();
        }

        /// <summary>
        /// The value must stay the same between the request that renders view state and the
        /// postback that reads it.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -320597517;
        }

        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
