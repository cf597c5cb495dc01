/*
 * Builds the day columns of a grid: each column has an edit template with one text box bound to
 * the day's first time field, and an item template with six time labels. BuildDayField passes
 * lambdas to CompiledBindableTemplateBuilder, so the build and extract steps for a column share
 * the same day number. The ID and field-name helpers are shared by the build and extract methods,
 * so extraction finds the controls by the same names they were created under. DayTimeSuffixes sets
 * how many labels appear and in what order.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {

    /// <summary>
    /// app_sys_attendancelist_aspx 的日期列。
    /// </summary>
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// 每个日期单元格中按顺序显示的字段后缀（上班-下班，共三组）。
        /// </summary>
        private static readonly string[] DayTimeSuffixes = { "11", "10", "21", "20", "31", "30" };

        /// <summary>
        /// 第 1 天的列。
        /// </summary>
        private TemplateField BuildDay1Field() {
            return CreateDayField(1,
                new CompiledBindableTemplateBuilder(__BuildControl__control386, __ExtractValues__control386),
                new CompiledBindableTemplateBuilder(__BuildControl__control388, __ExtractValues__control388));
        }

        /// <summary>
        /// 指定日期的列。
        /// </summary>
        private TemplateField BuildDayField(int day) {
            // Each lambda captures day, so the templates of column 5 build and read controls for
            // day 5 only.
            return CreateDayField(day,
                new CompiledBindableTemplateBuilder(c => BuildDayEditTemplate(c, day), c => ExtractDayEditValues(c, day)),
                new CompiledBindableTemplateBuilder(c => BuildDayItemTemplate_gen(c, day), c => ExtractDayItemValues_gen(c, day)));
        }

        private static TemplateField CreateDayField(int day, ITemplate editTemplate, ITemplate itemTemplate) {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = editTemplate;
            field.ItemTemplate = itemTemplate;
            field.HeaderText = day + "日";
            // Sorting uses the first time field of the day, for example "Day4_11" for day 4.
            field.SortExpression = "Day" + day + "_11";
            return field;
        }

        private static string EditBoxId(int day) {
            // Day 3 gives "TextBox37".
            return "TextBox" + (34 + day);
        }

        private static string TimeLabelId(int day, int index) {
            // Index runs 0 to 5, so day 3 gives "lbl3_32" through "lbl3_37".
            return "lbl" + day + "_" + (32 + index);
        }

        private static string TimeFieldName(int day, int index) {
            // Day 3 at index 1 gives "Day3_10".
            return "Day" + day + "_" + DayTimeSuffixes[index];
        }

        /// <summary>
        /// 编辑模板：一个文本框。
        /// </summary>
        private void BuildDayEditTemplate(Control container, int day) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));

            string fieldName = "Day" + day + "_11";
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = EditBoxId(day);
            box.DataBinding += (sender, e) => {
                // When the current data item is null, the box keeps its existing text.
                if (Page.GetDataItem() != null)
                    ((TextBox)sender).Text = Convert.ToString(Eval(fieldName), CultureInfo.CurrentCulture);
            };
            parser.AddParsedSubObject(box);

            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private IOrderedDictionary ExtractDayEditValues(Control container, int day) {
            TextBox box = (TextBox)container.FindControl(EditBoxId(day));
            OrderedDictionary values = new OrderedDictionary();
            // If the box is not found, an empty dictionary is returned.
            if (box != null) values["Day" + day + "_11"] = box.Text;
            return values;
        }

        /// <summary>
        /// 显示模板：三组时间，每组“上班-下班”。
        /// </summary>
        private void BuildDayItemTemplate_gen(Control container, int day) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));

            for (int i = 0; i < DayTimeSuffixes.Length; i++) {
                if (i > 0)
                    parser.AddParsedSubObject(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));

                // fieldName is declared inside the loop, so each label's handler captures its own
                // field rather than the last one.
                string fieldName = TimeFieldName(day, i);
                Label label = new Label();
                label.TemplateControl = this;
                label.ApplyStyleSheetSkin(this);
                label.ID = TimeLabelId(day, i);
                label.DataBinding += (sender, e) => {
                    if (Page.GetDataItem() != null)
                        ((Label)sender).Text = Convert.ToString(Eval(fieldName, "{0:t}"), CultureInfo.CurrentCulture);
                };
                parser.AddParsedSubObject(label);
            }

            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        private IOrderedDictionary ExtractDayItemValues_gen(Control container, int day) {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < DayTimeSuffixes.Length; i++) {
                Label label = (Label)container.FindControl(TimeLabelId(day, i));
                // Only labels that are found are added, so the values read back are the formatted
                // display text, not the raw data values.
                if (label != null) values[TimeFieldName(day, i)] = label.Text;
            }
            return values;
        }
    }
}
