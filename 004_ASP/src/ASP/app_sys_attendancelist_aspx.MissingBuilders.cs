/*
 * Supplies the page's column, template and label builders for two groups of day columns, each a
 * one-line method that forwards either a day number, or a textbox ID and a Day{n}_{m} field name,
 * to a shared helper of the partial class. Edit templates come in pairs: a build method fills a
 * given container, and a public extract method given the same strings returns an
 * IOrderedDictionary read from that container. Labels come either from BuildTimeLabel, which takes
 * a label ID and a field name, or from __BoundLabel, which wires a DataBinding handler written for
 * that one label.
 */
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx
    {
        private Label __BoundLabel(string id, System.EventHandler binding)
        {
            // TemplateControl ties the label to this page instance, and the ID is set before the
            // label joins any naming container, so FindControl can later locate it by that ID.
            Label __ctrl = new Label { TemplateControl = this, ID = id };
            // Applies the Label skin from the page's style sheet theme, if the page has one.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The handler runs on every DataBind that reaches this label, so each instantiated
            // copy is filled separately.
            __ctrl.DataBinding += binding;
            return __ctrl;
        }

        /// <summary>
        /// Builders in this first group create day columns through CreateDayField with the day
        /// number, while the later group goes through BuildDayField and per-day builders instead.
        /// </summary>
        private TemplateField __BuildControl__control64() { return CreateDayField(4); }
        private TemplateField __BuildControl__control75() { return CreateDayField(5); }
        private TemplateField __BuildControl__control86() { return CreateDayField(6); }
        /// <summary>
        /// The build method and the extract method below it receive the same textbox ID and field
        /// name (TextBox9 and Day7_11 here), so change them together to keep both sides naming the
        /// same control and field.
        /// </summary>
        private void __BuildControl__control98(Control __ctrl) { BuildDayEditTemplate(__ctrl, "TextBox9", "Day7_11"); }
        public IOrderedDictionary __ExtractValues__control98(Control __container) { return ExtractDayEditValues(__container, "TextBox9", "Day7_11"); }
        private Label __BuildControl__control101() { return BuildTimeLabel("lbl7_11", "Day7_11"); }
        private Label __BuildControl__control102() { return BuildTimeLabel("lbl7_10", "Day7_10"); }
        private Label __BuildControl__control103() { return BuildTimeLabel("lbl7_21", "Day7_21"); }
        /// <summary>
        /// The fourth label, lbl7_20, is not built by BuildTimeLabel but by __BoundLabel with its
        /// own DataBinding handler; day 15 follows the same pattern.
        /// </summary>
        private Label __BuildControl__control104() { return __BoundLabel("lbl7_20", __DataBinding__control104); }
        private TemplateField __BuildControl__control130() { return CreateDayField(10); }
        private TemplateField __BuildControl__control141() { return CreateDayField(11); }
        private TemplateField __BuildControl__control152() { return CreateDayField(12); }
        private TemplateField __BuildControl__control163() { return CreateDayField(13); }
        private TemplateField __BuildControl__control174() { return CreateDayField(14); }
        private void __BuildControl__control186(Control __ctrl) { BuildDayEditTemplate(__ctrl, "TextBox17", "Day15_11"); }
        public IOrderedDictionary __ExtractValues__control186(Control __container) { return ExtractDayEditValues(__container, "TextBox17", "Day15_11"); }
        private Label __BuildControl__control189() { return BuildTimeLabel("lbl15_11", "Day15_11"); }
        private Label __BuildControl__control190() { return BuildTimeLabel("lbl15_10", "Day15_10"); }
        private Label __BuildControl__control191() { return BuildTimeLabel("lbl15_21", "Day15_21"); }
        private Label __BuildControl__control192() { return __BoundLabel("lbl15_20", __DataBinding__control192); }
        private TemplateField __BuildControl__control306() { return CreateDayField(26); }
        private TemplateField __BuildControl__control317() { return CreateDayField(27); }
        private void __BuildControl__control329(Control __ctrl) { BuildDayEditTemplate(__ctrl, "TextBox30", "Day28_11"); }
        public IOrderedDictionary __ExtractValues__control329(Control __container) { return ExtractDayEditValues(__container, "TextBox30", "Day28_11"); }
        /// <summary>
        /// Each call creates a fresh day-28 TemplateField only to instantiate its ItemTemplate into
        /// the given container, and the field object itself is then discarded.
        /// </summary>
        private void __BuildControl__control331(Control __ctrl) { CreateDayField(28).ItemTemplate.InstantiateIn(__ctrl); }

        private void BuildDay4EditTemplate(Control container) { BuildDayEditTemplate(container, "TextBox38", "Day4_11"); }
        public IOrderedDictionary ExtractDay4EditValues(Control container) { return ExtractDayEditValues(container, "TextBox38", "Day4_11"); }
        /// <summary>
        /// Days 1 and 4 to 9 use dedicated builders, while days 2, 3 and 10 to 25 share
        /// BuildDayField with the day number.
        /// </summary>
        private TemplateField __BuildControl__control385() { return BuildDay1Field(); }
        private TemplateField __BuildControl__control395() { return BuildDayField(2); }
        private TemplateField __BuildControl__control405() { return BuildDayField(3); }
        private TemplateField __BuildControl__control415() { return BuildDay4Field(); }
        private TemplateField __BuildControl__control425() { return BuildDay5Field(); }
        private TemplateField __BuildControl__control435() { return BuildDay6Field(); }
        private TemplateField __BuildControl__control445() { return BuildDay7Field(); }
        /// <summary>
        /// Day 7's edit template here goes through its own build and extract methods instead of the
        /// string-based pair used for days 4, 26 and the first group.
        /// </summary>
        private void __BuildControl__control446(Control __ctrl) { BuildDay7EditTemplate(__ctrl); }
        public IOrderedDictionary __ExtractValues__control446(Control __container) { return ExtractDay7EditValues(__container); }
        private TemplateField __BuildControl__control455() { return BuildDay8Field(); }
        private TemplateField __BuildControl__control465() { return BuildDay9Field(); }
        private TemplateField __BuildControl__control475() { return BuildDayField(10); }
        private TemplateField __BuildControl__control485() { return BuildDayField(11); }
        private TemplateField __BuildControl__control495() { return BuildDayField(12); }
        private TemplateField __BuildControl__control505() { return BuildDayField(13); }
        private TemplateField __BuildControl__control515() { return BuildDayField(14); }
        private TemplateField __BuildControl__control525() { return BuildDayField(15); }
        private TemplateField __BuildControl__control535() { return BuildDayField(16); }
        private TemplateField __BuildControl__control545() { return BuildDayField(17); }
        private TemplateField __BuildControl__control555() { return BuildDayField(18); }
        private TemplateField __BuildControl__control565() { return BuildDayField(19); }
        private TemplateField __BuildControl__control575() { return BuildDayField(20); }
        private TemplateField __BuildControl__control585() { return BuildDayField(21); }
        private TemplateField __BuildControl__control595() { return BuildDayField(22); }
        private TemplateField __BuildControl__control605() { return BuildDayField(23); }
        private TemplateField __BuildControl__control615() { return BuildDayField(24); }
        private TemplateField __BuildControl__control625() { return BuildDayField(25); }
        private void __BuildControl__control636(Control __ctrl) { BuildDayEditTemplate(__ctrl, "TextBox60", "Day26_11"); }
        public IOrderedDictionary __ExtractValues__control636(Control __container) { return ExtractDayEditValues(__container, "TextBox60", "Day26_11"); }
        /// <summary>
        /// Unlike days 7 and 15, these label IDs end in 32 to 34 and do not repeat the field
        /// suffix: lbl26_32 reads Day26_11 and lbl26_33 reads Day26_10.
        /// </summary>
        private Label __BuildControl__control639() { return BuildTimeLabel("lbl26_32", "Day26_11"); }
        private Label __BuildControl__control640() { return BuildTimeLabel("lbl26_33", "Day26_10"); }
        /// <summary>
        /// lbl26_34 is the bound label of this group, filled by its own handler instead of through
        /// a field name.
        /// </summary>
        private Label __BuildControl__control641() { return __BoundLabel("lbl26_34", __DataBinding__control641); }
    }
}
