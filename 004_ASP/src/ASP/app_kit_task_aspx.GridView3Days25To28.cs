/*
 * Builds the GridView columns for days 25 through 28 as template fields, each cell holding six
 * labels bound to fields named Day plus the day, an underscore and a suffix. Each column pairs a
 * cell builder with a value extractor in a CompiledBindableTemplateBuilder. The builders call
 * BuildDayTemplate, which lays the labels out as three lines of hyphen-joined pairs. The
 * extractors call ExtractDayValues, which finds the labels again by the same IDs. Label text is
 * filled in at data binding time from the current data item.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #region 日別列

        /// <summary>
        /// 日ごとのセルに表示するラベルの接尾辞（表示順）。
        /// </summary>
        private static readonly string[] DayLabelSuffixes = new string[] { "11", "10", "21", "20", "31", "30" };

        #region 25日列
        /// <summary>
        /// 25日列を作成。
        /// </summary>
        /// <returns>25日列</returns>
        private TemplateField BuildDay25Column()
        {
            // The day number drives the header, the sort key, the label IDs and the data fields,
            // while the two delegates let the template create its cell and read it back.
            return this.CreateDayColumn(25, new BuildTemplateMethod(this.BuildDay25Template), new ExtractTemplateValuesMethod(this.ExtractDay25Values));
        }
        #endregion

        #region 26日列
        /// <summary>
        /// 26日列を作成。
        /// </summary>
        /// <returns>26日列</returns>
        private TemplateField BuildDay26Column()
        {
            return this.CreateDayColumn(26, new BuildTemplateMethod(this.BuildDay26Template), new ExtractTemplateValuesMethod(this.ExtractDay26Values));
        }

        /// <summary>
        /// 26日のセルを作成。
        /// </summary>
        /// <param name="container">セル</param>
        private void BuildDay26Template(Control container)
        {
            this.BuildDayTemplate(container, 26);
        }

        /// <summary>
        /// 26日のセルから値を取り出す。
        /// </summary>
        /// <param name="container">セル</param>
        /// <returns>値</returns>
        public IOrderedDictionary ExtractDay26Values(Control container)
        {
            return this.ExtractDayValues(container, 26);
        }
        #endregion

        #region 27日列
        /// <summary>
        /// 27日列を作成。
        /// </summary>
        /// <returns>27日列</returns>
        private TemplateField BuildDay27Column()
        {
            return this.CreateDayColumn(27, new BuildTemplateMethod(this.BuildDay27Template), new ExtractTemplateValuesMethod(this.ExtractDay27Values));
        }

        /// <summary>
        /// 27日のセルを作成。
        /// </summary>
        /// <param name="container">セル</param>
        private void BuildDay27Template(Control container)
        {
            this.BuildDayTemplate(container, 27);
        }

        /// <summary>
        /// 27日のセルから値を取り出す。
        /// </summary>
        /// <param name="container">セル</param>
        /// <returns>値</returns>
        public IOrderedDictionary ExtractDay27Values(Control container)
        {
            return this.ExtractDayValues(container, 27);
        }
        #endregion

        #region 28日列
        /// <summary>
        /// 28日列を作成。
        /// </summary>
        /// <returns>28日列</returns>
        private TemplateField BuildDay28Column()
        {
            return this.CreateDayColumn(28, new BuildTemplateMethod(this.BuildDay28Template), new ExtractTemplateValuesMethod(this.ExtractDay28Values));
        }

        /// <summary>
        /// 28日のセルを作成。
        /// </summary>
        /// <param name="container">セル</param>
        private void BuildDay28Template(Control container)
        {
            this.BuildDayTemplate(container, 28);
        }

        /// <summary>
        /// 28日のセルから値を取り出す。
        /// </summary>
        /// <param name="container">セル</param>
        /// <returns>値</returns>
        public IOrderedDictionary ExtractDay28Values(Control container)
        {
            return this.ExtractDayValues(container, 28);
        }
        #endregion

        #region 共通
        /// <summary>
        /// 日別列を作成。
        /// </summary>
        /// <param name="day">日</param>
        /// <param name="build">セル作成処理</param>
        /// <param name="extract">値取り出し処理</param>
        /// <returns>日別列</returns>
        private TemplateField CreateDayColumn(int day, BuildTemplateMethod build, ExtractTemplateValuesMethod extract)
        {
            TemplateField templeteField = new TemplateField();
            // The grid calls the extract delegate to pull bound values out of a row, so it must
            // look labels up by exactly the IDs the build delegate gave them.
            templeteField.ItemTemplate = new CompiledBindableTemplateBuilder(build, extract);
            // ヘッダー登録
            templeteField.HeaderText = day + "日";
            // ソート設定
            templeteField.SortExpression = "Day" + day + "_11";
            // ヘッダースタイル
            templeteField.HeaderStyle.Font.Bold = false;
            // For day 27 the header reads 27日, and sorting the column orders only by its first
            // label's field, Day27_11.
            return templeteField;
        }

        /// <summary>
        /// 日別のセルにラベルを並べる。
        /// </summary>
        /// <param name="container">セル</param>
        /// <param name="day">日</param>
        private void BuildDayTemplate(Control container, int day)
        {
            IParserAccessor parser = container;
            // The literal whitespace here and after the last label only shapes the generated HTML
            // and has no visible effect.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            // Labels follow array order: even indexes get a hyphen after them and odd ones a line
            // break, so the six labels render as 11-10, 21-20 and 31-30 on three lines.
            for (int i = 0; i < DayLabelSuffixes.Length; i++)
            {
                parser.AddParsedSubObject(this.CreateDayLabel(day, DayLabelSuffixes[i]));
                // The last index is checked first so the sixth label, index 5 and odd, ends the
                // cell without a trailing line break.
                if (i == DayLabelSuffixes.Length - 1)
                {
                    // 最後のラベル
                    parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
                }
                else if (i % 2 == 0)
                {
                    // 組の区切り
                    parser.AddParsedSubObject(new LiteralControl("-"));
                }
                else
                {
                    // 改行
                    parser.AddParsedSubObject(new LiteralControl("<br />\r\n                                "));
                }
            }
        }

        /// <summary>
        /// 日別のラベルを作成。
        /// </summary>
        /// <param name="day">日</param>
        /// <param name="suffix">接尾辞</param>
        /// <returns>ラベル</returns>
        private Label CreateDayLabel(int day, string suffix)
        {
            // For day 26 and suffix "21" this yields field Day26_21 and control ID lbl26_21, and
            // ExtractDayValues rebuilds both strings the same way.
            string dataField = "Day" + day + "_" + suffix;

            Label label = new Label();
            // The label is created in code, not parsed from markup, so it is tied to this page as
            // its template control and given the page's stylesheet skin here.
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl" + day + "_" + suffix;
            // The handler captures dataField, so each label reads its own field when the row is
            // data bound.
            label.DataBinding += delegate(object sender, EventArgs e)
            {
                Label target = (Label)sender;
                // With no current data item the label keeps whatever text it already had.
                if (this.Page.GetDataItem() != null)
                {
                    // The "{0:t}" format shows a date and time value in the current culture's
                    // short time form, hours and minutes only.
                    target.Text = Convert.ToString(this.Eval(dataField, "{0:t}"), CultureInfo.CurrentCulture);
                }
            };
            return label;
        }

        /// <summary>
        /// 日別のセルからラベルの値を取り出す。
        /// </summary>
        /// <param name="container">セル</param>
        /// <param name="day">日</param>
        /// <returns>値</returns>
        private IOrderedDictionary ExtractDayValues(Control container, int day)
        {
            // Keys are data field names, so for day 28 the result holds Day28_11 through Day28_30
            // in suffix order, each mapped to the label's already formatted text.
            OrderedDictionary dataValues = new OrderedDictionary();
            foreach (string suffix in DayLabelSuffixes)
            {
                // The lookup uses the ID pattern from CreateDayLabel, and a control found under
                // that ID that is not a Label makes the cast throw.
                Label label = (Label)container.FindControl("lbl" + day + "_" + suffix);
                // Labels that are not found are skipped, so the result can have fewer than six
                // entries or none at all.
                if (label != null)
                {
                    dataValues["Day" + day + "_" + suffix] = label.Text;
                }
            }
            return dataValues;
        }
        #endregion

        #endregion
    }
}
