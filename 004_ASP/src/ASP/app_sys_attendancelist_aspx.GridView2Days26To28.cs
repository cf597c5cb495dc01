/*
 * Builds three data-bound grid columns headed 26日, 27日 and 28日, plus the text box for a Day29
 * column, all on the page class. Each column's TemplateField builder pairs a build method with an
 * extract method for its item view and its edit view. In the item view, six labels show six DayNN
 * fields formatted as short times, laid out as three "a-b" lines. In the edit view, one text box
 * shows the DayNN_11 field. Every control gets a DataBinding handler that copies its field from
 * the row's data item. Each extract method must look up exactly the IDs its matching build method
 * assigned, or that value silently drops out of the returned dictionary.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
using System.Web.SessionState; 
using System.Web.Security; 
    
public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    
    /// <summary>
    /// Runs when DataBind reaches label lbl26_34 in a day-26 item row, and writes field Day26_21
    /// into it as a short time.
    /// </summary>
    public void __DataBinding__control641(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // Page.GetDataItem() returns the data item currently being bound. Text is written only
        // while a row is bound, so a label bound with no item keeps its previous Text.
        if ((Page.GetDataItem() != null)) {
            // Eval with "{0:t}" formats with the current culture's short time pattern, so 09:30
            // becomes "9:30 AM" under en-US and "9:30" under ja-JP. A null or DBNull field yields
            // an empty string, leaving the label blank.
            target.Text = System.Convert.ToString(Eval("Day26_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl26_35, which shows Day26_20 after the Day26_21 label on the second line of
    /// a day-26 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control642() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        // Ties the label to this page as its template owner, so the Eval in its DataBinding
        // handler resolves against this page.
        __ctrl.TemplateControl = this;
        // Applies any stylesheet-theme skin before the ID and handler are set, so values assigned
        // after it, and the Text written at bind time, take precedence over the skin.
        __ctrl.ApplyStyleSheetSkin(this);
        // Must match the "lbl26_35" looked up in __ExtractValues__control638. If they differ,
        // Day26_20 is never extracted.
        __ctrl.ID = "lbl26_35";
        // Without this handler the label would render empty, because nothing else assigns its
        // Text.
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control642);


        return __ctrl;
    }

    /// <summary>
    /// Fills lbl26_35 with Day26_20 as a short time, and only while a data item is being bound.
    /// </summary>
    public void __DataBinding__control642(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day26_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl26_36, the first value on the third line of a day-26 item cell, which shows
    /// Day26_31.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control643() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        // Matched by FindControl("lbl26_36") during extraction, which stores the text under
        // Day26_31.
        __ctrl.ID = "lbl26_36";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control643);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day26_31 into lbl26_36 in the current culture's short time format. A null field gives
    /// empty text.
    /// </summary>
    public void __DataBinding__control643(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day26_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl26_37, the value after the dash on the third line of a day-26 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control644() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl26_37";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control644);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day26_30 into lbl26_37 as a short time, closing the third "a-b" pair of the day-26
    /// cell.
    /// </summary>
    public void __DataBinding__control644(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day26_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Fills one day-26 item cell with six labels in three "x-y" pairs split by line breaks. The
    /// column calls it through its item template for each row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control638(System.Web.UI.Control __ctrl) {
        // Children are appended in call order, and that order is the exact render order of the
        // cell's markup, so reordering these calls rearranges the visible times.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        // The leading and trailing whitespace literals only reproduce the markup's indentation and
        // have no visual effect.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


        // Creates label lbl26_32, whose ID the extract method maps to Day26_11.
        System.Web.UI.WebControls.Label lbl26_32 = this.__BuildControl__control639();


        __parser.AddParsedSubObject(lbl26_32);


        // The dash sits between the two labels of a pair, so two bound times render as, for
        // example, "9:00-12:00".
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl26_33 = this.__BuildControl__control640();


        __parser.AddParsedSubObject(lbl26_33);


        // The line break ends the first pair. The cell therefore shows three lines, one per pair.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl26_34 = this.__BuildControl__control641();


        __parser.AddParsedSubObject(lbl26_34);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        // lbl26_35 follows the dash, so it is the second value of the middle line.
        System.Web.UI.WebControls.Label lbl26_35 = this.__BuildControl__control642();


        __parser.AddParsedSubObject(lbl26_35);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl26_36 = this.__BuildControl__control643();


        __parser.AddParsedSubObject(lbl26_36);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        // lbl26_37 is the last value, after the third dash.
        System.Web.UI.WebControls.Label lbl26_37 = this.__BuildControl__control644();


        __parser.AddParsedSubObject(lbl26_37);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        return;
    }

    /// <summary>
    /// Reads the six day-26 labels back out of an item cell into a field-name-to-text dictionary
    /// for the template's two-way binding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control638(System.Web.UI.Control __container) {
        // FindControl returns null when no control has this ID in the container. A control with
        // this ID but of another type makes the cast throw InvalidCastException.
        System.Web.UI.WebControls.Label lbl26_32 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_32")));


        System.Web.UI.WebControls.Label lbl26_33 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_33")));


        System.Web.UI.WebControls.Label lbl26_34 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_34")));


        System.Web.UI.WebControls.Label lbl26_35 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_35")));


        System.Web.UI.WebControls.Label lbl26_36 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_36")));


        System.Web.UI.WebControls.Label lbl26_37 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl26_37")));


        System.Collections.Specialized.OrderedDictionary __values;


        // A fresh dictionary is made on every call. OrderedDictionary keeps insertion order, so
        // keys come back as Day26_11, Day26_10, Day26_21, Day26_20, Day26_31, Day26_30.
        __values = new System.Collections.Specialized.OrderedDictionary();
        // A missing label just omits its key. The result can be empty if none of the six is found.
        if ((lbl26_32 != null)) {
            // The value is the label's displayed text, so a time stored as 09:30 comes back as the
            // formatted string, such as "9:30 AM", not as the original value.
            __values["Day26_11"] = lbl26_32.Text;
        }
        if ((lbl26_33 != null)) {
            __values["Day26_10"] = lbl26_33.Text;
        }
        if ((lbl26_34 != null)) {
            __values["Day26_21"] = lbl26_34.Text;
        }
        if ((lbl26_35 != null)) {
            __values["Day26_20"] = lbl26_35.Text;
        }
        if ((lbl26_36 != null)) {
            __values["Day26_31"] = lbl26_36.Text;
        }
        if ((lbl26_37 != null)) {
            __values["Day26_30"] = lbl26_37.Text;
        }
        // The dictionary's keys are field names, matching the fields each label was bound from.
        return __values;
    }

    /// <summary>
    /// Builds the day-26 column. Its edit view and item view each pair a build delegate with an
    /// extract delegate.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control635() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();


        // The edit view is built by __BuildControl__control636 and read back by
        // __ExtractValues__control636.
        __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control636), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control636));
        // The item view uses the six-label layout and the six-key extraction defined above.
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control638), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control638));
        __ctrl.HeaderText = "26日";
        // When the column is sorted from its header, Day26_11 is the sort expression passed on.
        __ctrl.SortExpression = "Day26_11";


        return __ctrl;
    }

    /// <summary>
    /// Creates TextBox61, the single input of a day-27 edit cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control647() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        // __ExtractValues__control646 finds the box by this ID, so the two strings must stay
        // identical.
        __ctrl.ID = "TextBox61";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control647);


        return __ctrl;
    }

    /// <summary>
    /// Shows Day27_11 in the edit box unformatted, unlike the item labels, which use "{0:t}".
    /// </summary>
    public void __DataBinding__control647(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            // With no format string, Eval returns the raw field and Convert.ToString renders it
            // with the current culture. A DateTime therefore shows its full date and time, such as
            // "1/5/2024 9:30:00 AM" under en-US. Null and DBNull both become an empty string.
            target.Text = System.Convert.ToString(Eval("Day27_11"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Fills a day-27 edit cell with just TextBox61 between whitespace literals. Only Day27_11 is
    /// editable in this column.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control646(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


        System.Web.UI.WebControls.TextBox TextBox61 = this.__BuildControl__control647();


        __parser.AddParsedSubObject(TextBox61);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        return;
    }

    /// <summary>
    /// Returns the edited text of TextBox61 keyed as Day27_11. It is the only value the day-27 edit
    /// view hands back.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control646(System.Web.UI.Control __container) {
        System.Web.UI.WebControls.TextBox TextBox61 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox61")));


        System.Collections.Specialized.OrderedDictionary __values;


        __values = new System.Collections.Specialized.OrderedDictionary();
        // The dictionary stays empty when the text box is not found, and no Day27_11 entry is
        // produced.
        if ((TextBox61 != null)) {
            // The text is stored exactly as typed, with no parsing or validation here.
            __values["Day27_11"] = TextBox61.Text;
        }
        return __values;
    }

    /// <summary>
    /// Creates label lbl27_32, the first value of a day-27 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control649() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_32";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control649);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_11 as a short time. That is the same field the edit box edits and the column
    /// sorts on.
    /// </summary>
    public void __DataBinding__control649(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl27_33, the value after the first dash in a day-27 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control650() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_33";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control650);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_10 into lbl27_33. For example, 9:00 and 12:00 in Day27_11 and Day27_10 make the
    /// first line read "9:00-12:00".
    /// </summary>
    public void __DataBinding__control650(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl27_34, which opens the second line of a day-27 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control651() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_34";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control651);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_21 as a short time. An empty field leaves only the dash visible on that side.
    /// </summary>
    public void __DataBinding__control651(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl27_35, the second value of the middle line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control652() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_35";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control652);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_20 into lbl27_35 as a short time.
    /// </summary>
    public void __DataBinding__control652(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl27_36, which opens the third line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control653() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_36";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control653);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_31 into lbl27_36 as a short time.
    /// </summary>
    public void __DataBinding__control653(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl27_37, the last value in a day-27 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control654() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl27_37";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control654);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day27_30 into lbl27_37, completing the third pair.
    /// </summary>
    public void __DataBinding__control654(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day27_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Lays out a day-27 item cell the same way as day 26: lbl27_32-lbl27_33, break,
    /// lbl27_34-lbl27_35, break, lbl27_36-lbl27_37.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control648(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        // Each label is created by its own builder, which also hooks its DataBinding handler,
        // before it is appended here.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


        System.Web.UI.WebControls.Label lbl27_32 = this.__BuildControl__control649();


        __parser.AddParsedSubObject(lbl27_32);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl27_33 = this.__BuildControl__control650();


        __parser.AddParsedSubObject(lbl27_33);


        // Without these break literals all six times would run together on one line.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl27_34 = this.__BuildControl__control651();


        __parser.AddParsedSubObject(lbl27_34);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl27_35 = this.__BuildControl__control652();


        __parser.AddParsedSubObject(lbl27_35);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl27_36 = this.__BuildControl__control653();


        __parser.AddParsedSubObject(lbl27_36);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl27_37 = this.__BuildControl__control654();


        __parser.AddParsedSubObject(lbl27_37);


        // The closing whitespace literal comes last and only preserves indentation.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        return;
    }

    /// <summary>
    /// Collects the displayed text of the six day-27 labels under their field names. The label IDs
    /// here must match those set by the builders.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control648(System.Web.UI.Control __container) {
        System.Web.UI.WebControls.Label lbl27_32 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_32")));


        System.Web.UI.WebControls.Label lbl27_33 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_33")));


        System.Web.UI.WebControls.Label lbl27_34 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_34")));


        System.Web.UI.WebControls.Label lbl27_35 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_35")));


        System.Web.UI.WebControls.Label lbl27_36 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_36")));


        System.Web.UI.WebControls.Label lbl27_37 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl27_37")));


        System.Collections.Specialized.OrderedDictionary __values;


        // The key order follows these assignments: _11, _10, _21, _20, _31, _30.
        __values = new System.Collections.Specialized.OrderedDictionary();
        // A missing label is skipped rather than stored as null, so a consumer cannot tell missing
        // from never present.
        if ((lbl27_32 != null)) {
            // The values are formatted short-time strings, not the bound objects.
            __values["Day27_11"] = lbl27_32.Text;
        }
        if ((lbl27_33 != null)) {
            __values["Day27_10"] = lbl27_33.Text;
        }
        if ((lbl27_34 != null)) {
            __values["Day27_21"] = lbl27_34.Text;
        }
        if ((lbl27_35 != null)) {
            __values["Day27_20"] = lbl27_35.Text;
        }
        if ((lbl27_36 != null)) {
            __values["Day27_31"] = lbl27_36.Text;
        }
        if ((lbl27_37 != null)) {
            __values["Day27_30"] = lbl27_37.Text;
        }
        return __values;
    }

    /// <summary>
    /// Builds the day-27 column from the TextBox61 edit view and the six-label item view.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control645() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();


        // The edit view's only extracted key is Day27_11, so a row update from this column carries
        // that single field.
        __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control646), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control646));
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control648), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control648));
        __ctrl.HeaderText = "27日";
        // Sorting this column uses Day27_11, the same field shown first in each cell.
        __ctrl.SortExpression = "Day27_11";


        return __ctrl;
    }

    /// <summary>
    /// Creates TextBox62 for a day-28 edit cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control657() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "TextBox62";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control657);


        return __ctrl;
    }

    /// <summary>
    /// Shows Day28_11 in TextBox62 as Convert.ToString renders it in the current culture, with no
    /// time format.
    /// </summary>
    public void __DataBinding__control657(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_11"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Fills a day-28 edit cell with TextBox62 alone.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control656(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


        System.Web.UI.WebControls.TextBox TextBox62 = this.__BuildControl__control657();


        __parser.AddParsedSubObject(TextBox62);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        return;
    }

    /// <summary>
    /// Returns Day28_11 taken from TextBox62's text, or an empty dictionary when the box is absent.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control656(System.Web.UI.Control __container) {
        System.Web.UI.WebControls.TextBox TextBox62 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox62")));


        System.Collections.Specialized.OrderedDictionary __values;


        __values = new System.Collections.Specialized.OrderedDictionary();
        if ((TextBox62 != null)) {
            __values["Day28_11"] = TextBox62.Text;
        }
        return __values;
    }

    /// <summary>
    /// Creates label lbl28_32 for the first value of a day-28 item cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control659() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_32";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control659);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_11 as a short time into the first label of the day-28 cell.
    /// </summary>
    public void __DataBinding__control659(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl28_33, the value after the first dash.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control660() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_33";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control660);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_10 into lbl28_33 as a short time.
    /// </summary>
    public void __DataBinding__control660(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl28_34 for the start of the second line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control661() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_34";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control661);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_21 into lbl28_34 as a short time.
    /// </summary>
    public void __DataBinding__control661(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl28_35 for the end of the second line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control662() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_35";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control662);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_20 into lbl28_35 as a short time.
    /// </summary>
    public void __DataBinding__control662(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl28_36 for the start of the third line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control663() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_36";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control663);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_31 into lbl28_36 as a short time.
    /// </summary>
    public void __DataBinding__control663(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Creates label lbl28_37 for the end of the third line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control664() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "lbl28_37";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control664);


        return __ctrl;
    }

    /// <summary>
    /// Writes Day28_30 into lbl28_37 as a short time.
    /// </summary>
    public void __DataBinding__control664(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day28_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Lays out a day-28 item cell as three dash-joined pairs of labels separated by line breaks,
    /// in the same order as days 26 and 27.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control658(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


        System.Web.UI.WebControls.Label lbl28_32 = this.__BuildControl__control659();


        __parser.AddParsedSubObject(lbl28_32);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl28_33 = this.__BuildControl__control660();


        __parser.AddParsedSubObject(lbl28_33);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl28_34 = this.__BuildControl__control661();


        __parser.AddParsedSubObject(lbl28_34);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl28_35 = this.__BuildControl__control662();


        __parser.AddParsedSubObject(lbl28_35);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));


        System.Web.UI.WebControls.Label lbl28_36 = this.__BuildControl__control663();


        __parser.AddParsedSubObject(lbl28_36);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));


        System.Web.UI.WebControls.Label lbl28_37 = this.__BuildControl__control664();


        __parser.AddParsedSubObject(lbl28_37);


        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        return;
    }

    /// <summary>
    /// Reads the six day-28 labels back into a dictionary whose keys are their bound field names.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control658(System.Web.UI.Control __container) {
        System.Web.UI.WebControls.Label lbl28_32 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_32")));


        System.Web.UI.WebControls.Label lbl28_33 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_33")));


        System.Web.UI.WebControls.Label lbl28_34 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_34")));


        System.Web.UI.WebControls.Label lbl28_35 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_35")));


        System.Web.UI.WebControls.Label lbl28_36 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_36")));


        System.Web.UI.WebControls.Label lbl28_37 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl28_37")));


        System.Collections.Specialized.OrderedDictionary __values;


        // The dictionary is built anew per call and is not shared between rows.
        __values = new System.Collections.Specialized.OrderedDictionary();
        // The null checks make a missing label drop its key instead of throwing.
        if ((lbl28_32 != null)) {
            __values["Day28_11"] = lbl28_32.Text;
        }
        if ((lbl28_33 != null)) {
            __values["Day28_10"] = lbl28_33.Text;
        }
        if ((lbl28_34 != null)) {
            __values["Day28_21"] = lbl28_34.Text;
        }
        if ((lbl28_35 != null)) {
            __values["Day28_20"] = lbl28_35.Text;
        }
        if ((lbl28_36 != null)) {
            __values["Day28_31"] = lbl28_36.Text;
        }
        if ((lbl28_37 != null)) {
            __values["Day28_30"] = lbl28_37.Text;
        }
        // Insertion order puts Day28_11 first and Day28_30 last.
        return __values;
    }

    /// <summary>
    /// Builds the day-28 column with header 28日, editing only Day28_11.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control655() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();


        __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control656), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control656));
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control658), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control658));
        __ctrl.HeaderText = "28日";
        // Header sorting for this column uses Day28_11.
        __ctrl.SortExpression = "Day28_11";


        return __ctrl;
    }

    /// <summary>
    /// Creates TextBox63 and wires its DataBinding handler. It binds field Day29_11.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control667() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();


        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "TextBox63";
        __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control667);


        return __ctrl;
    }

    /// <summary>
    /// Shows Day29_11 in TextBox63 as plain current-culture text. A null or DBNull field leaves the
    /// box empty.
    /// </summary>
    public void __DataBinding__control667(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        if ((Page.GetDataItem() != null)) {
            target.Text = System.Convert.ToString(Eval("Day29_11"), System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
}
