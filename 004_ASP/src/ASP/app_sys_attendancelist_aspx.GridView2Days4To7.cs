/*
 * Builds the day 4 to day 7 columns of the attendance grid in code. Each column pairs a builder
 * with an extractor that reads values back by control ID. Item templates lay out six time labels
 * per day. Edit templates hold one text box bound to the day's _11 column. Controls fill
 * themselves in DataBinding handlers that call Eval on the current data item, so builders and
 * extractors must use the same IDs and column names for values to be read back.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList
    {
        /// <summary>
        /// Column suffixes in display order. Index i also sets the label ID number 32 + i, so
        /// lbl5_32 shows Day5_11 and lbl5_37 shows Day5_30.
        /// </summary>
        private static readonly string[] TimeColumns = { "_11", "_10", "_21", "_20", "_31", "_30" };

        /// <summary>
        /// Day 4 uses its own edit builder and extractor, while its item template comes from the
        /// shared per-day builder used by days 5 and 6.
        /// </summary>
        private TemplateField BuildDay4Field()
        {
            return CreateDayField(4,
                new CompiledBindableTemplateBuilder(BuildDay4EditTemplate, ExtractDay4EditValues),
                new CompiledBindableTemplateBuilder(
                    container => BuildDayItemTemplate(container, 4),
                    container => ExtractDayItemValues(container, 4)));
        }

        private TemplateField BuildDay5Field()
        {
            return CreateDayField(5,
                new CompiledBindableTemplateBuilder(
                    container => BuildDayEditTemplate(container, "TextBox39", "Day5_11"),
                    container => ExtractDayEditValues(container, "TextBox39", "Day5_11")),
                new CompiledBindableTemplateBuilder(
                    container => BuildDayItemTemplate(container, 5),
                    container => ExtractDayItemValues(container, 5)));
        }

        private TemplateField BuildDay6Field()
        {
            return CreateDayField(6,
                new CompiledBindableTemplateBuilder(
                    container => BuildDayEditTemplate(container, "TextBox40", "Day6_11"),
                    container => ExtractDayEditValues(container, "TextBox40", "Day6_11")),
                new CompiledBindableTemplateBuilder(
                    container => BuildDayItemTemplate(container, 6),
                    container => ExtractDayItemValues(container, 6)));
        }

        /// <summary>
        /// Day 7 edit pieces have the same shape as days 5 and 6: text box TextBox41 bound to
        /// Day7_11.
        /// </summary>
        private void BuildDay7EditTemplate(Control container)
        {
            BuildDayEditTemplate(container, "TextBox41", "Day7_11");
        }

        public IOrderedDictionary ExtractDay7EditValues(Control container)
        {
            return ExtractDayEditValues(container, "TextBox41", "Day7_11");
        }

        /// <summary>
        /// The whitespace literals around the text box become part of the rendered markup, and the
        /// text box is the only control added.
        /// </summary>
        private void BuildDayEditTemplate(Control container, string textBoxId, string column)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(CreateDayTextBox(textBoxId, column));
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Returns only the _11 column. If the text box is not found, the dictionary is empty
        /// rather than holding a null entry.
        /// </summary>
        private static IOrderedDictionary ExtractDayEditValues(Control container, string textBoxId, string column)
        {
            TextBox textBox = (TextBox)container.FindControl(textBoxId);
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null) values[column] = textBox.Text;
            return values;
        }

        private void BuildDayItemTemplate(Control container, int day)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            // Odd i gets a dash and even i after the first gets a line break, giving three
            // start-end pairs per day: _11-_10, _21-_20, _31-_30.
            for (int i = 0; i < TimeColumns.Length; i++)
            {
                if (i > 0)
                {
                    parser.AddParsedSubObject(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));
                }
                parser.AddParsedSubObject(CreateTimeLabel("lbl" + day + "_" + (32 + i), "Day" + day + TimeColumns[i]));
            }
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private static IOrderedDictionary ExtractDayItemValues(Control container, int day)
        {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < TimeColumns.Length; i++)
            {
                // IDs must match BuildDayItemTemplate exactly. A label that is not found just
                // leaves its column out of the result.
                Label label = (Label)container.FindControl("lbl" + day + "_" + (32 + i));
                if (label != null) values["Day" + day + TimeColumns[i]] = label.Text;
            }
            return values;
        }

        private TextBox CreateDayTextBox(string id, string column)
        {
            TextBox textBox = new TextBox();
            // TemplateControl ties the text box to this page, whose Eval the binding handler below
            // uses.
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.DataBinding += delegate(object sender, EventArgs e)
            {
                TextBox bound = (TextBox)sender;
                // Text is set only when a data item exists, so Eval is never called outside a
                // bound row.
                if (Page.GetDataItem() != null)
                    bound.Text = Convert.ToString(Eval(column), CultureInfo.CurrentCulture);
            };
            return textBox;
        }

        private Label CreateTimeLabel(string id, string column)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            // The {0:t} format gives the current culture's short time, for example 9:05 AM under
            // en-US.
            label.DataBinding += delegate(object sender, EventArgs e)
            {
                Label bound = (Label)sender;
                if (Page.GetDataItem() != null)
                    bound.Text = Convert.ToString(Eval(column, "{0:t}"), CultureInfo.CurrentCulture);
            };
            return label;
        }
    }
}
