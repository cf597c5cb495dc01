/*
 * Builds the controls behind three GridView template columns headed 18日, 19日 and 20日. Each column
 * has an edit template that holds one TextBox bound to a single field, and an item template that
 * holds six Labels bound to six fields and formatted as short times. The labels are laid out as
 * three lines, each with two values joined by "-". When the grid instantiates a row, it calls a
 * build method through a CompiledBindableTemplateBuilder; that method creates the controls, gives
 * them IDs and wires their DataBinding handlers. When the row binds, each handler pulls its field
 * from the current data item with Eval; on extraction, the paired method finds the controls by ID
 * and returns their text keyed by field name. The control IDs are the contract between each build
 * method and its extract method.
 */
namespace ASP {
    using Microsoft.Win32;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Web.App.Sys;
    


    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Reads back the 18日 edit template by looking up TextBox20 in the row container. It
        /// returns the box's text under Day18_11, the same field name the first display label
        /// binds. If the box is not found, the dictionary is returned empty, so the caller sees no
        /// Day18_11 key rather than a null value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control219(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox20")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues;
            __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            // The key is only added when the lookup succeeded, which lets a container without
            // TextBox20 produce an empty result instead of throwing on target.Text.
            if ((target != null)) {
                __ctrlValues["Day18_11"] = target.Text;
            }
            return __ctrlValues;
        }

        /// <summary>
        /// Creates the first label of the 18日 display cell. Its ID and its DataBinding handler are
        /// the two things the rest of the column relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control222() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            // The style sheet skin is applied before the ID and handler are set, so any property
            // assigned afterwards in this method overrides what the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            // This ID must match the FindControl lookup in __ExtractValues__control221; if it is
            // renamed on one side only, Day18_11 silently disappears from the extracted values.
            __ctrl.ID = "lbl18_11";
            // The handler runs when the row is data bound, not here at creation, because the data
            // item only exists during binding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control222);
            return __ctrl;
        }

        /// <summary>
        /// Fills lbl18_11 from the current row. this.Eval reads Day18_11 from the page's current
        /// data item and applies "{0:t}", the standard short time pattern. For example, a DateTime
        /// at 8:30 shows as "8:30" under ja-JP or "8:30 AM" under en-US. A null or DBNull field
        /// yields empty text.
        /// </summary>
        public void __DataBinding__control222(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // When the current data item is null, the assignment is skipped and the label keeps
            // whatever text it already had.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl18_10, the label placed after the "-" on the first line of the 18日 cell. Apart
        /// from its ID and handler, it is set up exactly like lbl18_11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control223() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl18_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control223);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_10 with the same short time format. The value therefore follows
        /// CurrentCulture's clock style, 12-hour or 24-hour.
        /// </summary>
        public void __DataBinding__control223(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl18_21, the left value on the second line of the 18日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control224() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl18_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control224);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_21. Because the text is already formatted here, anything that later reads
        /// the label gets the display string rather than the original value.
        /// </summary>
        public void __DataBinding__control224(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl18_20, the right value on the second line of the 18日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control225() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl18_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control225);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_20 the same way. A field holding a non-DateTime value such as a string is
        /// shown as it is, because the "t" pattern only affects types that understand it.
        /// </summary>
        public void __DataBinding__control225(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl18_31, the left value on the third line of the 18日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control226() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl18_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control226);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_31 with the short time format, under the same null-item guard as the other
        /// labels.
        /// </summary>
        public void __DataBinding__control226(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl18_30, the last label of the 18日 cell and the right value on its third line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control227() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl18_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control227);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_30. It is the last of the six fields shown in the 18日 display cell.
        /// </summary>
        public void __DataBinding__control227(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Item template for the 18日 column. It appends children to the container in a fixed order,
        /// and that order is the rendered order: lbl18_11 "-" lbl18_10 &lt;br /&gt; lbl18_21 "-"
        /// lbl18_20 &lt;br /&gt; lbl18_31 "-" lbl18_30. For example, with Day18_11 at 9:00 and
        /// Day18_10 at 12:00 under a 24-hour culture, the first line reads 9:00-12:00.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control221(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            // Leading whitespace literal that keeps the markup's indentation in the HTML output.
            // It has no effect on layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(__ctrl1);

            // The "-" literal is the only separator between the two labels of a line. If either
            // field is empty, the line shows a bare "-" on that side.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(__ctrl2);

            // The <br /> literal ends the first pair's line. Without it, all six values would run
            // together on one line.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control224();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control225();
            __parser.AddParsedSubObject(__ctrl4);

            // Line break between the second and third pairs.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control226();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control227();
            __parser.AddParsedSubObject(__ctrl6);
            // Trailing whitespace closes the cell markup after the last label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extraction for the 18日 item template. It looks up all six labels by the IDs assigned in
        /// their build methods and returns their texts under the matching Day18_ field names.
        /// Insertion order is lbl18_11 through lbl18_30, so the OrderedDictionary lists the keys in
        /// display order. Any label that is not found is left out rather than stored as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control221(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_11")));
            System.Web.UI.WebControls.Label target1;
            target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_10")));
            System.Web.UI.WebControls.Label target2;
            target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_21")));
            System.Web.UI.WebControls.Label target3;
            target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_20")));
            System.Web.UI.WebControls.Label target4;
            target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_31")));
            System.Web.UI.WebControls.Label target5;
            target5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_30")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues;
            __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            // Each value is the label's formatted text, such as "8:30", not the raw field value it
            // was bound from.
            if ((target != null)) {
                __ctrlValues["Day18_11"] = target.Text;
            }
            if ((target1 != null)) {
                __ctrlValues["Day18_10"] = target1.Text;
            }
            if ((target2 != null)) {
                __ctrlValues["Day18_21"] = target2.Text;
            }
            if ((target3 != null)) {
                __ctrlValues["Day18_20"] = target3.Text;
            }
            if ((target4 != null)) {
                __ctrlValues["Day18_31"] = target4.Text;
            }
            if ((target5 != null)) {
                __ctrlValues["Day18_30"] = target5.Text;
            }
            return __ctrlValues;
        }

        /// <summary>
        /// Header style for the 18日 column. Setting Font.Bold to false explicitly renders the
        /// header text in normal weight, rather than leaving the weight to the skin or the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control228(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Assembles the 18日 TemplateField. The edit template pairs __BuildControl__control219 with
        /// __ExtractValues__control219, and the item template pairs __BuildControl__control221 with
        /// __ExtractValues__control221. The grid uses the edit template for the row being edited
        /// and the item template for other rows. In edit mode only Day18_11 has an input, so the
        /// other five fields are not round-tripped by this column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control218() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control219), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control219));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control221), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control221));
            __ctrl.HeaderText = "18日";
            // Clicking the header sorts by Day18_11 alone, whichever of the six displayed values
            // the user is looking at.
            __ctrl.SortExpression = "Day18_11";
            // The header style is adjusted in place through a helper, since HeaderStyle is an
            // existing object on the field rather than a value to assign.
            this.__BuildControl__control228(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates TextBox21, the only input in the 19日 edit template. Its ID must match the lookup
        /// in __ExtractValues__control230.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control231() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control231);
            return __ctrl;
        }

        /// <summary>
        /// Fills the 19日 edit box from Day19_11. Unlike the labels, no format string is passed, so
        /// Convert.ToString renders the raw value in CurrentCulture. A DateTime therefore appears
        /// with its date part and seconds, not as a short time, and a DBNull value becomes empty
        /// text.
        /// </summary>
        public void __DataBinding__control231(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Binding is skipped when there is no current data item, which leaves the box's
            // existing text in place.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Edit template for the 19日 column: a single TextBox between two whitespace literals. It
        /// holds one field, while the display cell shows six.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control230(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control231();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Reads back the 19日 edit template. The text of TextBox21 is returned under Day19_11,
        /// which lines up with the field the box was bound from. An absent box gives an empty
        /// dictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control230(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox21")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues;
            __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __ctrlValues["Day19_11"] = target.Text;
            }
            return __ctrlValues;
        }

        /// <summary>
        /// Builds lbl19_11, the left value on the first line of the 19日 cell. The ID has to stay in
        /// step with __ExtractValues__control232.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control233() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control233);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_11 as a short time, for example "17:45" under a 24-hour culture or "5:45 PM"
        /// under en-US.
        /// </summary>
        public void __DataBinding__control233(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl19_10, the right value on the first line of the 19日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control234() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control234);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_10 with the short time format. A null or DBNull field leaves that side of
        /// the "-" blank.
        /// </summary>
        public void __DataBinding__control234(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl19_21, the left value on the second line of the 19日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control235() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control235);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_21. The label is cast from sender, so this handler only works when it is
        /// attached to a Label, as its build method does.
        /// </summary>
        public void __DataBinding__control235(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl19_20, the right value on the second line of the 19日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control236() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control236);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_20 from the current data item, using the same format and null-item guard as
        /// the others.
        /// </summary>
        public void __DataBinding__control236(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl19_31, the left value on the third line of the 19日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control237() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control237);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_31 with the short time format.
        /// </summary>
        public void __DataBinding__control237(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl19_30, the last label of the 19日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control238() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl19_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control238);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day19_30. It is the final value rendered in the 19日 display cell.
        /// </summary>
        public void __DataBinding__control238(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Item template for the 19日 column, with the same three-line layout as 18日:
        /// lbl19_11-lbl19_10, then lbl19_21-lbl19_20, then lbl19_31-lbl19_30. The order of the
        /// AddParsedSubObject calls is the output order, so moving a call moves that value on the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control232(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control233();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control234();
            __parser.AddParsedSubObject(__ctrl2);

            // First line break of the 19日 cell; the second sits between the second and third
            // pairs.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control235();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control236();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control237();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Extraction for the 19日 item template. It maps each found label to its Day19_ field in
        /// display order. Because labels hold formatted text, the values are display strings, and a
        /// missing label just omits its key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control232(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_11")));
            System.Web.UI.WebControls.Label target1;
            target1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_10")));
            System.Web.UI.WebControls.Label target2;
            target2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_21")));
            System.Web.UI.WebControls.Label target3;
            target3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_20")));
            System.Web.UI.WebControls.Label target4;
            target4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_31")));
            System.Web.UI.WebControls.Label target5;
            target5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_30")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues;
            __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __ctrlValues["Day19_11"] = target.Text;
            }
            if ((target1 != null)) {
                __ctrlValues["Day19_10"] = target1.Text;
            }
            if ((target2 != null)) {
                __ctrlValues["Day19_21"] = target2.Text;
            }
            if ((target3 != null)) {
                __ctrlValues["Day19_20"] = target3.Text;
            }
            if ((target4 != null)) {
                __ctrlValues["Day19_31"] = target4.Text;
            }
            if ((target5 != null)) {
                __ctrlValues["Day19_30"] = target5.Text;
            }
            return __ctrlValues;
        }

        /// <summary>
        /// Clears bold on the 19日 header, matching the 18日 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control239(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Assembles the 19日 TemplateField from the control230/control232 build and extract pairs.
        /// Only Day19_11 is editable, and the column sorts on Day19_11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control229() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control230), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control230));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control232), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control232));
            __ctrl.HeaderText = "19日";
            __ctrl.SortExpression = "Day19_11";
            this.__BuildControl__control239(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates TextBox22, the 20日 edit input. __ExtractValues__control241 finds it by this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control242() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox22";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control242);
            return __ctrl;
        }

        /// <summary>
        /// Fills the 20日 edit box with Day20_11 converted by Convert.ToString in CurrentCulture.
        /// With no "{0:t}", a DateTime shows its full date and time rather than the short time the
        /// labels show.
        /// </summary>
        public void __DataBinding__control242(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Edit template for the 20日 column: a single TextBox framed by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control241(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control242();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Reads back TextBox22 as Day20_11. The dictionary is empty when the box is not in the
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control241(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox22")));
            System.Collections.Specialized.OrderedDictionary __ctrlValues;
            __ctrlValues = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                __ctrlValues["Day20_11"] = target.Text;
            }
            return __ctrlValues;
        }

        /// <summary>
        /// Builds lbl20_11, the left value on the first line of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control244() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control244);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_11 as a short time in the current culture.
        /// </summary>
        public void __DataBinding__control244(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl20_10, the right value on the first line of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control245() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control245);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_10 with the same format and guard.
        /// </summary>
        public void __DataBinding__control245(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl20_21, the left value on the second line of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control246() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control246);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_21. An empty field leaves the left side of the second "-" blank.
        /// </summary>
        public void __DataBinding__control246(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl20_20, the right value on the second line of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control247() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control247);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_20 with the short time format.
        /// </summary>
        public void __DataBinding__control247(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl20_31, the left value on the third line of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control248() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control248);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_31 from the current data item.
        /// </summary>
        public void __DataBinding__control248(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds lbl20_30, the last label of the 20日 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control249() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl20_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control249);
            return __ctrl;
        }

        /// <summary>
        /// Binds Day20_30. It is the final value of the 20日 cell.
        /// </summary>
        public void __DataBinding__control249(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Item template for the 20日 column, with the same three lines as the other days:
        /// lbl20_11-lbl20_10, lbl20_21-lbl20_20, lbl20_31-lbl20_30. Each label's binding runs when
        /// the row binds, after these controls have been added to the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control244();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control245();
            __parser.AddParsedSubObject(__ctrl2);

            // Line break after the first 20日 pair.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control246();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control247();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control248();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control249();
            __parser.AddParsedSubObject(__ctrl6);
            // Trailing whitespace after lbl20_30 closes the 20日 cell markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}
