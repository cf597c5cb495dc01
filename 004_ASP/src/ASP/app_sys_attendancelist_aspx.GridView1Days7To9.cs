/*
 * Defines three GridView template columns of an attendance list, for days 7, 8 and 9, plus the
 * edit-mode template for day 10. Each column is a TemplateField with two templates. The item
 * template shows six Labels, bound to the DayN_11, _10, _21, _20, _31 and _30 fields and laid out
 * as three "A-B" lines. The edit template holds one TextBox bound to DayN_11. Each template pairs
 * a build method, which creates the controls and wires their DataBinding handlers, with an extract
 * method. The extract method finds those controls again by ID and returns their Text keyed by
 * field name, so control IDs and field names must stay in step across the two methods.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web.App.Sys;

namespace ASP {
public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

    // Methods
    public void __DataBinding__control104(object sender, EventArgs e)
    {
        // Handles DataBinding for the "Day7_20" label. The sender is the Label raised by the
        // binding, so the Label created first is replaced at once and only the sender's Text
        // changes.
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        // Text is set only when the page reports a current data item; otherwise the Label keeps
        // whatever Text it already had.
        if ((this.Page.GetDataItem() != null))
        {
            // The "{0:t}" format keeps only the short time, so in en-US culture a DateTime of
            // 14:05 on any date becomes "2:05 PM". A null or DBNull field value comes back from
            // Eval as an empty string.
            label1.Text = Convert.ToString(this.Eval("Day7_20", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Creates the fifth label of the day-7 item template, with ID "lbl7_31".
    /// __ExtractValues__control100 looks the label up by that ID, so the ID must be changed in both
    /// places together.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control105()
    {
        Label label1 = new Label();
        // Making the page the template control lets the handler's Eval calls resolve against the
        // page's current data item.
        label1.TemplateControl = this;
        // Applies the page theme's skin for Label before the ID is assigned and the binding
        // handler is attached.
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl7_31";
        // The handler only runs when the GridView data-binds the row, so the Label stays empty
        // until the row is bound.
        label1.DataBinding += new EventHandler(this.__DataBinding__control105);
        return label1;
    }

    /// <summary>
    /// Writes the short-time form of "Day7_31" into the label. It works the same way as the other
    /// label handlers: it casts the sender and formats through Eval.
    /// </summary>
    public void __DataBinding__control105(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day7_31", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds the sixth and last day-7 label, "lbl7_30". It is rendered after the "-" that follows
    /// "lbl7_31", closing the third line of the cell.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control106()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl7_30";
        label1.DataBinding += new EventHandler(this.__DataBinding__control106);
        return label1;
    }

    /// <summary>
    /// Binds "Day7_30" with the short-time format. If the field is missing from the data item, Eval
    /// throws rather than leaving the label blank.
    /// </summary>
    public void __DataBinding__control106(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day7_30", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Fills the day-7 item-template container. The order of the AddParsedSubObject calls is the
    /// render order: whitespace, label pair 11/10 joined by "-", a line break, pair 21/20, another
    /// break, then pair 31/30. Reordering these calls changes the visible layout of the cell.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control100(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        // Literal whitespace and markup pass through to the HTML unchanged; only the "-" and "<br
        // />" pieces affect what the user sees.
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        Label label1 = this.__BuildControl__control101();
        accessor1.AddParsedSubObject(label1);
        // The dash sits between each pair of labels, so a row with 9:00 and 17:30 renders as "9:00
        // AM-5:30 PM" under en-US culture.
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label2 = this.__BuildControl__control102();
        accessor1.AddParsedSubObject(label2);
        // The break ends the first pair's line, so each day cell shows three stacked time ranges.
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label3 = this.__BuildControl__control103();
        accessor1.AddParsedSubObject(label3);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label4 = this.__BuildControl__control104();
        accessor1.AddParsedSubObject(label4);
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label5 = this.__BuildControl__control105();
        accessor1.AddParsedSubObject(label5);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label6 = this.__BuildControl__control106();
        accessor1.AddParsedSubObject(label6);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Collects the current Text of the six day-7 labels into an ordered dictionary keyed by the
    /// matching field names. This is the values half of the item template's two-way binding pair.
    /// </summary>
    [DebuggerNonUserCode]
    public IOrderedDictionary __ExtractValues__control100(Control __container)
    {
        // FindControl searches within the row's container, and the IDs here must match those given
        // in the label builders. A control with that ID that is not a Label makes the cast throw
        // InvalidCastException.
        Label label1 = ((Label)(__container.FindControl("lbl7_11")));
        Label label2 = ((Label)(__container.FindControl("lbl7_10")));
        Label label3 = ((Label)(__container.FindControl("lbl7_21")));
        Label label4 = ((Label)(__container.FindControl("lbl7_20")));
        Label label5 = ((Label)(__container.FindControl("lbl7_31")));
        Label label6 = ((Label)(__container.FindControl("lbl7_30")));
        OrderedDictionary dictionary1 = new OrderedDictionary();
        // A label that is not found is skipped, so its key is left out of the dictionary instead
        // of being stored with a null value.
        if ((label1 != null))
        {
            // The stored value is the displayed short-time string such as "2:05 PM", not the
            // original field value, because it is read back from the label's Text.
            dictionary1["Day7_11"] = label1.Text;
        }
        if ((label2 != null))
        {
            dictionary1["Day7_10"] = label2.Text;
        }
        if ((label3 != null))
        {
            dictionary1["Day7_21"] = label3.Text;
        }
        if ((label4 != null))
        {
            dictionary1["Day7_20"] = label4.Text;
        }
        if ((label5 != null))
        {
            dictionary1["Day7_31"] = label5.Text;
        }
        if ((label6 != null))
        {
            dictionary1["Day7_30"] = label6.Text;
        }
        // Keys come back in insertion order: Day7_11, _10, _21, _20, _31, _30, minus any label
        // that was not found.
        return dictionary1;
    }

    /// <summary>
    /// Turns off bold on the header cell of the day-7 column; it is applied to the field's
    /// HeaderStyle after the field is created.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control107(TableItemStyle __ctrl)
    {
        __ctrl.Font.Bold = false;
    }

    /// <summary>
    /// Assembles the day-7 column from its parts: an edit template built from control98, an item
    /// template built from control100, a header text, a sort key and a header style.
    /// </summary>
    [DebuggerNonUserCode]
    private TemplateField __BuildControl__control97()
    {
        TemplateField field1 = new TemplateField();
        // Each CompiledBindableTemplateBuilder pairs a build delegate with an extract delegate, so
        // the grid can both create a template's controls and later read values back from them.
        CompiledBindableTemplateBuilder builder1 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control98), new ExtractTemplateValuesMethod(this.__ExtractValues__control98));
        field1.EditItemTemplate = builder1;
        CompiledBindableTemplateBuilder builder2 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control100), new ExtractTemplateValuesMethod(this.__ExtractValues__control100));
        field1.ItemTemplate = builder2;
        // The header text is a literal label for the day, shown as-is in the column header.
        field1.HeaderText = "7日";
        // Sorting on this column uses only Day7_11, the first field of the first pair; the other
        // five fields play no part in sort order.
        field1.SortExpression = "Day7_11";
        this.__BuildControl__control107(field1.HeaderStyle);
        return field1;
    }
    /// <summary>
    /// Builds the day-8 edit-mode TextBox, "TextBox10". __ExtractValues__control109 finds it by
    /// that ID to read the edited value.
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControl__control110()
    {
        TextBox box1 = new TextBox();
        box1.TemplateControl = this;
        box1.ApplyStyleSheetSkin(this.Page);
        box1.ID = "TextBox10";
        box1.DataBinding += new EventHandler(this.__DataBinding__control110);
        return box1;
    }

    /// <summary>
    /// Fills the day-8 edit box from "Day8_11". Unlike the labels, no format string is used.
    /// </summary>
    public void __DataBinding__control110(object sender, EventArgs e)
    {
        TextBox box1 = new TextBox();
        box1 = ((TextBox)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(box1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            // Without a format, Convert.ToString with the current culture produces the full value.
            // A DateTime therefore shows its date and time (en-US "1/8/2024 2:05:00 PM" style),
            // not the short time the view label shows.
            box1.Text = Convert.ToString(this.Eval("Day8_11"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Fills the day-8 edit container with whitespace, the single TextBox and trailing whitespace.
    /// Only Day8_11 can be edited; the other five day-8 fields have no edit control.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control109(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        TextBox box1 = this.__BuildControl__control110();
        accessor1.AddParsedSubObject(box1);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Reads the edited day-8 text back for two-way binding. The result holds at most one entry,
    /// "Day8_11".
    /// </summary>
    [DebuggerNonUserCode]
    public IOrderedDictionary __ExtractValues__control109(Control __container)
    {
        TextBox box1 = ((TextBox)(__container.FindControl("TextBox10")));
        OrderedDictionary dictionary1 = new OrderedDictionary();
        // If "TextBox10" is not in the container, the returned dictionary is empty and no value is
        // passed on for Day8_11.
        if ((box1 != null))
        {
            dictionary1["Day8_11"] = box1.Text;
        }
        return dictionary1;
    }

    /// <summary>
    /// Builds the first day-8 view label, "lbl8_11". Its handler and the extract method for
    /// control111 share this ID and the "Day8_11" field name.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control112()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_11";
        label1.DataBinding += new EventHandler(this.__DataBinding__control112);
        return label1;
    }

    /// <summary>
    /// Shows the short time of "Day8_11". It is the same field the edit box shows, but here it is
    /// cut to the time part.
    /// </summary>
    public void __DataBinding__control112(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_11", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl8_10", the second half of the first day-8 pair, rendered after the first "-".
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control113()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_10";
        label1.DataBinding += new EventHandler(this.__DataBinding__control113);
        return label1;
    }

    /// <summary>
    /// Binds "Day8_10" with the "{0:t}" short-time format.
    /// </summary>
    public void __DataBinding__control113(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_10", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl8_21", which starts the second line of the day-8 cell.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control114()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_21";
        label1.DataBinding += new EventHandler(this.__DataBinding__control114);
        return label1;
    }

    /// <summary>
    /// Binds "Day8_21" with the short-time format; a null value yields empty text.
    /// </summary>
    public void __DataBinding__control114(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_21", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl8_20", which closes the second day-8 pair.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control115()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_20";
        label1.DataBinding += new EventHandler(this.__DataBinding__control115);
        return label1;
    }

    /// <summary>
    /// Binds "Day8_20" with the short-time format.
    /// </summary>
    public void __DataBinding__control115(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_20", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl8_31", which starts the third day-8 line.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control116()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_31";
        label1.DataBinding += new EventHandler(this.__DataBinding__control116);
        return label1;
    }

    /// <summary>
    /// Binds "Day8_31" with the short-time format.
    /// </summary>
    public void __DataBinding__control116(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_31", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl8_30", the last day-8 label.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control117()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl8_30";
        label1.DataBinding += new EventHandler(this.__DataBinding__control117);
        return label1;
    }

    /// <summary>
    /// Binds "Day8_30" with the short-time format.
    /// </summary>
    public void __DataBinding__control117(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day8_30", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Lays out the day-8 item template in the same three-line order as day 7, calling builders 112
    /// to 117 in sequence.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control111(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        Label label1 = this.__BuildControl__control112();
        accessor1.AddParsedSubObject(label1);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label2 = this.__BuildControl__control113();
        accessor1.AddParsedSubObject(label2);
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label3 = this.__BuildControl__control114();
        accessor1.AddParsedSubObject(label3);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label4 = this.__BuildControl__control115();
        accessor1.AddParsedSubObject(label4);
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label5 = this.__BuildControl__control116();
        accessor1.AddParsedSubObject(label5);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label6 = this.__BuildControl__control117();
        accessor1.AddParsedSubObject(label6);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Reads the six day-8 label texts back under their field names, in the same order as the day-7
    /// extract method, and skips any label not found.
    /// </summary>
    [DebuggerNonUserCode]
    public IOrderedDictionary __ExtractValues__control111(Control __container)
    {
        Label label1 = ((Label)(__container.FindControl("lbl8_11")));
        Label label2 = ((Label)(__container.FindControl("lbl8_10")));
        Label label3 = ((Label)(__container.FindControl("lbl8_21")));
        Label label4 = ((Label)(__container.FindControl("lbl8_20")));
        Label label5 = ((Label)(__container.FindControl("lbl8_31")));
        Label label6 = ((Label)(__container.FindControl("lbl8_30")));
        OrderedDictionary dictionary1 = new OrderedDictionary();
        if ((label1 != null))
        {
            dictionary1["Day8_11"] = label1.Text;
        }
        if ((label2 != null))
        {
            dictionary1["Day8_10"] = label2.Text;
        }
        if ((label3 != null))
        {
            dictionary1["Day8_21"] = label3.Text;
        }
        if ((label4 != null))
        {
            dictionary1["Day8_20"] = label4.Text;
        }
        if ((label5 != null))
        {
            dictionary1["Day8_31"] = label5.Text;
        }
        if ((label6 != null))
        {
            dictionary1["Day8_30"] = label6.Text;
        }
        return dictionary1;
    }

    /// <summary>
    /// Turns off bold on the day-8 header cell.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control118(TableItemStyle __ctrl)
    {
        __ctrl.Font.Bold = false;
    }

    /// <summary>
    /// Assembles the day-8 column: edit template from control109 and control109's extract method,
    /// and item template from control111 and control111's extract method. The header is "8日" and
    /// the sort key is Day8_11.
    /// </summary>
    [DebuggerNonUserCode]
    private TemplateField __BuildControl__control108()
    {
        TemplateField field1 = new TemplateField();
        CompiledBindableTemplateBuilder builder1 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control109), new ExtractTemplateValuesMethod(this.__ExtractValues__control109));
        field1.EditItemTemplate = builder1;
        CompiledBindableTemplateBuilder builder2 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control111), new ExtractTemplateValuesMethod(this.__ExtractValues__control111));
        field1.ItemTemplate = builder2;
        field1.HeaderText = "8日";
        field1.SortExpression = "Day8_11";
        this.__BuildControl__control118(field1.HeaderStyle);
        return field1;
    }
    /// <summary>
    /// Builds the day-9 edit box, "TextBox11", bound to "Day9_11".
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControl__control121()
    {
        TextBox box1 = new TextBox();
        box1.TemplateControl = this;
        box1.ApplyStyleSheetSkin(this.Page);
        box1.ID = "TextBox11";
        box1.DataBinding += new EventHandler(this.__DataBinding__control121);
        return box1;
    }

    /// <summary>
    /// Fills the day-9 edit box with the unformatted, culture-converted "Day9_11" value.
    /// </summary>
    public void __DataBinding__control121(object sender, EventArgs e)
    {
        TextBox box1 = new TextBox();
        box1 = ((TextBox)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(box1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            box1.Text = Convert.ToString(this.Eval("Day9_11"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Puts the single day-9 edit TextBox between whitespace literals.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control120(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        TextBox box1 = this.__BuildControl__control121();
        accessor1.AddParsedSubObject(box1);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Returns "Day9_11" mapped to the edit box text, or an empty dictionary if "TextBox11" is
    /// absent.
    /// </summary>
    [DebuggerNonUserCode]
    public IOrderedDictionary __ExtractValues__control120(Control __container)
    {
        TextBox box1 = ((TextBox)(__container.FindControl("TextBox11")));
        OrderedDictionary dictionary1 = new OrderedDictionary();
        if ((box1 != null))
        {
            dictionary1["Day9_11"] = box1.Text;
        }
        return dictionary1;
    }

    /// <summary>
    /// Builds "lbl9_11", the first day-9 label, matched by ID in the extract method for control122.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control123()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_11";
        label1.DataBinding += new EventHandler(this.__DataBinding__control123);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_11" as a short time.
    /// </summary>
    public void __DataBinding__control123(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_11", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl9_10" for the second half of the first day-9 pair.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control124()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_10";
        label1.DataBinding += new EventHandler(this.__DataBinding__control124);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_10" as a short time.
    /// </summary>
    public void __DataBinding__control124(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_10", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl9_21", which starts the second day-9 line.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control125()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_21";
        label1.DataBinding += new EventHandler(this.__DataBinding__control125);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_21" as a short time.
    /// </summary>
    public void __DataBinding__control125(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_21", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl9_20", the end of the second day-9 pair.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control126()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_20";
        label1.DataBinding += new EventHandler(this.__DataBinding__control126);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_20" as a short time.
    /// </summary>
    public void __DataBinding__control126(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_20", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl9_31", which starts the third day-9 line.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control127()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_31";
        label1.DataBinding += new EventHandler(this.__DataBinding__control127);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_31" as a short time.
    /// </summary>
    public void __DataBinding__control127(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_31", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Builds "lbl9_30", the last day-9 label.
    /// </summary>
    [DebuggerNonUserCode]
    private Label __BuildControl__control128()
    {
        Label label1 = new Label();
        label1.TemplateControl = this;
        label1.ApplyStyleSheetSkin(this.Page);
        label1.ID = "lbl9_30";
        label1.DataBinding += new EventHandler(this.__DataBinding__control128);
        return label1;
    }

    /// <summary>
    /// Binds "Day9_30" as a short time.
    /// </summary>
    public void __DataBinding__control128(object sender, EventArgs e)
    {
        Label label1 = new Label();
        label1 = ((Label)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(label1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            label1.Text = Convert.ToString(this.Eval("Day9_30", "{0:t}"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Lays out the day-9 item template as three dash-joined label pairs separated by line breaks.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control122(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        Label label1 = this.__BuildControl__control123();
        accessor1.AddParsedSubObject(label1);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label2 = this.__BuildControl__control124();
        accessor1.AddParsedSubObject(label2);
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label3 = this.__BuildControl__control125();
        accessor1.AddParsedSubObject(label3);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label4 = this.__BuildControl__control126();
        accessor1.AddParsedSubObject(label4);
        accessor1.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
        Label label5 = this.__BuildControl__control127();
        accessor1.AddParsedSubObject(label5);
        accessor1.AddParsedSubObject(new LiteralControl("-"));
        Label label6 = this.__BuildControl__control128();
        accessor1.AddParsedSubObject(label6);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    /// <summary>
    /// Reads back the six day-9 label texts as formatted strings under their Day9 field names.
    /// </summary>
    [DebuggerNonUserCode]
    public IOrderedDictionary __ExtractValues__control122(Control __container)
    {
        Label label1 = ((Label)(__container.FindControl("lbl9_11")));
        Label label2 = ((Label)(__container.FindControl("lbl9_10")));
        Label label3 = ((Label)(__container.FindControl("lbl9_21")));
        Label label4 = ((Label)(__container.FindControl("lbl9_20")));
        Label label5 = ((Label)(__container.FindControl("lbl9_31")));
        Label label6 = ((Label)(__container.FindControl("lbl9_30")));
        OrderedDictionary dictionary1 = new OrderedDictionary();
        if ((label1 != null))
        {
            dictionary1["Day9_11"] = label1.Text;
        }
        if ((label2 != null))
        {
            dictionary1["Day9_10"] = label2.Text;
        }
        if ((label3 != null))
        {
            dictionary1["Day9_21"] = label3.Text;
        }
        if ((label4 != null))
        {
            dictionary1["Day9_20"] = label4.Text;
        }
        if ((label5 != null))
        {
            dictionary1["Day9_31"] = label5.Text;
        }
        if ((label6 != null))
        {
            dictionary1["Day9_30"] = label6.Text;
        }
        return dictionary1;
    }

    /// <summary>
    /// Turns off bold on the day-9 header cell.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control129(TableItemStyle __ctrl)
    {
        __ctrl.Font.Bold = false;
    }

    /// <summary>
    /// Assembles the day-9 column from the control120 edit pair and the control122 item pair. The
    /// header is "9日" and the sort key is Day9_11.
    /// </summary>
    [DebuggerNonUserCode]
    private TemplateField __BuildControl__control119()
    {
        TemplateField field1 = new TemplateField();
        CompiledBindableTemplateBuilder builder1 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control120), new ExtractTemplateValuesMethod(this.__ExtractValues__control120));
        field1.EditItemTemplate = builder1;
        CompiledBindableTemplateBuilder builder2 = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control122), new ExtractTemplateValuesMethod(this.__ExtractValues__control122));
        field1.ItemTemplate = builder2;
        field1.HeaderText = "9日";
        field1.SortExpression = "Day9_11";
        this.__BuildControl__control129(field1.HeaderStyle);
        return field1;
    }
    /// <summary>
    /// Builds the day-10 edit box, "TextBox12", bound through its DataBinding handler to
    /// "Day10_11".
    /// </summary>
    [DebuggerNonUserCode]
    private TextBox __BuildControl__control132()
    {
        TextBox box1 = new TextBox();
        box1.TemplateControl = this;
        box1.ApplyStyleSheetSkin(this.Page);
        box1.ID = "TextBox12";
        box1.DataBinding += new EventHandler(this.__DataBinding__control132);
        return box1;
    }

    /// <summary>
    /// Fills the day-10 edit box with the unformatted "Day10_11" value, converted with the current
    /// culture.
    /// </summary>
    public void __DataBinding__control132(object sender, EventArgs e)
    {
        TextBox box1 = new TextBox();
        box1 = ((TextBox)(sender));
        IDataItemContainer container1 = ((IDataItemContainer)(box1.BindingContainer));
        if ((this.Page.GetDataItem() != null))
        {
            box1.Text = Convert.ToString(this.Eval("Day10_11"), CultureInfo.CurrentCulture);
        }

    }
    /// <summary>
    /// Fills the day-10 edit container with the single TextBox wrapped in whitespace literals.
    /// </summary>
    [DebuggerNonUserCode]
    private void __BuildControl__control131(Control __ctrl)
    {
        IParserAccessor accessor1 = __ctrl;

        accessor1.AddParsedSubObject(new LiteralControl("\r\n                    "));
        TextBox box1 = this.__BuildControl__control132();
        accessor1.AddParsedSubObject(box1);
        accessor1.AddParsedSubObject(new LiteralControl("\r\n                "));
    }
}

}
