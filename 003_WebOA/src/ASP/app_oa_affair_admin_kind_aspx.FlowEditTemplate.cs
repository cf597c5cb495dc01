/*
 * Builds the controls of a FormView edit template for one workflow node and moves the node's
 * fields into and out of them. The layout method appends literal markup and controls in render
 * order. Each builder creates one control, applies the page skin, sets its ID and fixed
 * properties, and usually hooks a data-binding handler. On DataBind each handler reads one field
 * of the current data item through Eval and copies it into its control. On update, the extract
 * method finds the same controls by ID and packs their values into an ordered dictionary keyed by
 * field name, so an ID and its FindControl lookup must change together.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// First option of the attachment rule list. It carries value -1 and is marked selected, so
        /// it is what shows when no data item overwrites the selection.
        /// </summary>
        private ListItem __BuildControl__control151()
        {
            ListItem item = new ListItem();
            // Only this item is pre-selected. The other six are created unselected, so a
            // DropDownList never starts with two selected items.
            item.Selected = true;
            item.Value = "-1";
            item.Text = "不传附件";
            return item;
        }

        /// <summary>
        /// The remaining options map the attachment rule to its stored value: 0, 1, then 2 to 5 for
        /// a fixed number of files. RuleModify in the data must be one of "-1" to "5".
        /// </summary>
        private ListItem __BuildControl__control152()
        {
            return new ListItem { Value = "0", Text = "可传附件" };
        }

        private ListItem __BuildControl__control153()
        {
            return new ListItem { Value = "1", Text = "必传附件" };
        }

        private ListItem __BuildControl__control154()
        {
            return new ListItem { Value = "2", Text = "传2个附件" };
        }

        private ListItem __BuildControl__control155()
        {
            return new ListItem { Value = "3", Text = "传3个附件" };
        }

        private ListItem __BuildControl__control156()
        {
            return new ListItem { Value = "4", Text = "传4个附件" };
        }

        private ListItem __BuildControl__control157()
        {
            return new ListItem { Value = "5", Text = "传5个附件" };
        }

        /// <summary>
        /// Adds the seven options in display order, -1 first and 5 last. The order of the Add calls
        /// is the order the user sees.
        /// </summary>
        private void __BuildControl__control150(ListItemCollection items)
        {
            items.Add(__BuildControl__control151());
            items.Add(__BuildControl__control152());
            items.Add(__BuildControl__control153());
            items.Add(__BuildControl__control154());
            items.Add(__BuildControl__control155());
            items.Add(__BuildControl__control156());
            items.Add(__BuildControl__control157());
        }

        /// <summary>
        /// Builds the attachment rule drop-down that is bound to the RuleModify field and read back
        /// into the same key.
        /// </summary>
        private DropDownList __BuildControl__control149()
        {
            DropDownList ddlRuleModify = new DropDownList();
            ddlRuleModify.TemplateControl = this;
            // The skin is applied before CssClass and Width are set, so these explicit values
            // override any the stylesheet theme supplies.
            ddlRuleModify.ApplyStyleSheetSkin(this);
            ddlRuleModify.ID = "ddlRuleModify";
            ddlRuleModify.CssClass = "border";
            ddlRuleModify.Width = Unit.Percentage(22);
            // The items are filled at build time, before data binding. The binding handler needs
            // them there, because it can only select a value that already exists in Items.
            __BuildControl__control150(ddlRuleModify.Items);
            ddlRuleModify.DataBinding += __DataBinding__control149;
            return ddlRuleModify;
        }

        /// <summary>
        /// Selects the stored RuleModify value. For example, a stored 3 becomes "3" and selects the
        /// "传3个附件" option. A value with no matching item makes SelectedValue throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void __DataBinding__control149(object sender, EventArgs e)
        {
            DropDownList ddlRuleModify = (DropDownList)sender;
            FormView container = (FormView)ddlRuleModify.BindingContainer;
            // The selection is set only when a data item is bound. Otherwise the default -1 item
            // stays selected.
            if (Page.GetDataItem() != null)
                ddlRuleModify.SelectedValue = Convert.ToString(Eval("RuleModify"), CultureInfo.CurrentCulture);
        }

        private CheckBox __BuildControl__control158()
        {
            CheckBox cbxRuleRead = new CheckBox();
            cbxRuleRead.TemplateControl = this;
            cbxRuleRead.ApplyStyleSheetSkin(this);
            cbxRuleRead.ID = "cbxRuleRead";
            cbxRuleRead.Text = "返回终止";
            cbxRuleRead.Width = Unit.Percentage(13);
            cbxRuleRead.DataBinding += __DataBinding__control158;
            return cbxRuleRead;
        }

        /// <summary>
        /// Copies RuleRead into the check box. The unboxing cast needs a boxed bool, so a DBNull
        /// field makes it throw InvalidCastException.
        /// </summary>
        public void __DataBinding__control158(object sender, EventArgs e)
        {
            CheckBox cbxRuleRead = (CheckBox)sender;
            FormView container = (FormView)cbxRuleRead.BindingContainer;
            if (Page.GetDataItem() != null)
                cbxRuleRead.Checked = (bool)Eval("RuleRead");
        }

        private CheckBox __BuildControl__control159()
        {
            CheckBox cbxRuleModifyText = new CheckBox();
            cbxRuleModifyText.TemplateControl = this;
            cbxRuleModifyText.ApplyStyleSheetSkin(this);
            cbxRuleModifyText.ID = "cbxRuleModifyText";
            cbxRuleModifyText.Text = "打印表单";
            cbxRuleModifyText.Width = Unit.Percentage(13);
            cbxRuleModifyText.DataBinding += __DataBinding__control159;
            return cbxRuleModifyText;
        }

        /// <summary>
        /// Same pattern for RuleModifyText: the field must hold a bool for the cast to succeed.
        /// </summary>
        public void __DataBinding__control159(object sender, EventArgs e)
        {
            CheckBox cbxRuleModifyText = (CheckBox)sender;
            FormView container = (FormView)cbxRuleModifyText.BindingContainer;
            if (Page.GetDataItem() != null)
                cbxRuleModifyText.Checked = (bool)Eval("RuleModifyText");
        }

        private CheckBox __BuildControl__control160()
        {
            CheckBox cbxTotal = new CheckBox();
            cbxTotal.TemplateControl = this;
            cbxTotal.ApplyStyleSheetSkin(this);
            cbxTotal.ID = "cbxTotal";
            cbxTotal.Text = "即时提醒 ";
            cbxTotal.Width = Unit.Percentage(13);
            cbxTotal.DataBinding += __DataBinding__control160;
            return cbxTotal;
        }

        /// <summary>
        /// Same pattern for the Total field. The caption text has a trailing space that is rendered
        /// as is.
        /// </summary>
        public void __DataBinding__control160(object sender, EventArgs e)
        {
            CheckBox cbxTotal = (CheckBox)sender;
            FormView container = (FormView)cbxTotal.BindingContainer;
            if (Page.GetDataItem() != null)
                cbxTotal.Checked = (bool)Eval("Total");
        }

        /// <summary>
        /// Builds the seal label. Its fixed text is added as a parsed literal child, and its color
        /// and hover script are set at binding time.
        /// </summary>
        private Label __BuildControl__control161()
        {
            Label lblImage = new Label();
            lblImage.TemplateControl = this;
            lblImage.ApplyStyleSheetSkin(this);
            lblImage.ID = "lblImage";
            ((IParserAccessor)lblImage).AddParsedSubObject(new LiteralControl("印章图片"));
            lblImage.DataBinding += __DataBinding__control161;
            return lblImage;
        }

        /// <summary>
        /// Runs without a data-item check, so it expects Eval to find ImageType and Code on every
        /// bind.
        /// </summary>
        public void __DataBinding__control161(object sender, EventArgs e)
        {
            Label lblImage = (Label)sender;
            FormView container = (FormView)lblImage.BindingContainer;
            // A non-DBNull ImageType marks a stored seal image: the label turns blue. Otherwise it
            // stays black.
            lblImage.ForeColor = Eval("ImageType") != (object)DBNull.Value ? Color.Blue : Color.Black;
            // For a stored image, the hover script asks the parent window to show an img whose
            // source is the seal handler queried by this record's Code. For example, Code 12 gives
            // "<img src=../Seal.ashx?code=12>". Without an image the attribute is set to an empty
            // string.
            string tip = Eval("ImageType") != (object)DBNull.Value
                ? string.Concat("parent.tip(window.frameElement.contentWindow, this, \"<img src=../Seal.ashx?code=", Eval("Code"), ">\")")
                : "";
            ((IAttributeAccessor)lblImage).SetAttribute("onmouseover", Convert.ToString(tip, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// File input for a new seal image. The Accept attribute limits the browser picker to image
        /// types. It has no binding handler, and the extract method does not read it.
        /// </summary>
        private FileUpload __BuildControl__control162()
        {
            FileUpload fupImage = new FileUpload();
            fupImage.TemplateControl = this;
            fupImage.ApplyStyleSheetSkin(this);
            fupImage.ID = "fupImage";
            ((IAttributeAccessor)fupImage).SetAttribute("Accept", "image/*");
            fupImage.Width = Unit.Percentage(80);
            return fupImage;
        }

        /// <summary>
        /// Red "clear" check box shown beside the seal upload. It has no binding handler and is not
        /// put in the extracted values.
        /// </summary>
        private CheckBox __BuildControl__control163()
        {
            CheckBox cbxImageEmpty = new CheckBox();
            cbxImageEmpty.TemplateControl = this;
            cbxImageEmpty.ApplyStyleSheetSkin(this);
            cbxImageEmpty.ID = "cbxImageEmpty";
            cbxImageEmpty.Text = "清除";
            cbxImageEmpty.ForeColor = Color.Red;
            cbxImageEmpty.Width = Unit.Percentage(8);
            return cbxImageEmpty;
        }

        /// <summary>
        /// Multi-line box for the node's prompt text, bound to Comment and read back under the same
        /// key.
        /// </summary>
        private TextBox __BuildControl__control164()
        {
            TextBox tbxComment = new TextBox();
            tbxComment.TemplateControl = this;
            tbxComment.ApplyStyleSheetSkin(this);
            tbxComment.ID = "tbxComment";
            tbxComment.CssClass = "border";
            tbxComment.Width = Unit.Percentage(89);
            tbxComment.Height = Unit.Pixel(30);
            tbxComment.TextMode = TextBoxMode.MultiLine;
            tbxComment.DataBinding += __DataBinding__control164;
            return tbxComment;
        }

        public void __DataBinding__control164(object sender, EventArgs e)
        {
            TextBox tbxComment = (TextBox)sender;
            FormView container = (FormView)tbxComment.BindingContainer;
            // Convert.ToString turns a DBNull Comment into an empty string, so no null check is
            // needed here, unlike the bool casts.
            if (Page.GetDataItem() != null)
                tbxComment.Text = Convert.ToString(Eval("Comment"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Taller multi-line box (140 px) for the node's script, bound to and extracted as Script.
        /// </summary>
        private TextBox __BuildControl__control165()
        {
            TextBox tbxScript = new TextBox();
            tbxScript.TemplateControl = this;
            tbxScript.ApplyStyleSheetSkin(this);
            tbxScript.ID = "tbxScript";
            tbxScript.CssClass = "border";
            tbxScript.Width = Unit.Percentage(89);
            tbxScript.Height = Unit.Pixel(140);
            tbxScript.TextMode = TextBoxMode.MultiLine;
            tbxScript.DataBinding += __DataBinding__control165;
            return tbxScript;
        }

        public void __DataBinding__control165(object sender, EventArgs e)
        {
            TextBox tbxScript = (TextBox)sender;
            FormView container = (FormView)tbxScript.BindingContainer;
            if (Page.GetDataItem() != null)
                tbxScript.Text = Convert.ToString(Eval("Script"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the "node active" check box bound to Censor. The label sits on the left of the
        /// box.
        /// </summary>
        private CheckBox __BuildControl__control166()
        {
            CheckBox cbxCensor = new CheckBox();
            cbxCensor.TemplateControl = this;
            cbxCensor.ApplyStyleSheetSkin(this);
            cbxCensor.ID = "cbxCensor";
            cbxCensor.Text = "节点生效";
            cbxCensor.TextAlign = TextAlign.Left;
            cbxCensor.DataBinding += __DataBinding__control166;
            // The handler is removed before it is added, so cbxCensor_Init is attached once even
            // if this builder runs again on the same instance. That Init handler decides whether
            // the box is enabled.
            cbxCensor.Init -= cbxCensor_Init;
            cbxCensor.Init += cbxCensor_Init;
            return cbxCensor;
        }

        public void __DataBinding__control166(object sender, EventArgs e)
        {
            CheckBox cbxCensor = (CheckBox)sender;
            FormView container = (FormView)cbxCensor.BindingContainer;
            // Censor must be a boxed bool. A DBNull value makes the cast throw.
            if (Page.GetDataItem() != null)
                cbxCensor.Checked = (bool)Eval("Censor");
        }

        /// <summary>
        /// Save button. Its CommandName "Update" makes the FormView run its update path, which
        /// calls the extract method below.
        /// </summary>
        private Button __BuildControl__control167()
        {
            Button btnSave = new Button();
            btnSave.TemplateControl = this;
            btnSave.ApplyStyleSheetSkin(this);
            btnSave.ID = "btnSave";
            // Validation runs first, so rfvName blocks the update while the node name is empty.
            btnSave.CausesValidation = true;
            btnSave.CommandName = "Update";
            btnSave.Text = " 保 存 ";
            return btnSave;
        }

        /// <summary>
        /// Delete link. CommandName "Delete" triggers the FormView delete command for the current
        /// node.
        /// </summary>
        private LinkButton __BuildControl__control168()
        {
            LinkButton lbtDelete = new LinkButton();
            lbtDelete.TemplateControl = this;
            lbtDelete.ApplyStyleSheetSkin(this);
            lbtDelete.ID = "lbtDelete";
            // Validation is skipped, so a node can be deleted even when its name box is empty.
            lbtDelete.CausesValidation = false;
            lbtDelete.CommandName = "Delete";
            lbtDelete.ForeColor = Color.Red;
            // The browser confirm returns false on cancel, and that stops the postback. The
            // command is raised only after the user agrees.
            lbtDelete.OnClientClick = "return confirm('您确定要删除当前节点吗？');";
            lbtDelete.Text = "删除节点";
            return lbtDelete;
        }

        /// <summary>
        /// Fills the template container with markup and controls. Each literal opens or closes list
        /// items and definition-list cells around the controls, so the Add order is the page
        /// layout.
        /// </summary>
        private void __BuildControl__control130(Control container)
        {
            // Controls are added through IParserAccessor.AddParsedSubObject, the same path parsed
            // markup uses, so they join the container's Controls in sequence.
            IParserAccessor parser = container;
            // Shared whitespace literal placed between neighboring controls inside one list item.
            const string indent = "\r\n                        ";
            // The opening block comes from a resource-based literal identified by offset and
            // length instead of an inline string.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(171592, 317, false));
            parser.AddParsedSubObject(__BuildControl__control131());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control132());
            // Each such literal closes the previous list item and opens the next with its caption,
            // so the controls after it render inside the new item.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>管理人员" + indent));
            parser.AddParsedSubObject(__BuildControl__control133());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control134());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control135());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>办理人员" + indent));
            parser.AddParsedSubObject(__BuildControl__control136());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control137());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(new LiteralControl("&nbsp;&nbsp;" + indent));
            parser.AddParsedSubObject(__BuildControl__control139());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>流转方式" + indent));
            parser.AddParsedSubObject(__BuildControl__control140());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>跳转条件" + indent));
            parser.AddParsedSubObject(__BuildControl__control147());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>执行序号" + indent));
            parser.AddParsedSubObject(__BuildControl__control148());
            parser.AddParsedSubObject(new LiteralControl(indent));
            // The attachment rule list and the three rule check boxes sit next to each other on
            // the execution-order line.
            parser.AddParsedSubObject(__BuildControl__control149());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control158());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control159());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control160());
            // Opens the seal list item that holds the label, the upload box and the clear box.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    <li>"));
            parser.AddParsedSubObject(__BuildControl__control161());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control162());
            parser.AddParsedSubObject(new LiteralControl(indent));
            parser.AddParsedSubObject(__BuildControl__control163());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>提示信息" + indent));
            parser.AddParsedSubObject(__BuildControl__control164());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li>脚本代码" + indent));
            parser.AddParsedSubObject(__BuildControl__control165());
            // Closing markup for the script item and the opening of the button area, taken from a
            // second resource-based literal.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(171909, 373, false));
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(new LiteralControl("</dt>\r\n                    <dt>"));
            parser.AddParsedSubObject(__BuildControl__control167());
            parser.AddParsedSubObject(new LiteralControl("</dt>\r\n                    <dd>"));
            parser.AddParsedSubObject(__BuildControl__control168());
            // Closes the last cell and the definition list, so the markup ends balanced.
            parser.AddParsedSubObject(new LiteralControl("</dd>\r\n                </dl>\r\n            "));
        }

        /// <summary>
        /// Collects the edited field values for the FormView update. Each control is looked up by
        /// the ID set in its builder, inside the given container.
        /// </summary>
        public IOrderedDictionary __ExtractValues__control130(Control container)
        {
            // A lookup returns null when no control with that ID exists in the container. Each
            // null is skipped below instead of raising an error.
            TextBox tbxName = (TextBox)container.FindControl("tbxName");
            TextBox tbxManage = (TextBox)container.FindControl("tbxManage");
            HiddenField hdfManage = (HiddenField)container.FindControl("hdfManage");
            TextBox tbxWrite = (TextBox)container.FindControl("tbxWrite");
            HiddenField hdfWrite = (HiddenField)container.FindControl("hdfWrite");
            CheckBox cbxJoint = (CheckBox)container.FindControl("cbxJoint");
            ListBox lbxPriority0 = (ListBox)container.FindControl("lbxPriority0");
            TextBox tbxUrl = (TextBox)container.FindControl("tbxUrl");
            TextBox tbxOrderNo = (TextBox)container.FindControl("tbxOrderNo");
            DropDownList ddlRuleModify = (DropDownList)container.FindControl("ddlRuleModify");
            CheckBox cbxRuleRead = (CheckBox)container.FindControl("cbxRuleRead");
            CheckBox cbxRuleModifyText = (CheckBox)container.FindControl("cbxRuleModifyText");
            CheckBox cbxTotal = (CheckBox)container.FindControl("cbxTotal");
            TextBox tbxComment = (TextBox)container.FindControl("tbxComment");
            TextBox tbxScript = (TextBox)container.FindControl("tbxScript");
            CheckBox cbxCensor = (CheckBox)container.FindControl("cbxCensor");

            // OrderedDictionary keeps the insertion order, so the fields are passed on in the
            // order assigned here.
            OrderedDictionary values = new OrderedDictionary();
            // A key is added only when its control was found. A field whose control is missing is
            // left out of the update values rather than sent as null.
            if (tbxName != null) values["Name"] = tbxName.Text;
            // Each visible text box yields the *Text field, and its hidden field yields the
            // matching value field. For example, tbxManage goes to RuleManageText and hdfManage
            // goes to RuleManage.
            if (tbxManage != null) values["RuleManageText"] = tbxManage.Text;
            if (hdfManage != null) values["RuleManage"] = hdfManage.Value;
            if (tbxWrite != null) values["RuleWriteText"] = tbxWrite.Text;
            if (hdfWrite != null) values["RuleWrite"] = hdfWrite.Value;
            // Check boxes store a bool, text boxes and hidden fields store strings, and list
            // controls store their SelectedValue string.
            if (cbxJoint != null) values["Joint"] = cbxJoint.Checked;
            if (lbxPriority0 != null) values["Priority"] = lbxPriority0.SelectedValue;
            if (tbxUrl != null) values["Url"] = tbxUrl.Text;
            if (tbxOrderNo != null) values["OrderNo"] = tbxOrderNo.Text;
            // The attachment rule goes back as the selected value string, for example "-1" when
            // the default item is selected.
            if (ddlRuleModify != null) values["RuleModify"] = ddlRuleModify.SelectedValue;
            if (cbxRuleRead != null) values["RuleRead"] = cbxRuleRead.Checked;
            if (cbxRuleModifyText != null) values["RuleModifyText"] = cbxRuleModifyText.Checked;
            if (cbxTotal != null) values["Total"] = cbxTotal.Checked;
            if (tbxComment != null) values["Comment"] = tbxComment.Text;
            if (tbxScript != null) values["Script"] = tbxScript.Text;
            if (cbxCensor != null) values["Censor"] = cbxCensor.Checked;
            return values;
        }

        /// <summary>
        /// Builds the node name box bound to Name. rfvName refers to it by the ID "tbxName".
        /// </summary>
        private TextBox __BuildControl__control170()
        {
            TextBox tbxName = new TextBox();
            tbxName.TemplateControl = this;
            tbxName.ApplyStyleSheetSkin(this);
            tbxName.ID = "tbxName";
            tbxName.CssClass = "border";
            tbxName.Width = Unit.Percentage(88);
            tbxName.DataBinding += __DataBinding__control170;
            return tbxName;
        }

        public void __DataBinding__control170(object sender, EventArgs e)
        {
            TextBox tbxName = (TextBox)sender;
            FormView container = (FormView)tbxName.BindingContainer;
            if (Page.GetDataItem() != null)
                tbxName.Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Required-field validator for the node name. The page shows only "*", and the full
        /// message is in the tooltip.
        /// </summary>
        private RequiredFieldValidator __BuildControl__control171()
        {
            RequiredFieldValidator rfvName = new RequiredFieldValidator();
            rfvName.TemplateControl = this;
            rfvName.ApplyStyleSheetSkin(this);
            rfvName.ID = "rfvName";
            // ControlToValidate must match the name box ID exactly. Renaming either one breaks
            // validation.
            rfvName.ControlToValidate = "tbxName";
            rfvName.ErrorMessage = "*";
            rfvName.ToolTip = "*必须填写节点名称";
            return rfvName;
        }

        /// <summary>
        /// Shaded box that shows the chosen managers' text. Init also routes it through
        /// Readonly_Init.
        /// </summary>
        private TextBox __BuildControl__control172()
        {
            TextBox tbxManage = new TextBox();
            tbxManage.TemplateControl = this;
            tbxManage.ApplyStyleSheetSkin(this);
            tbxManage.ID = "tbxManage";
            tbxManage.BackColor = Color.WhiteSmoke;
            tbxManage.CssClass = "border";
            tbxManage.EnableTheming = true;
            tbxManage.Width = Unit.Percentage(86);
            tbxManage.DataBinding += __DataBinding__control172;
            // Readonly_Init is detached before it is attached, so it runs once per Init of this
            // box.
            tbxManage.Init -= Readonly_Init;
            tbxManage.Init += Readonly_Init;
            return tbxManage;
        }

        /// <summary>
        /// Fills the manager display text from RuleManageText when a data item exists.
        /// </summary>
        public void __DataBinding__control172(object sender, EventArgs e)
        {
            TextBox tbxManage = (TextBox)sender;
            FormView container = (FormView)tbxManage.BindingContainer;
            if (Page.GetDataItem() != null)
                tbxManage.Text = Convert.ToString(Eval("RuleManageText"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Hidden field holding the RuleManage value that goes with the display text in tbxManage.
        /// It is skinless, because ApplyStyleSheetSkin is not called.
        /// </summary>
        private HiddenField __BuildControl__control173()
        {
            HiddenField hdfManage = new HiddenField();
            hdfManage.TemplateControl = this;
            hdfManage.ID = "hdfManage";
            hdfManage.DataBinding += __DataBinding__control173;
            return hdfManage;
        }

        /// <summary>
        /// Copies RuleManage into the hidden field. A DBNull value becomes an empty string.
        /// </summary>
        public void __DataBinding__control173(object sender, EventArgs e)
        {
            HiddenField hdfManage = (HiddenField)sender;
            FormView container = (FormView)hdfManage.BindingContainer;
            if (Page.GetDataItem() != null)
                hdfManage.Value = Convert.ToString(Eval("RuleManage"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Icon button that opens the user picker for managers. It works only in the browser and
        /// does not post back.
        /// </summary>
        private ImageButton __BuildControl__control174()
        {
            ImageButton ibtManage = new ImageButton();
            ibtManage.TemplateControl = this;
            ibtManage.ApplyStyleSheetSkin(this);
            ibtManage.ID = "ibtManage";
            // View state is off because the button carries no state that must survive postbacks.
            ibtManage.EnableViewState = false;
            ibtManage.ImageUrl = "~/Content/Images/web/icon16Select.png";
            ibtManage.ClientIDMode = ClientIDMode.Static;
            // Opens the picker in the parent window, titled "选择管理人员". It passes two target IDs
            // made by replacing "ibtManage" in its own ID with the hidden field and text box
            // names, then returns false to cancel the postback.
            ibtManage.OnClientClick = "parent.popup(window.frameElement.contentWindow,'选择管理人员','../../../Common/SelectUser.aspx',[this.id.replace('ibtManage','hdfManage'),this.id.replace('ibtManage','tbxManage')]);return false;";
            return ibtManage;
        }

        /// <summary>
        /// Shaded display box for the handlers' text, bound to RuleWriteText. It is narrower than
        /// the manager box because other controls share its line.
        /// </summary>
        private TextBox __BuildControl__control175()
        {
            TextBox tbxWrite = new TextBox();
            tbxWrite.TemplateControl = this;
            tbxWrite.ApplyStyleSheetSkin(this);
            tbxWrite.ID = "tbxWrite";
            tbxWrite.BackColor = Color.WhiteSmoke;
            tbxWrite.CssClass = "border";
            tbxWrite.EnableTheming = true;
            tbxWrite.Width = Unit.Percentage(75);
            tbxWrite.DataBinding += __DataBinding__control175;
            // The same detach-then-attach pattern keeps a single Readonly_Init subscription.
            tbxWrite.Init -= Readonly_Init;
            tbxWrite.Init += Readonly_Init;
            return tbxWrite;
        }

        public void __DataBinding__control175(object sender, EventArgs e)
        {
            TextBox tbxWrite = (TextBox)sender;
            FormView container = (FormView)tbxWrite.BindingContainer;
            // Fills the handler display text from RuleWriteText when a data item exists.
            if (Page.GetDataItem() != null)
                tbxWrite.Text = Convert.ToString(Eval("RuleWriteText"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Hidden field for the RuleWrite value that the extract method sends beside the handler
        /// display text.
        /// </summary>
        private HiddenField __BuildControl__control176()
        {
            HiddenField hdfWrite = new HiddenField();
            hdfWrite.TemplateControl = this;
            hdfWrite.ID = "hdfWrite";
            hdfWrite.DataBinding += __DataBinding__control176;
            return hdfWrite;
        }
    }
}
