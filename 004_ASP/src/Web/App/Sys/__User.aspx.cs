/*
 * Builds the columns of a user-list grid in code: for each column a BuildXField method creates a
 * TemplateField whose edit, footer and item templates come from BuildXTemplate methods called per
 * row. Each template method adds one control, wrapped in whitespace literals, to the row
 * container. Bindable templates pair that method with an ExtractX method, which finds the control
 * by its fixed ID and returns its value in an OrderedDictionary keyed by the data field name for
 * two-way binding. Display and edit controls fill themselves in DataBinding handlers that read the
 * current row through Eval. Footer controls have no such handlers, and some hook Init handlers on
 * the page instead. The control IDs link builders, extractors and any lookup by ID, so a rename
 * must be made in all of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Web.App.Sys
{
    public partial class User
    {
    }

}

namespace ASP
{
    public partial class app_sys_user_aspx : Web.App.Sys.User, IRequiresSessionState, IHttpHandler
    {
        // Full name column

        private TextBox BuildTrueNameEditTextBox()
        {
            // TemplateControl ties the new control to this page, and ApplyStyleSheetSkin applies
            // the page theme's skin for its control type; every builder below starts with this
            // same pair.
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            // ExtractTrueNameEditValues looks the box up by this ID, so renaming it here alone
            // would leave the extracted dictionary empty.
            textBox.ID = "TextBox1";
            textBox.Width = Unit.Percentage(95);
            ((IAttributeAccessor)textBox).SetAttribute("required", "");
            // The text is filled only when the row container is data-bound, through
            // BindTrueNameEditText.
            textBox.DataBinding += BindTrueNameEditText;
            return textBox;
        }

        /// <summary>
        /// DataBinding handler for the edit box. Page.GetDataItem gives the item of the current
        /// binding context, and Eval reads TrueName from it. A null item leaves the text as it is,
        /// and a DBNull value becomes an empty string through Convert.ToString.
        /// </summary>
        public void BindTrueNameEditText(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (Page.GetDataItem() != null)
                textBox.Text = Convert.ToString(Eval("TrueName"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Runs each time the edit template is instantiated; the whitespace literals only change
        /// the spacing of the rendered HTML.
        /// </summary>
        private void BuildTrueNameEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameEditTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Two-way binding extractor: a box holding "abc" yields one entry, TrueName = "abc". If no
        /// control with that ID is found, the dictionary stays empty and no TrueName value is
        /// passed on.
        /// </summary>
        public IOrderedDictionary ExtractTrueNameEditValues(Control container)
        {
            TextBox textBox = container.FindControl("TextBox1") as TextBox;
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null) values["TrueName"] = textBox.Text;
            return values;
        }

        /// <summary>
        /// The footer box uses its own ID and has no DataBinding handler, so it always starts
        /// empty.
        /// </summary>
        private TextBox BuildTrueNameFooterTextBox()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_TrueName";
            textBox.Width = Unit.Percentage(95);
            ((IAttributeAccessor)textBox).SetAttribute("required", "");
            // Removing before adding leaves exactly one subscription of tbx_TrueName_Init on this
            // instance; on a fresh box the removal does nothing.
            textBox.Init -= tbx_TrueName_Init;
            textBox.Init += tbx_TrueName_Init;
            return textBox;
        }

        private void BuildTrueNameFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameFooterTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// In display rows the name is a link whose click raises the container's "Select" command;
        /// CausesValidation false lets that postback run without the page validators.
        /// </summary>
        private LinkButton BuildTrueNameItemLinkButton()
        {
            LinkButton linkButton = new LinkButton();
            linkButton.TemplateControl = this;
            linkButton.ApplyStyleSheetSkin(this);
            linkButton.ID = "lbt_TrueName";
            linkButton.CausesValidation = false;
            linkButton.CommandName = "Select";
            linkButton.ToolTip = "单击选择当前行";
            linkButton.DataBinding += BindTrueNameItemText;
            return linkButton;
        }

        /// <summary>
        /// Same null-item guard and DBNull handling as BindTrueNameEditText, but the value goes
        /// into the link text.
        /// </summary>
        public void BindTrueNameItemText(object sender, EventArgs e)
        {
            LinkButton linkButton = (LinkButton)sender;
            if (Page.GetDataItem() != null)
                linkButton.Text = Convert.ToString(Eval("TrueName"), CultureInfo.CurrentCulture);
        }

        private void BuildTrueNameItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildTrueNameItemLinkButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads the link text back under TrueName, so display rows also report the name to two-way
        /// binding.
        /// </summary>
        public IOrderedDictionary ExtractTrueNameItemValues(Control container)
        {
            LinkButton linkButton = container.FindControl("lbt_TrueName") as LinkButton;
            OrderedDictionary values = new OrderedDictionary();
            if (linkButton != null) values["TrueName"] = linkButton.Text;
            return values;
        }

        /// <summary>
        /// 7% header width; together with the other headers set here (6, 6, 12 and 4) these shares
        /// add up to 35%.
        /// </summary>
        private void ApplyTrueNameHeaderStyle(TableItemStyle style)
        {
            style.Width = Unit.Percentage(7);
        }

        /// <summary>
        /// Edit and item templates are bindable, each a builder plus an extractor, while the footer
        /// is build-only; sort requests for this column carry TrueName.
        /// </summary>
        private TemplateField BuildTrueNameField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildTrueNameEditTemplate, ExtractTrueNameEditValues);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildTrueNameFooterTemplate);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildTrueNameItemTemplate, ExtractTrueNameItemValues);
            field.HeaderText = " 名称";
            field.SortExpression = "TrueName";
            ApplyTrueNameHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Account column

        private Label BuildUserNameEditLabel()
        {
            // The edit row shows the account as a Label, so an existing account can be seen but
            // not changed there.
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.DataBinding += BindUserNameEditText;
            return label;
        }

        /// <summary>
        /// Same null-item guard as the other binders; the Label shows UserName from the current
        /// row.
        /// </summary>
        public void BindUserNameEditText(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("UserName"), CultureInfo.CurrentCulture);
        }

        private void BuildUserNameEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            // The &nbsp; padding on both sides keeps the label text spaced like the neighbouring
            // inputs.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;"));
            // The &nbsp; literals on each side of this label come from BuildUserNameEditTemplate.
            parser.AddParsedSubObject(BuildUserNameEditLabel());
            parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                    "));
        }

        /// <summary>
        /// Returns the label's text under UserName, so an update still carries the account even
        /// though it cannot be edited.
        /// </summary>
        public IOrderedDictionary ExtractUserNameEditValues(Control container)
        {
            Label label = container.FindControl("Label5") as Label;
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) values["UserName"] = label.Text;
            return values;
        }

        private TextBox BuildUserNameFooterTextBox()
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_UserName";
            textBox.ToolTip = "用户帐号必须以字母或汉字开头，允许2-16字符，允许字母、汉字、数字及下划线";
            textBox.Width = Unit.Percentage(95);
            ((IAttributeAccessor)textBox).SetAttribute("pattern", "^[a-zA-Z\\u4e00-\\u9fa5][a-zA-Z0-9_\\u4e00-\\u9fa5]{1,15}$");
            ((IAttributeAccessor)textBox).SetAttribute("required", "");
            // Same remove-then-add pattern as the name footer, so tbx_UserName_Init is attached
            // once.
            textBox.Init -= tbx_UserName_Init;
            textBox.Init += tbx_UserName_Init;
            return textBox;
        }

        private void BuildUserNameFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameFooterTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private Label BuildUserNameItemLabel()
        {
            // Display-row label for the account, found again by ExtractUserNameItemValues through
            // the ID Label14.
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label14";
            label.DataBinding += BindUserNameItemText;
            return label;
        }

        public void BindUserNameItemText(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("UserName"), CultureInfo.CurrentCulture);
        }

        private void BuildUserNameItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildUserNameItemLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the displayed account under UserName, or an empty dictionary if Label14 is not
        /// in the container.
        /// </summary>
        public IOrderedDictionary ExtractUserNameItemValues(Control container)
        {
            Label label = container.FindControl("Label14") as Label;
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) values["UserName"] = label.Text;
            return values;
        }

        private void ApplyUserNameHeaderStyle(TableItemStyle style)
        {
            // The account header takes 6% of the width.
            style.Width = Unit.Percentage(6);
        }

        /// <summary>
        /// Built like the full-name column, but sort requests carry UserName.
        /// </summary>
        private TemplateField BuildUserNameField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildUserNameEditTemplate, ExtractUserNameEditValues);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildUserNameFooterTemplate);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildUserNameItemTemplate, ExtractUserNameItemValues);
            field.HeaderText = "账号";
            field.SortExpression = "UserName";
            ApplyUserNameHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Password column

        private TextBox BuildPasswordEditTextBox()
        {
            // No DataBinding handler, so the edit box opens empty instead of showing a stored
            // password.
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_Password";
            textBox.Width = Unit.Percentage(95);
            return textBox;
        }

        private void BuildPasswordEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildPasswordEditTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private TextBox BuildPasswordFooterTextBox()
        {
            // The footer box shares the ID tbx_Password with the edit box but is built by a
            // separate template.
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbx_Password";
            // A TabIndex of -1 takes the footer password box out of the keyboard tab order.
            textBox.TabIndex = -1;
            textBox.Width = Unit.Percentage(95);
            return textBox;
        }

        private void BuildPasswordFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildPasswordFooterTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private void ApplyPasswordHeaderStyle(TableItemStyle style)
        {
            // The header text is not bold and takes 6% of the width.
            style.Font.Bold = false;
            style.Width = Unit.Percentage(6);
        }

        /// <summary>
        /// The edit template gets a null extractor, so two-way binding collects no Password value
        /// and typed text stays only in the tbx_Password box. With no ItemTemplate, display rows
        /// show an empty cell, and with no SortExpression the column cannot be sorted.
        /// </summary>
        private TemplateField BuildPasswordField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildPasswordEditTemplate, null);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildPasswordFooterTemplate);
            field.HeaderText = "密码";
            ApplyPasswordHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Department column

        private DropDownList BuildKindEditDropDownList()
        {
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = Unit.Percentage(99);
            // AppendDataBoundItems keeps the blank item added next at the top when the code list
            // binds. Without it, binding would replace the items and drop that empty choice.
            list.AppendDataBoundItems = true;
            list.Items.Add(new ListItem());
            list.DataBinding += BindKindEditList;
            return list;
        }

        /// <summary>
        /// The data source can be set here because the list binds it only after raising
        /// DataBinding. The SelectedValue set before the items exist is held and applied once
        /// binding ends. It must then match a Code or the blank entry, otherwise the list throws
        /// ArgumentOutOfRangeException. A Kind of "" selects the blank item.
        /// </summary>
        public void BindKindEditList(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
            if (Page.GetDataItem() != null)
                list.SelectedValue = Convert.ToString(Eval("Kind"), CultureInfo.CurrentCulture);
        }

        private void BuildKindEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindEditDropDownList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the chosen Code under Kind; the blank entry gives an empty string.
        /// </summary>
        public IOrderedDictionary ExtractKindEditValues(Control container)
        {
            DropDownList list = container.FindControl("ddl_Kind") as DropDownList;
            OrderedDictionary values = new OrderedDictionary();
            if (list != null) values["Kind"] = list.SelectedValue;
            return values;
        }

        private DropDownList BuildKindFooterDropDownList()
        {
            // This footer list has no blank item and no AppendDataBoundItems, so after binding it
            // holds only the codes and starts on the first one.
            DropDownList list = new DropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = Unit.Percentage(99);
            list.DataBinding += BindKindFooterList;
            // Attaches ddl_Kind_Init once, the same way as the text-box footers.
            list.Init -= ddl_Kind_Init;
            list.Init += ddl_Kind_Init;
            return list;
        }

        /// <summary>
        /// Sets only the source; nothing is preselected in the footer list.
        /// </summary>
        public void BindKindFooterList(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList)sender;
            list.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }

        private void BuildKindFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindFooterDropDownList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private Label BuildKindItemLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label16";
            label.DataBinding += BindKindItemText;
            return label;
        }

        /// <summary>
        /// Display rows show KindName, while the edit list works with the Code in Kind.
        /// </summary>
        public void BindKindItemText(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (Page.GetDataItem() != null)
                label.Text = Convert.ToString(Eval("KindName"), CultureInfo.CurrentCulture);
        }

        private void BuildKindItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildKindItemLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reports the shown name under KindName, a different key from the edit extractor's Kind,
        /// so only edit rows return the code.
        /// </summary>
        public IOrderedDictionary ExtractKindItemValues(Control container)
        {
            Label label = container.FindControl("Label16") as Label;
            OrderedDictionary values = new OrderedDictionary();
            if (label != null) values["KindName"] = label.Text;
            return values;
        }

        private void ApplyKindFooterStyle(TableItemStyle style)
        {
            // The footer cell, which holds the department list, is left-aligned.
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void ApplyKindHeaderStyle(TableItemStyle style)
        {
            // The department header takes 12% of the width.
            style.Width = Unit.Percentage(12);
        }

        /// <summary>
        /// Sorting uses KindName, so rows are ordered by the shown department name rather than by
        /// its code.
        /// </summary>
        private TemplateField BuildKindField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildKindEditTemplate, ExtractKindEditValues);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildKindFooterTemplate);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildKindItemTemplate, ExtractKindItemValues);
            field.HeaderText = "所属部门";
            field.SortExpression = "KindName";
            ApplyKindFooterStyle(field.FooterStyle);
            ApplyKindHeaderStyle(field.HeaderStyle);
            return field;
        }

        // Supervisor column

        private CheckBox BuildDirectorEditCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "CheckBox2";
            checkBox.DataBinding += BindDirectorEditChecked;
            return checkBox;
        }

        /// <summary>
        /// The cast needs Director to be a boolean; a DBNull value makes it throw
        /// InvalidCastException during binding.
        /// </summary>
        public void BindDirectorEditChecked(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (Page.GetDataItem() != null)
                checkBox.Checked = (bool)Eval("Director");
        }

        private void BuildDirectorEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorEditCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns Checked as a bool under Director, or an empty dictionary if CheckBox2 is not
        /// found.
        /// </summary>
        public IOrderedDictionary ExtractDirectorEditValues(Control container)
        {
            CheckBox checkBox = container.FindControl("CheckBox2") as CheckBox;
            OrderedDictionary values = new OrderedDictionary();
            if (checkBox != null) values["Director"] = checkBox.Checked;
            return values;
        }

        private CheckBox BuildDirectorFooterCheckBox()
        {
            // No binding and no Init handler, so the footer checkbox always starts unchecked.
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "cbx_Director";
            return checkBox;
        }

        private void BuildDirectorFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorFooterCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private CheckBox BuildDirectorItemCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "CheckBox3";
            // Disabled, so in display rows the box only shows the stored flag and cannot be
            // toggled.
            checkBox.Enabled = false;
            checkBox.DataBinding += BindDirectorItemChecked;
            return checkBox;
        }

        /// <summary>
        /// Same cast rule as BindDirectorEditChecked: a non-boolean Director fails the binding.
        /// </summary>
        public void BindDirectorItemChecked(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (Page.GetDataItem() != null)
                checkBox.Checked = (bool)Eval("Director");
        }

        private void BuildDirectorItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(BuildDirectorItemCheckBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads the disabled box back under Director for display rows.
        /// </summary>
        public IOrderedDictionary ExtractDirectorItemValues(Control container)
        {
            CheckBox checkBox = container.FindControl("CheckBox3") as CheckBox;
            OrderedDictionary values = new OrderedDictionary();
            if (checkBox != null) values["Director"] = checkBox.Checked;
            return values;
        }

        private void ApplyDirectorColumnWidth(TableItemStyle style)
        {
            // The supervisor column takes 4% of the width, the narrowest share set here.
            style.Width = Unit.Percentage(4);
        }

        private void ApplyDirectorItemAlign(TableItemStyle style)
        {
            // Centres item cells so the checkbox sits in the middle of its narrow column.
            style.HorizontalAlign = HorizontalAlign.Center;
        }

        private void ApplyDirectorFooterAlign(TableItemStyle style)
        {
            // Centres the footer cell in the same way as the item cells.
            style.HorizontalAlign = HorizontalAlign.Center;
        }
    }
}
