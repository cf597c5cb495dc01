/*
 * Builds three modal FormView popups and two SqlDataSources for the Kind page, and provides the
 * helpers that fill them. fmvFlow takes its templates from builder methods defined elsewhere in
 * the class, and its events are wired to handlers on Kind. fmvForm and fmvReport each edit one
 * WebOA_AffairKind row, chosen by ddlKind's SelectedValue. Their templates append HTML literals
 * and controls in render order. Bound labels and textboxes fill their Text during data binding,
 * and the extract methods read them back by ID. On a Save click, the FormView passes those values
 * to its data source's UpdateCommand, with the key going into original_Code.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        [DebuggerNonUserCode]
        private FormView __BuildControlfmvFlow()
        {
            // The field is assigned before configuration, so the page's fmvFlow field is the same
            // instance that the handlers below receive as sender.
            FormView formView = new FormView();
            fmvFlow = formView;
            formView.ApplyStyleSheetSkin(this);
            formView.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control130, __ExtractValues__control130);
            formView.InsertItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control169, __ExtractValues__control169);
            formView.ID = "fmvFlow";
            formView.DataKeyNames = new string[] { "Code" };
            formView.DataSourceID = "sdsFlow";
            // The popup opens in insert mode; the edit template applies only after the FormView is
            // switched to Edit.
            formView.DefaultMode = FormViewMode.Insert;
            formView.Width = Unit.Pixel(600);
            formView.ClientIDMode = ClientIDMode.Static;
            formView.CellPadding = 0;
            formView.CssClass = "modalPopup";
            ((IAttributeAccessor)formView).SetAttribute("Style", "margin-left:-300px;margin-top:-250px;");
            // After a delete or update the handlers call RefreshParent with the row key; after an
            // insert they rebind gvFlow.
            formView.ItemDeleted += fmvFlow_ItemDeleted;
            formView.ItemInserting += fmvFlow_ItemInserting;
            formView.ItemUpdating += fmvFlow_ItemUpdating;
            formView.ItemInserted += fmvFlow_ItemInserted;
            formView.ItemUpdated += fmvFlow_ItemUpdated;
            return formView;
        }

        [DebuggerNonUserCode]
        private SqlDataSource __BuildControlsdsForm()
        {
            SqlDataSource dataSource = new SqlDataSource();
            sdsForm = dataSource;
            dataSource.ID = "sdsForm";
            // With format "original_{0}", the key field Code becomes the parameter original_Code,
            // which is the name the UPDATE's WHERE clause uses. Changing either one alone breaks
            // the match.
            dataSource.OldValuesParameterFormatString = "original_{0}";
            // @Code is filled from ddlKind.SelectedValue by CreateKindCodeParameter, so the form
            // shows the kind currently picked in that list.
            dataSource.SelectCommand = "SELECT [Code], [Name],[Memo], [RuleReadText], [RuleList], [RuleListText] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]";
            dataSource.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [Memo] = @Memo, RuleReadText = @RuleReadText, RuleList = @RuleList,RuleListText = @RuleListText WHERE [Code] = @original_Code";
            AddParameters(dataSource.DeleteParameters, "original_Code");
            // These names must match the @ placeholders in UpdateCommand. Their values come from
            // ExtractFormEditValues plus the data key.
            AddParameters(dataSource.UpdateParameters, "Memo", "RuleReadText", "RuleList", "RuleListText", "original_Code");
            dataSource.SelectParameters.Add(CreateKindCodeParameter());
            dataSource.ConnectionString = GetConnectionString();
            return dataSource;
        }

        [DebuggerNonUserCode]
        private FormView __BuildControlfmvForm()
        {
            FormView formView = new FormView();
            fmvForm = formView;
            formView.ApplyStyleSheetSkin(this);
            formView.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildFormEditTemplate, ExtractFormEditValues);
            formView.ID = "fmvForm";
            formView.DataKeyNames = new string[] { "Code" };
            // DefaultMode Edit, so the only template fmvForm needs is EditItemTemplate.
            formView.DefaultMode = FormViewMode.Edit;
            formView.Width = Unit.Pixel(754);
            formView.ClientIDMode = ClientIDMode.Static;
            formView.CellPadding = 0;
            formView.DataSourceID = "sdsForm";
            formView.Visible = false;
            formView.CssClass = "modalPopup";
            ((IAttributeAccessor)formView).SetAttribute("Style", "margin-left:-377px;margin-top:-250px;");
            return formView;
        }

        /// <summary>
        /// Each AddParsedSubObject call appends in render order. The literal fragments open and
        /// close tags around the controls between them, so reordering calls produces broken markup.
        /// </summary>
        private void BuildFormEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl id=\"modalPopupTitle\" class=\"modalPopupTitle\">\r\n                    <dt>设置表单："));
            parser.AddParsedSubObject(CreateBoundLabel("lblName", "Name"));
            // The close button hides the element with id fmvForm using jQuery. This works only
            // because ClientIDMode.Static keeps the client id exactly "fmvForm".
            parser.AddParsedSubObject(new LiteralControl("</dt>\r\n                    <dd class=\"modalPopupClose\" onclick=\"$('#fmvForm').hide();\"></dd>\r\n                </dl>\r\n                "));

            TextBox memo = CreateBoundTextBox("tbxMemo", "Memo");
            // A static client id keeps the rendered id "tbxMemo" regardless of the naming
            // container.
            memo.ClientIDMode = ClientIDMode.Static;
            memo.TextMode = TextBoxMode.MultiLine;
            memo.Width = new Unit(99.8f, UnitType.Percentage);
            memo.Height = Unit.Pixel(320);
            parser.AddParsedSubObject(memo);

            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                       &nbsp;字段名称&nbsp;<br />\r\n                       &nbsp;['A','B']&nbsp;\r\n                    </dt>\r\n                    <dt class=\"pct90\">     \r\n                         "));

            TextBox ruleReadText = CreateBoundTextBox("tbxRuleReadText", "RuleReadText");
            ruleReadText.ClientIDMode = ClientIDMode.Static;
            ruleReadText.TextMode = TextBoxMode.MultiLine;
            ruleReadText.Width = Unit.Percentage(100);
            ruleReadText.Height = Unit.Pixel(30);
            parser.AddParsedSubObject(ruleReadText);

            parser.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                </dl>                        \r\n                <div class=\"clear tip\">\r\n                    "));
            // The braces here are literal display text in a Literal; the string is never passed to
            // string.Format.
            parser.AddParsedSubObject(CreateTip("<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}整数，{3}日期，{4}选填日期，{5}日期时间，{6}系统编号，{7}图片；自动填写 {8}姓名，{9}部门。"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                </div>\r\n                <ul class=\"ul\">\r\n                    <li class=\"li\">\r\n                        自动编号 "));

            // tbxRuleList and tbxRuleListText keep the default ClientIDMode, so their rendered ids
            // include the container's prefix.
            TextBox ruleList = CreateBoundTextBox("tbxRuleList", "RuleList");
            ruleList.Width = Unit.Percentage(40);
            ruleList.CssClass = "border";
            parser.AddParsedSubObject(ruleList);

            parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                        编号前缀 "));

            TextBox ruleListText = CreateBoundTextBox("tbxRuleListText", "RuleListText");
            ruleListText.CssClass = "border";
            ruleListText.Width = Unit.Percentage(40);
            parser.AddParsedSubObject(ruleListText);

            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li class=\"form_foot aligncenter\">\r\n                        "));
            parser.AddParsedSubObject(CreateSaveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }

        /// <summary>
        /// Keys are the database field names the FormView hands to sdsForm as new values. A control
        /// that is not found leaves its key out of the dictionary instead of adding an empty value.
        /// </summary>
        public IOrderedDictionary ExtractFormEditValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            CopyText(container, "lblName", "Name", values);
            CopyText(container, "tbxMemo", "Memo", values);
            CopyText(container, "tbxRuleReadText", "RuleReadText", values);
            CopyText(container, "tbxRuleList", "RuleList", values);
            CopyText(container, "tbxRuleListText", "RuleListText", values);
            return values;
        }

        [DebuggerNonUserCode]
        private SqlDataSource __BuildControlsdsReport()
        {
            SqlDataSource dataSource = new SqlDataSource();
            sdsReport = dataSource;
            dataSource.ID = "sdsReport";
            dataSource.OldValuesParameterFormatString = "original_{0}";
            dataSource.SelectCommand = "SELECT [Code], [Name],[tplReport] FROM [WebOA_AffairKind] WHERE Code = @Code ORDER BY [Code]";
            // Only tplReport is written; Name is shown in the title label but never updated.
            dataSource.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [tplReport] = @tplReport WHERE [Code] = @original_Code";
            AddParameters(dataSource.UpdateParameters, "tplReport", "original_Code");
            dataSource.SelectParameters.Add(CreateKindCodeParameter());
            dataSource.ConnectionString = GetConnectionString();
            return dataSource;
        }

        [DebuggerNonUserCode]
        private FormView __BuildControlfmvReport()
        {
            FormView formView = new FormView();
            fmvReport = formView;
            formView.ApplyStyleSheetSkin(this);
            formView.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildReportEditTemplate, ExtractReportEditValues);
            formView.ID = "fmvReport";
            formView.DataKeyNames = new string[] { "Code" };
            formView.DefaultMode = FormViewMode.Edit;
            formView.Width = Unit.Pixel(754);
            formView.ClientIDMode = ClientIDMode.Static;
            formView.CellPadding = 0;
            formView.DataSourceID = "sdsReport";
            formView.Visible = false;
            formView.CssClass = "modalPopup";
            ((IAttributeAccessor)formView).SetAttribute("Style", "margin-left:-377px;margin-top:-250px;");
            return formView;
        }

        private void BuildReportEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                <dl id=\"modalPopupTitle\" class=\"modalPopupTitle\">\r\n                    <dt>设置报表："));
            parser.AddParsedSubObject(CreateBoundLabel("lblName", "Name"));
            parser.AddParsedSubObject(new LiteralControl("</dt>\r\n                    <dd class=\"modalPopupClose\" onclick=\"$('#fmvReport').hide();\"></dd>\r\n                </dl>\r\n                "));

            TextBox report = CreateBoundTextBox("tbxReport", "tplReport");
            report.ClientIDMode = ClientIDMode.Static;
            report.TextMode = TextBoxMode.MultiLine;
            report.Width = new Unit(99.8f, UnitType.Percentage);
            // This is the same layout as the memo box, but 420px tall to fit a report template.
            report.Height = Unit.Pixel(420);
            parser.AddParsedSubObject(report);

            parser.AddParsedSubObject(new LiteralControl("                \r\n                <div class=\"clear tip\">\r\n                    "));
            parser.AddParsedSubObject(CreateTip("<b>报表生成规则：</b>{n}——显示第n项数据"));
            parser.AddParsedSubObject(new LiteralControl("\r\n                </div>\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_foot aligncenter\">\r\n                        "));
            parser.AddParsedSubObject(CreateSaveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }

        public IOrderedDictionary ExtractReportEditValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            CopyText(container, "lblName", "Name", values);
            CopyText(container, "tbxReport", "tplReport", values);
            return values;
        }

        /// <summary>
        /// Each parameter gets a name only, with no type or default. Its value is supplied when the
        /// command runs, from the FormView's values or keys.
        /// </summary>
        private static void AddParameters(ParameterCollection parameters, params string[] names)
        {
            foreach (string name in names)
            {
                parameters.Add(new Parameter { Name = name });
            }
        }

        private static ControlParameter CreateKindCodeParameter()
        {
            ControlParameter parameter = new ControlParameter();
            parameter.ControlID = "ddlKind";
            parameter.Name = "Code";
            parameter.PropertyName = "SelectedValue";
            return parameter;
        }

        /// <summary>
        /// The "ConnWebOA" entry is looked up once, when the data source is built.
        /// </summary>
        private static string GetConnectionString()
        {
            return Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), CultureInfo.CurrentCulture);
        }

        private Label CreateBoundLabel(string id, string field)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            // The lambda captures field, so each control evaluates its own column when the
            // template container is data-bound.
            label.DataBinding += (sender, e) => BindText((ITextControl)sender, field);
            return label;
        }

        private TextBox CreateBoundTextBox(string id, string field)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.DataBinding += (sender, e) => BindText((ITextControl)sender, field);
            return textBox;
        }

        /// <summary>
        /// If there is no current data item, Text keeps whatever it already had. Otherwise Eval
        /// reads the column, and null or DBNull becomes an empty string through Convert.ToString.
        /// </summary>
        private void BindText(ITextControl control, string field)
        {
            if (Page.GetDataItem() != null)
            {
                control.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            }
        }

        private Literal CreateTip(string text)
        {
            Literal literal = new Literal();
            literal.TemplateControl = this;
            // Both templates use the ID ltlTip. This is allowed because each template is
            // instantiated inside its own FormView container.
            literal.ID = "ltlTip";
            literal.Text = text;
            return literal;
        }

        private Button CreateSaveButton()
        {
            Button button = new Button();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            // With CausesValidation false, no page validators run before the save. CommandName
            // "Update" makes the FormView collect values through the extract method and call the
            // data source's Update.
            button.CausesValidation = false;
            button.CommandName = "Update";
            button.Text = " 保 存 ";
            return button;
        }

        private static void CopyText(Control container, string controlId, string field, IOrderedDictionary values)
        {
            // If the control is missing, the null result passes the cast, and the field is
            // skipped. If the control is found but does not implement ITextControl, the cast
            // throws InvalidCastException.
            ITextControl control = (ITextControl)container.FindControl(controlId);
            if (control != null)
            {
                values[field] = control.Text;
            }
        }
    }
}
