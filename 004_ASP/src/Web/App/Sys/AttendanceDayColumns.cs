/*
 * Builds one sortable grid column per attendance day. CreateDayField pairs an edit template, which
 * holds a single text box, with a display template that holds six time labels. Each template fills
 * its controls in a DataBinding handler that reads the row's data item by a field named
 * "Day{day}_{slot}". ExtractValues later finds the same controls by the IDs set in InstantiateIn,
 * so IDs and field names must stay in step between the two methods.
 */
namespace Web.App.Sys
{
    using System;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// 考勤列表中按日期显示的列
    /// </summary>
    public static class AttendanceDayColumns
    {
        /// <summary>
        /// 生成某日的考勤列（上午、下午、晚自习的签到与签退时间）
        /// </summary>
        /// <param name="day">日期（日）</param>
        /// <param name="editTextBoxId">编辑模板中文本框的ID</param>
        public static TemplateField CreateDayField(int day, string editTextBoxId)
        {
            // Sorting and editing both use slot "11", the first of the six slots; for example, day
            // 12 gives "Day12_11".
            string sortField = "Day" + day + "_11";
            TemplateField field = new TemplateField();
            // Only the edit template is limited to that one field; the display template binds all
            // six slots of the day.
            field.EditItemTemplate = new AttendanceDayEditTemplate(editTextBoxId, sortField);
            field.ItemTemplate = new AttendanceDayTimesTemplate(day);
            field.HeaderText = day + "日";
            field.SortExpression = sortField;
            field.HeaderStyle.Font.Bold = false;
            return field;
        }
    }

    /// <summary>
    /// 编辑模板：一个绑定到当日首个时间的文本框
    /// </summary>
    public class AttendanceDayEditTemplate : IBindableTemplate
    {
        private readonly string textBoxId;
        private readonly string dataField;

        public AttendanceDayEditTemplate(string textBoxId, string dataField)
        {
            this.textBoxId = textBoxId;
            this.dataField = dataField;
        }

        public void InstantiateIn(Control container)
        {
            TextBox textBox = new TextBox();
            textBox.ID = textBoxId;
            // Text is set when the row binds rather than in InstantiateIn, because the data item
            // exists only at binding time; when GetDataItem yields null the box stays empty.
            textBox.DataBinding += delegate(object sender, EventArgs e)
            {
                TextBox bound = (TextBox)sender;
                object item = DataBinder.GetDataItem(bound.BindingContainer);
                if (item != null)
                {
                    bound.Text = Convert.ToString(DataBinder.Eval(item, dataField), CultureInfo.CurrentCulture);
                }
            };
            container.Controls.Add(textBox);
        }

        /// <summary>
        /// Returns an empty dictionary when no text box with the stored ID is found in the
        /// container.
        /// </summary>
        public IOrderedDictionary ExtractValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            TextBox textBox = container.FindControl(textBoxId) as TextBox;
            if (textBox != null)
            {
                values[dataField] = textBox.Text;
            }
            return values;
        }
    }

    /// <summary>
    /// 显示模板：上午、下午、晚自习的签到-签退时间，每段一行
    /// </summary>
    public class AttendanceDayTimesTemplate : IBindableTemplate
    {
        /// <summary>
        /// Slots come in check-in/check-out pairs per session. InstantiateIn puts "-" before odd
        /// indexes and "&lt;br /&gt;" before even nonzero ones, so the six labels render as three
        /// lines "11-10", "21-20", "31-30".
        /// </summary>
        private static readonly string[] Slots = { "11", "10", "21", "20", "31", "30" };

        private readonly int day;

        public AttendanceDayTimesTemplate(int day)
        {
            this.day = day;
        }

        public void InstantiateIn(Control container)
        {
            for (int i = 0; i < Slots.Length; i++)
            {
                if (i % 2 == 1)
                {
                    container.Controls.Add(new LiteralControl("-"));
                }
                else if (i != 0)
                {
                    container.Controls.Add(new LiteralControl("<br />"));
                }
                container.Controls.Add(CreateTimeLabel(Slots[i]));
            }
        }

        /// <summary>
        /// The values read back are the formatted label texts, not the raw bound values.
        /// </summary>
        public IOrderedDictionary ExtractValues(Control container)
        {
            OrderedDictionary values = new OrderedDictionary();
            foreach (string slot in Slots)
            {
                Label label = container.FindControl(LabelId(slot)) as Label;
                if (label != null)
                {
                    values[DataField(slot)] = label.Text;
                }
            }
            return values;
        }

        private Label CreateTimeLabel(string slot)
        {
            string dataField = DataField(slot);
            Label label = new Label();
            label.ID = LabelId(slot);
            label.DataBinding += delegate(object sender, EventArgs e)
            {
                Label bound = (Label)sender;
                object item = DataBinder.GetDataItem(bound.BindingContainer);
                if (item != null)
                {
                    // "{0:t}" applies the current culture's short time pattern to the bound value.
                    bound.Text = Convert.ToString(DataBinder.Eval(item, dataField, "{0:t}"), CultureInfo.CurrentCulture);
                }
            };
            return label;
        }

        /// <summary>
        /// The day is part of the ID, so each day's labels stay distinct; for example, day 10 and
        /// slot "21" give "lbl10_21".
        /// </summary>
        private string LabelId(string slot)
        {
            return "lbl" + day + "_" + slot;
        }

        private string DataField(string slot)
        {
            return "Day" + day + "_" + slot;
        }
    }
}
