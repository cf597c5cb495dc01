#pragma warning disable 1591

using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    /// <summary>
    /// app_sys_attendancelist_aspx クラス。
    /// </summary>
    /// <remarks>
    /// 自動生成されたクラス。
    /// </remarks>
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// AccessDataSource1 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.AccessDataSource AccessDataSource1;
        
        /// <summary>
        /// ddlYear コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        
        /// <summary>
        /// ddlMonth コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        
        /// <summary>
        /// ddlDayType コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlDayType;
        
        /// <summary>
        /// ddlCorps コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlCorps;
        
        /// <summary>
        /// ddlShopLists コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddlShopLists;
        
        /// <summary>
        /// btnList コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnList;
        
        /// <summary>
        /// rptAttendanceList コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView rptAttendanceList;
        
        /// <summary>
        /// AccessDataSource2 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.AccessDataSource AccessDataSource2;
        
        /// <summary>
        /// rptShiftedi コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater rptShiftedi;
        
        /// <summary>
        /// TextBox15 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox TextBox15;
        
        /// <summary>
        /// btnInput コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnInput;
        
        /// <summary>
        /// AccessDataSource9 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.AccessDataSource AccessDataSource9;
        
        /// <summary>
        /// GridView6 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView GridView6;
        
        /// <summary>
        /// 日別のテンプレート列を作成します。
        /// </summary>
        private TemplateField BuildDayField(int day, string editTextBoxId) {
            // The edit box binds only the first start time (suffix "11"), and the same name serves
            // as the sort key, so sorting and editing a day column both act on that one field.
            string sortField = "Day" + day + "_11";
            TemplateField field = new TemplateField();
            // The second delegate reads values back out of the rendered controls, so two-way
            // binding works; the IDs and field names it uses must match those set by the build
            // delegate.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayEditTemplate_v3(container, editTextBoxId, sortField),
                container => ExtractDayEditValues_v3(container, editTextBoxId, sortField));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayItemTemplate_v3(container, day),
                container => ExtractDayItemValues_v3(container, day));
            // The header shows the day number followed by the character 日, for example 5 becomes
            // "5日".
            field.HeaderText = day + "日";
            field.SortExpression = sortField;
            return field;
        }
        
        /// <summary>
        /// 編集用テンプレート（テキストボックス）を作成します。
        /// </summary>
        private void BuildDayEditTemplate_v3(Control container, string textBoxId, string dataField) {
            IParserAccessor parser = container;
            // The literal whitespace only reproduces the markup layout around the control; it has
            // no effect on binding.
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            TextBox textBox = new TextBox();
            // TemplateControl and the skin are set before the ID and before the control is added,
            // the same order used for controls parsed from markup.
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = textBoxId;
            textBox.DataBinding += (sender, e) => {
                // GetDataItem returns null outside a data-bound row; the check leaves the text
                // empty there instead of letting Eval fail.
                if (Page.GetDataItem() != null) textBox.Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            };
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// 編集用テンプレートの入力値を取り出します。
        /// </summary>
        private IOrderedDictionary ExtractDayEditValues_v3(Control container, string textBoxId, string dataField) {
            TextBox textBox = (TextBox)container.FindControl(textBoxId);
            OrderedDictionary values = new OrderedDictionary();
            // When the text box is not found, the dictionary stays empty, so no value is sent for
            // this day's field.
            if (textBox != null) values[dataField] = textBox.Text;
            return values;
        }
        
        /// <summary>
        /// 表示用テンプレート（時刻ラベル）を作成します。
        /// </summary>
        private void BuildDayItemTemplate_v3(Control container, int day) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            for (int i = 0; i < DayTimeSuffixes.Length; i++) {
                // Odd indexes join a start and end time with "-"; other indexes after the first
                // start a new line. The six labels become three "start-end" lines, for example
                // 11-10, 21-20, 31-30.
                if (i > 0) parser.AddParsedSubObject(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));
                parser.AddParsedSubObject(BuildTimeLabel_v3(DayLabelId(day, i), DayTimeField(day, i)));
            }
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// 表示用テンプレートの値を取り出します。
        /// </summary>
        private IOrderedDictionary ExtractDayItemValues_v3(Control container, int day) {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < DayTimeSuffixes.Length; i++) {
                // The same ID and field helpers are used when the template is built, so each label
                // is matched to the field it was bound from.
                Label label = (Label)container.FindControl(DayLabelId(day, i));
                if (label != null) values[DayTimeField(day, i)] = label.Text;
            }
            return values;
        }
        
        /// <summary>
        /// 時刻表示ラベルを作成します。
        /// </summary>
        private Label BuildTimeLabel_v3(string id, string dataField) {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += (sender, e) => {
                // "{0:t}" formats the value as a short time in the current culture, for example
                // 9:05 for a time value.
                if (Page.GetDataItem() != null) label.Text = Convert.ToString(Eval(dataField, "{0:t}"), CultureInfo.CurrentCulture);
            };
            return label;
        }
        
        private static string DayLabelId(int day, int index) {
            // Label IDs are numbered from 32 upward by index, so day 3 gives "lbl3_32" through
            // "lbl3_37". They stay unique within a row because the day number is part of the ID.
            return "lbl" + day + "_" + (32 + index);
        }
        
        private static string DayTimeField(int day, int index) {
            // The index selects a suffix from DayTimeSuffixes, so day 3 with index 1 gives
            // "Day3_10"; the index must stay below the array length of 6.
            return "Day" + day + "_" + DayTimeSuffixes[index];
        }
    }
}

#pragma warning restore 1591
