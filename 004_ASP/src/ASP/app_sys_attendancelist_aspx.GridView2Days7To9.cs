/*
 * Builds, in code, the GridView template columns for attendance days 7 to 9 and a day-10 text box.
 * Each day column gets an item template of six time labels bound to that day's fields, plus an
 * edit template. Each template pairs a build callback with an extract callback, so two-way binding
 * can read values back keyed by field name. The build and extract callbacks share TimeField and
 * the same control ids, so that they name the same controls and fields.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        // Field suffixes of the three start/end time pairs, in display order.
        private static readonly string[] TimeFieldSuffixes = { "11", "10", "21", "20", "31", "30" };

        /// <summary>
        /// Joins the day number and the suffix at the given index. For example, day 8 with index 3
        /// gives "Day8_20". Any index outside 0 to 5 throws from the array lookup.
        /// </summary>
        private static string TimeField(int day, int index)
        {
            return "Day" + day + "_" + TimeFieldSuffixes[index];
        }

        private Label BuildTimeLabel(string id, string field)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += delegate(object sender, EventArgs e)
            {
                // Text is set only while a current data item exists. The "{0:t}" format renders
                // the value as a short time in the current culture.
                if (Page.GetDataItem() != null)
                    ((Label)sender).Text = Convert.ToString(Eval(field, "{0:t}"), CultureInfo.CurrentCulture);
            };
            return label;
        }

        private TextBox BuildDayTextBox(string id, string field)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.DataBinding += delegate(object sender, EventArgs e)
            {
                if (Page.GetDataItem() != null)
                    ((TextBox)sender).Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            };
            return textBox;
        }

        private void BuildTimeRows(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            for (int i = 0; i < TimeFieldSuffixes.Length; i++)
            {
                // Odd indices join a start to its end with a dash, and even indices after the
                // first start a new line. The result is three lines ordered 11-10, 21-20 and
                // 31-30.
                if (i > 0)
                    parser.AddParsedSubObject(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));
                parser.AddParsedSubObject(BuildTimeLabel(TimeLabelId(day, i), TimeField(day, i)));
            }
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private IOrderedDictionary ExtractTimeRows(Control container, int day)
        {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < TimeFieldSuffixes.Length; i++)
            {
                Label label = (Label)container.FindControl(TimeLabelId(day, i));
                // Labels that are not found are skipped, so the returned dictionary can hold fewer
                // than six entries.
                if (label != null)
                    values[TimeField(day, i)] = label.Text;
            }
            return values;
        }

        private void BuildDayEditor(Control container, string textBoxId, string field)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildDayTextBox(textBoxId, field));
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private IOrderedDictionary ExtractDayEditor(Control container, string textBoxId, string field)
        {
            TextBox textBox = (TextBox)container.FindControl(textBoxId);
            OrderedDictionary values = new OrderedDictionary();
            // A missing text box yields an empty dictionary rather than a null value for the
            // field.
            if (textBox != null)
                values[field] = textBox.Text;
            return values;
        }

        private ITemplate BuildDayEditTemplate(int day, string textBoxId)
        {
            // Only the day's first start time has an editor. The other five time fields are
            // neither edited nor returned by this template's extractor.
            string field = "Day" + day + "_11";
            return new CompiledBindableTemplateBuilder(
                container => BuildDayEditor(container, textBoxId, field),
                container => ExtractDayEditor(container, textBoxId, field));
        }

        private TemplateField BuildDayField(int day, ITemplate editTemplate)
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = editTemplate;
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildTimeRows(container, day),
                container => ExtractTimeRows(container, day));
            // For day 8 the header reads "8日", and sorting uses "Day8_11".
            field.HeaderText = day + "日";
            field.SortExpression = "Day" + day + "_11";
            return field;
        }

        private TemplateField BuildDay7Field()
        {
            return BuildDayField(7, new CompiledBindableTemplateBuilder(__BuildControl__control446, __ExtractValues__control446));
        }

        private TemplateField BuildDay8Field()
        {
            // The build and extract closures capture the same text box id, so the extractor finds
            // exactly the control the builder created in that row.
            return BuildDayField(8, BuildDayEditTemplate(8, "TextBox42"));
        }

        private TemplateField BuildDay9Field()
        {
            return BuildDayField(9, BuildDayEditTemplate(9, "TextBox43"));
        }

        private TextBox BuildDay10TextBox()
        {
            // The text box is bound to "Day10_11" with the same null-data-item guard as the day
            // editors.
            return BuildDayTextBox("TextBox44", "Day10_11");
        }
    }
}
