/*
 * Builds the per-day columns of the attendance grid in code. CreateDayField pairs an edit template
 * and a display template for one day number. Both templates fill their controls through the shared
 * BindText helper during data binding. The display template shows six time labels per day, while
 * the edit template offers a single text box bound to the first period's start field. Each
 * template's ExtractValues reads its controls back into an ordered dictionary keyed by the same
 * field names, so two-way binding round-trips.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        // Order of the time labels in a day cell: start/end of the first, second and third period.
        private static readonly string[] DayTimeSuffixes = { "11", "10", "21", "20", "31", "30" };

        /// <summary>
        /// Sorting uses the first period's start column: for day 3 the header reads "3日" and the
        /// sort expression is "Day3_11".
        /// </summary>
        protected TemplateField CreateDayField(int day)
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new DayEditTemplate(this, day);
            field.ItemTemplate = new DayItemTemplate(this, day);
            field.HeaderText = day + "日";
            field.SortExpression = "Day" + day + "_11";
            field.HeaderStyle.Font.Bold = false;
            return field;
        }

        /// <summary>
        /// Looks up the current row from the binding container, so it only works inside a
        /// DataBinding handler. It returns without touching the text when there is no data item.
        /// With a format such as "{0:t}", a date value is rendered as a short time.
        /// </summary>
        private static void BindText(object sender, string dataField, string format)
        {
            Control control = (Control)sender;
            object dataItem = DataBinder.GetDataItem(control.BindingContainer);
            if (dataItem == null)
                return;
            object value = format == null
                ? DataBinder.Eval(dataItem, dataField)
                : DataBinder.Eval(dataItem, dataField, format);
            ((ITextControl)control).Text = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private class DayEditTemplate : IBindableTemplate
        {
            private readonly Page page;
            private readonly int day;

            public DayEditTemplate(Page page, int day)
            {
                this.page = page;
                this.day = day;
            }

            private string TextBoxId()
            {
                // IDs are offset by two, so day 1 gets "TextBox3". ExtractValues finds the control
                // through this same method, so both sides stay in step.
                return "TextBox" + (day + 2);
            }

            private string DataField()
            {
                return "Day" + day + "_11";
            }

            public void InstantiateIn(Control container)
            {
                string dataField = DataField();
                container.Controls.Add(new LiteralControl("\r\n                    "));
                TextBox textBox = new TextBox();
                textBox.TemplateControl = page;
                textBox.ApplyStyleSheetSkin(page);
                textBox.ID = TextBoxId();
                textBox.DataBinding += (sender, e) => BindText(sender, dataField, null);
                container.Controls.Add(textBox);
                container.Controls.Add(new LiteralControl("\r\n                "));
            }

            public IOrderedDictionary ExtractValues(Control container)
            {
                TextBox textBox = container.FindControl(TextBoxId()) as TextBox;
                OrderedDictionary values = new OrderedDictionary();
                // A missing text box yields an empty dictionary rather than a null entry.
                if (textBox != null) values[DataField()] = textBox.Text;
                return values;
            }
        }

        private class DayItemTemplate : IBindableTemplate
        {
            private readonly Page page;
            private readonly int day;

            public DayItemTemplate(Page page, int day)
            {
                this.page = page;
                this.day = day;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl("\r\n                    "));
                for (int i = 0; i < DayTimeSuffixes.Length; i++)
                {
                    // Separators alternate. Odd positions join a start and an end with "-", and
                    // even positions after the first start a new line, so a cell shows three
                    // "start-end" lines.
                    if (i > 0)
                        container.Controls.Add(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));
                    container.Controls.Add(CreateLabel(DayTimeSuffixes[i]));
                }
                container.Controls.Add(new LiteralControl("\r\n                "));
            }

            private Label CreateLabel(string suffix)
            {
                string dataField = "Day" + day + "_" + suffix;
                Label label = new Label();
                label.TemplateControl = page;
                label.ApplyStyleSheetSkin(page);
                // Label IDs such as "lbl3_21" must match the names built in ExtractValues below.
                label.ID = "lbl" + day + "_" + suffix;
                label.DataBinding += (sender, e) => BindText(sender, dataField, "{0:t}");
                return label;
            }

            public IOrderedDictionary ExtractValues(Control container)
            {
                OrderedDictionary values = new OrderedDictionary();
                foreach (string suffix in DayTimeSuffixes)
                {
                    Label label = container.FindControl("lbl" + day + "_" + suffix) as Label;
                    // These values are the display text formatted by BindText, not the original
                    // time values.
                    if (label != null) values["Day" + day + "_" + suffix] = label.Text;
                }
                return values;
            }
        }
    }
}
