/*
 * Builds the controls of a FormView insert template for a workflow node and moves data between
 * them and the data source. The entry point, __BuildControl__control169, receives the template
 * container and calls one builder per control in page order, putting literal HTML between them.
 * Many builders attach a DataBinding handler, and each handler copies one field of the current
 * data item into its control when the container binds. On postback, __ExtractValues__control169
 * finds the same controls by ID and collects their values into an ordered dictionary keyed by
 * field name, for the Insert command raised by btnSave.
 */
using ASP;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WebOA;

namespace ASP
{
	public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
	{
        /// <summary>
        /// Fills the hidden field built by __BuildControl__control176 from the record's RuleWrite
        /// field when the container binds. Convert.ToString turns a DBNull field into an empty
        /// string. With no data item, the field keeps its current value.
        /// </summary>
        public void __DataBinding__control176(object sender, EventArgs e)
        {
            HiddenField target = (HiddenField)sender;
            // BindingContainer is cast to FormView, so this handler throws InvalidCastException if
            // the control is placed in any other kind of binding container; every DataBinding
            // handler below does the same cast.
            FormView _FVB = (FormView)(target.BindingContainer);
            // Eval is reached only when the current data item is non-null, so an insert form with
            // no record leaves the control's defaults as they are; the later handlers use the same
            // guard.
            if (Page.GetDataItem() != null)
                target.Value = Convert.ToString(Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the ibtWrite image button, which works only in the browser: its click opens a
        /// user picker and never posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton __BuildControl__control177()
        {
            ImageButton __ctrl = new ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite";
            // View state is off because the button carries no server-side state to keep between
            // requests.
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // A static client ID means the rendered id is exactly "ibtWrite", so the string
            // replacements in the click script yield "hdfWrite" and "tbxWrite"; renaming this ID
            // breaks that pairing.
            __ctrl.ClientIDMode = ClientIDMode.Static;
            // Calls parent.popup with the frame's own window, the picker title, the relative
            // SelectUser.aspx path and the ids of the hidden field and text box to fill; "return
            // false" cancels the postback the image button would otherwise cause.
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择办理人员\',\'../../../Common/SelectUser.aspx\',[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrite\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the cbxJoint checkbox, labelled "会签", whose checked state is loaded from and
        /// saved to the Joint field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control178()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxJoint";
            __ctrl.Text = "会签";
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control178);
            return __ctrl;
        }
        
        public void __DataBinding__control178(object sender, EventArgs e)
        {
            CheckBox target = (CheckBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // The direct (bool) cast throws InvalidCastException if Joint comes back as DBNull or
            // as any non-boolean type.
            if (Page.GetDataItem() != null)
                target.Checked = ((bool)(Eval("Joint")));
        }
        
        /// <summary>
        /// First flow-mode item, value "0", preselected so the list always has a selection on a new
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control181()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "0";
            __ctrl.Text = "顺序执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Second flow-mode item, value "1"; these two values are the only ones the Priority field
        /// can be bound to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control182()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "跳转执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two items in order, so index 0 is "0" and index 1 is "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(ListItemCollection __ctrl)
        {
            ListItem __ctrl1 = this.__BuildControl__control181();
            __ctrl.Add(__ctrl1);
            ListItem __ctrl2 = this.__BuildControl__control182();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the lbxPriority0 list box that edits the Priority field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListBox __BuildControl__control179()
        {
            ListBox __ctrl = new ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxPriority0";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            // Items are added before the DataBinding handler is attached, so the list is already
            // filled when SelectedValue is set from data.
            this.__BuildControl__control180(__ctrl.Items);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control179);
            return __ctrl;
        }
        
        public void __DataBinding__control179(object sender, EventArgs e)
        {
            ListBox target = (ListBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // A Priority of 1 becomes "1" and selects the second item; a value matching neither
            // item makes the SelectedValue setter throw ArgumentOutOfRangeException.
            if (Page.GetDataItem() != null)
                target.SelectedValue = Convert.ToString(Eval("Priority"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Static first item of lbxTarget: empty value, preselected, labelled as going to the next
        /// node.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control185()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "";
            __ctrl.Selected = true;
            __ctrl.Text = "*转到下一节点";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(ListItemCollection __ctrl)
        {
            ListItem __ctrl1 = this.__BuildControl__control185();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds lbxTarget, a multi-select list of nodes whose items come from a code lookup
        /// rather than from the record.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListBox __BuildControl__control183()
        {
            ListBox __ctrl = new ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxTarget";
            // AppendDataBoundItems keeps the static empty-valued item at the top, with data-bound
            // items added after it; without it, binding would discard that item.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            // Each bound row must expose Name for the text and Code for the value.
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            // The five-node limit appears only in this tooltip text.
            __ctrl.ToolTip = "最多选择5个节点";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(64D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control184(__ctrl.Items);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control183);
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the other handlers, this one skips the data-item check and always sets
        /// DataSource, so the list is refilled on every bind of its container.
        /// </summary>
        public void __DataBinding__control183(object sender, EventArgs e)
        {
            ListBox target = (ListBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // Looks up codes of the "WebOA_AffairKind" set for the kind selected in the page's
            // ddlKind; an empty selection falls back to "0000". For example, ddlKind at "0203"
            // queries "0203", while no selection queries "0000".
            target.DataSource = WebOA.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue == "" ? "0000" : ddlKind.SelectedValue);
        }
        
        /// <summary>
        /// Builds tbxUrl, the text box for the Url field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control186()
        {
            TextBox __ctrl = new TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxUrl";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(89D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control186);
            return __ctrl;
        }
        
        public void __DataBinding__control186(object sender, EventArgs e)
        {
            TextBox target = (TextBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // A DBNull Url becomes an empty string, so the box shows blank rather than failing.
            if (Page.GetDataItem() != null)
                target.Text = Convert.ToString(Eval("Url"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds tbxOrderNo, the free-text box for the OrderNo field; this code does no numeric
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control187()
        {
            TextBox __ctrl = new TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control187);
            return __ctrl;
        }
        
        public void __DataBinding__control187(object sender, EventArgs e)
        {
            TextBox target = (TextBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // OrderNo is formatted with the current culture, so a non-integer value would render
            // with that culture's decimal separator.
            if (Page.GetDataItem() != null)
                target.Text = Convert.ToString(Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Attachment-rule item "-1", preselected so a new node starts with no attachments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control190()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "-1";
            __ctrl.Text = "不传附件";
            return __ctrl;
        }
        
        /// <summary>
        /// Attachment-rule item "0": attachments are allowed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control191()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "可传附件";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control192()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "必传附件";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control193()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "2";
            __ctrl.Text = "传2个附件";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control194()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "3";
            __ctrl.Text = "传3个附件";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control195()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "4";
            __ctrl.Text = "传4个附件";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control196()
        {
            ListItem __ctrl = new ListItem();
            __ctrl.Value = "5";
            __ctrl.Text = "传5个附件";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the seven attachment-rule items in ascending value order, from "-1" to "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(ListItemCollection __ctrl)
        {
            ListItem __ctrl1 = this.__BuildControl__control190();
            __ctrl.Add(__ctrl1);
            ListItem __ctrl2 = this.__BuildControl__control191();
            __ctrl.Add(__ctrl2);
            ListItem __ctrl3 = this.__BuildControl__control192();
            __ctrl.Add(__ctrl3);
            ListItem __ctrl4 = this.__BuildControl__control193();
            __ctrl.Add(__ctrl4);
            ListItem __ctrl5 = this.__BuildControl__control194();
            __ctrl.Add(__ctrl5);
            ListItem __ctrl6 = this.__BuildControl__control195();
            __ctrl.Add(__ctrl6);
            ListItem __ctrl7 = this.__BuildControl__control196();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Builds ddlRuleModify, a drop-down that edits the RuleModify field using the seven items
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControl__control188()
        {
            DropDownList __ctrl = new DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlRuleModify";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control189(__ctrl.Items);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control188);
            return __ctrl;
        }
        
        public void __DataBinding__control188(object sender, EventArgs e)
        {
            DropDownList target = (DropDownList)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // A RuleModify of 3 becomes "3" and selects "传3个附件". A value outside -1 to 5 makes the
            // SelectedValue setter throw ArgumentOutOfRangeException.
            if (Page.GetDataItem() != null)
                target.SelectedValue = Convert.ToString(Eval("RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds cbxRuleRead; its label is "返回终止" but it reads and writes the RuleRead field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control197()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleRead";
            __ctrl.Text = "返回终止";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(13D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control197);
            // Removing the handler before adding it ensures cbxCensor_Init is subscribed only
            // once. The same shared Init handler is attached to cbxRuleModifyText, cbxTotal and
            // cbxCensor.
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        public void __DataBinding__control197(object sender, EventArgs e)
        {
            CheckBox target = (CheckBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // Same cast rule as cbxJoint: a DBNull or non-boolean RuleRead throws.
            if (Page.GetDataItem() != null)
                target.Checked = ((bool)(Eval("RuleRead")));
        }
        
        /// <summary>
        /// Builds cbxRuleModifyText, labelled "打印表单", which is bound to the RuleModifyText field as
        /// a boolean.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control198()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleModifyText";
            __ctrl.Text = "打印表单";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(13D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control198);
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        public void __DataBinding__control198(object sender, EventArgs e)
        {
            CheckBox target = (CheckBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // RuleModifyText must be a real boolean here despite its name; a string value would
            // make the cast throw.
            if (Page.GetDataItem() != null)
                target.Checked = ((bool)(Eval("RuleModifyText")));
        }
        
        /// <summary>
        /// Builds cbxTotal, labelled "即时提醒", which is bound to the Total field and shares the
        /// cbxCensor_Init handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control199()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxTotal";
            __ctrl.Text = "即时提醒";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(13D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control199);
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        public void __DataBinding__control199(object sender, EventArgs e)
        {
            CheckBox target = (CheckBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            if (Page.GetDataItem() != null)
                target.Checked = ((bool)(Eval("Total")));
        }
        
        /// <summary>
        /// Builds fupImage for the stamp image; it has no DataBinding handler, and
        /// __ExtractValues__control169 does not read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FileUpload __BuildControl__control200()
        {
            FileUpload __ctrl = new FileUpload();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fupImage";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Accept", "image/*");
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the red cbxImageEmpty checkbox labelled "清除"; it is not bound and not extracted
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control201()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxImageEmpty";
            __ctrl.Text = "清除";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds tbxComment, a short 30-pixel multi-line box for the Comment field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control202()
        {
            TextBox __ctrl = new TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxComment";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(89D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control202);
            return __ctrl;
        }
        
        public void __DataBinding__control202(object sender, EventArgs e)
        {
            TextBox target = (TextBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // A missing data item leaves the box empty on an insert form.
            if (Page.GetDataItem() != null)
                target.Text = Convert.ToString(Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds tbxScript, a tall 140-pixel multi-line box for the Script field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control203()
        {
            TextBox __ctrl = new TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxScript";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(89D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control203);
            return __ctrl;
        }
        
        public void __DataBinding__control203(object sender, EventArgs e)
        {
            TextBox target = (TextBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // Script text is copied as it is; no escaping or checking takes place here.
            if (Page.GetDataItem() != null)
                target.Text = Convert.ToString(Eval("Script"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds cbxCensor, labelled "节点生效", with its text to the left of the box; it shares
        /// cbxCensor_Init with three other checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control204()
        {
            CheckBox __ctrl = new CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor";
            __ctrl.Text = "节点生效";
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            __ctrl.DataBinding += new EventHandler(this.__DataBinding__control204);
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        public void __DataBinding__control204(object sender, EventArgs e)
        {
            CheckBox target = (CheckBox)sender;
            FormView _FVB = (FormView)(target.BindingContainer);
            // Censor must be a boolean; DBNull throws on the cast.
            if (Page.GetDataItem() != null)
                target.Checked = ((bool)(Eval("Censor")));
        }
        
        /// <summary>
        /// Builds btnSave, which submits the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Button __BuildControl__control205()
        {
            Button __ctrl = new Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            // Validation runs before the command, so the RequiredFieldValidator built by
            // __BuildControl__control171 can block the save.
            __ctrl.CausesValidation = true;
            // The Insert command name makes the FormView run its insert, which uses the values
            // gathered by __ExtractValues__control169.
            __ctrl.CommandName = "Insert";
            __ctrl.Text = " 保 存 ";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the template container in page order: each builder's control and the literal HTML
        /// around it are added through IParserAccessor, so the rendered order matches the order of
        /// these calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds a literal control from the page's resource block, at the given offset and
            // length, holding the template's opening markup.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(172282, 317, false));
            TextBox __ctrl1 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl1);
            // Whitespace and HTML fragments are separate literal controls, so moving a control
            // means moving its neighbouring literals too.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            RequiredFieldValidator __ctrl2 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>管理人员\r\n                        "));
            TextBox __ctrl3 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            HiddenField __ctrl4 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            ImageButton __ctrl5 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>办理人员\r\n                        "));
            TextBox __ctrl6 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            HiddenField __ctrl7 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            ImageButton __ctrl8 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                        "));
            CheckBox __ctrl9 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>流转方式\r\n                        "));
            ListBox __ctrl10 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            ListBox __ctrl11 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>跳转条件\r\n                        "));
            TextBox __ctrl12 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>执行序号\r\n                        "));
            TextBox __ctrl13 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            DropDownList __ctrl14 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            CheckBox __ctrl15 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            CheckBox __ctrl16 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            CheckBox __ctrl17 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <li>印章图片\r\n                        "));
            FileUpload __ctrl18 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            CheckBox __ctrl19 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>提示信息\r\n                        "));
            TextBox __ctrl20 = this.__BuildControl__control202();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>脚本代码\r\n                        "));
            TextBox __ctrl21 = this.__BuildControl__control203();
            __parser.AddParsedSubObject(__ctrl21);
            // A second resource-based literal adds the markup between the script box and the
            // cbxCensor checkbox.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(172599, 373, false));
            CheckBox __ctrl22 = this.__BuildControl__control204();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                    <dt>"));
            Button __ctrl23 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(__ctrl23);
            // The closing literal ends the definition list opened in the markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                    <dd></dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Reads the inserted values back from the container on postback. Each control is looked up
        /// by its ID, so renaming an ID in a builder silently drops that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control169(System.Web.UI.Control __container)
        {
            TextBox tbxName = ((TextBox)(__container.FindControl("tbxName")));
            TextBox tbxManage = ((TextBox)(__container.FindControl("tbxManage")));
            HiddenField hdfManage = ((HiddenField)(__container.FindControl("hdfManage")));
            TextBox tbxWrite = ((TextBox)(__container.FindControl("tbxWrite")));
            HiddenField hdfWrite = ((HiddenField)(__container.FindControl("hdfWrite")));
            CheckBox cbxJoint = ((CheckBox)(__container.FindControl("cbxJoint")));
            ListBox lbxPriority0 = ((ListBox)(__container.FindControl("lbxPriority0")));
            TextBox tbxUrl = ((TextBox)(__container.FindControl("tbxUrl")));
            TextBox tbxOrderNo = ((TextBox)(__container.FindControl("tbxOrderNo")));
            DropDownList ddlRuleModify = ((DropDownList)(__container.FindControl("ddlRuleModify")));
            CheckBox cbxRuleRead = ((CheckBox)(__container.FindControl("cbxRuleRead")));
            CheckBox cbxRuleModifyText = ((CheckBox)(__container.FindControl("cbxRuleModifyText")));
            CheckBox cbxTotal = ((CheckBox)(__container.FindControl("cbxTotal")));
            TextBox tbxComment = ((TextBox)(__container.FindControl("tbxComment")));
            TextBox tbxScript = ((TextBox)(__container.FindControl("tbxScript")));
            CheckBox cbxCensor = ((CheckBox)(__container.FindControl("cbxCensor")));
            // An OrderedDictionary keeps the keys in the order they are added, so field order
            // matches this method.
            System.Collections.Specialized.OrderedDictionary returnValue = new System.Collections.Specialized.OrderedDictionary();
            // Each key is written only when its control was found, so a missing control means a
            // missing key rather than a null value.
            if ((tbxName != null))
                returnValue["Name"] = tbxName.Text;
            if ((tbxManage != null))
                returnValue["RuleManageText"] = tbxManage.Text;
            if ((hdfManage != null))
                returnValue["RuleManage"] = hdfManage.Value;
            if ((tbxWrite != null))
                returnValue["RuleWriteText"] = tbxWrite.Text;
            if ((hdfWrite != null))
                returnValue["RuleWrite"] = hdfWrite.Value;
            if ((cbxJoint != null))
                returnValue["Joint"] = cbxJoint.Checked;
            if ((lbxPriority0 != null))
                returnValue["Priority"] = lbxPriority0.SelectedValue;
            if ((tbxUrl != null))
                returnValue["Url"] = tbxUrl.Text;
            if ((tbxOrderNo != null))
                returnValue["OrderNo"] = tbxOrderNo.Text;
            if ((ddlRuleModify != null))
                returnValue["RuleModify"] = ddlRuleModify.SelectedValue;
            if ((cbxRuleRead != null))
                returnValue["RuleRead"] = cbxRuleRead.Checked;
            if ((cbxRuleModifyText != null))
                returnValue["RuleModifyText"] = cbxRuleModifyText.Checked;
            if ((cbxTotal != null))
                returnValue["Total"] = cbxTotal.Checked;
            if ((tbxComment != null))
                returnValue["Comment"] = tbxComment.Text;
            if ((tbxScript != null))
                returnValue["Script"] = tbxScript.Text;
            if ((cbxCensor != null))
                returnValue["Censor"] = cbxCensor.Checked;
            // lbxTarget, fupImage and cbxImageEmpty are not read here, so their values reach the
            // insert only through other code.
            return returnValue;
        }
    }
}
