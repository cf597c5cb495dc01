/*
 * Builds grid columns for the days of a month. CreateDayField gives each column a header such as
 * "5日" and a DayTimesTemplate. The template renders six labels as three start-end time ranges.
 * Each label is bound to the Day{day}_{slot} field of the row's data item, and ExtractValues reads
 * the values back under the same keys.
 */
using System;
using System.Web;
using System.Web.Mail;
using System.Security.Cryptography;
using System.Net.Mail;

namespace Web
{
	namespace App
	{
		namespace Kit
		{
			using System;
			using System.Collections.Specialized;
			using System.Globalization;
			using System.Web;
			using System.Web.Security;
			using System.Web.UI;
			using System.Web.UI.HtmlControls;
			using System.Web.UI.WebControls;
			using System.Web.UI.WebControls.WebParts;

			public partial class Task : System.Web.UI.Page
			{
				void Page_Load(object sender, EventArgs e)
				{
				}

				// Builds the grid column for one day of the month: three time ranges per cell.
				protected TemplateField CreateDayField(int day)
				{
					TemplateField field = new TemplateField();
					field.ItemTemplate = new DayTimesTemplate(day);
					field.HeaderText = day + "日";
					// Sorting uses the first range's start field, so day 5 sorts by "Day5_11".
					field.SortExpression = "Day" + day + "_11";
					field.HeaderStyle.Font.Bold = false;
					return field;
				}

				private class DayTimesTemplate : IBindableTemplate
				{
					// Start/end of the first, second and third time range.
					private static readonly string[] Slots = { "11", "10", "21", "20", "31", "30" };

					private readonly int day;

					public DayTimesTemplate(int day)
					{
						this.day = day;
					}

					public void InstantiateIn(Control container)
					{
						container.Controls.Add(new LiteralControl("\r\n                                "));
						for (int i = 0; i < Slots.Length; i++)
						{
							if (i > 0)
								container.Controls.Add(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                                "));
							container.Controls.Add(CreateLabel(Slots[i]));
						}
						container.Controls.Add(new LiteralControl("\r\n                            "));
					}

					public IOrderedDictionary ExtractValues(Control container)
					{
						OrderedDictionary values = new OrderedDictionary();
						foreach (string slot in Slots)
						{
							// The ID matches the one CreateLabel assigns. A missing label is
							// skipped, so the dictionary can hold fewer than six entries.
							Label label = (Label)container.FindControl("lbl" + day + "_" + slot);
							if (label != null)
								values["Day" + day + "_" + slot] = label.Text;
						}
						return values;
					}

					private Label CreateLabel(string slot)
					{
						Label label = new Label();
						label.ID = "lbl" + day + "_" + slot;
						string dataField = "Day" + day + "_" + slot;
						label.DataBinding += (sender, e) =>
						{
							// A null data item leaves Text unchanged. The "{0:t}" format gives the
							// current culture's short time pattern.
							object dataItem = DataBinder.GetDataItem(label.BindingContainer);
							if (dataItem != null)
								label.Text = Convert.ToString(DataBinder.Eval(dataItem, dataField, "{0:t}"), CultureInfo.CurrentCulture);
						};
						return label;
					}
				}
			}
		}
	}
}
