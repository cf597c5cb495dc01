/*
 * Builds the form of the shift page: a menu, a tip literal, MultiView1 with four views and two
 * hidden fields, with the monthly grid GridView3 and its data source inside the fourth view. Each
 * day column is a template field made by CreateDayColumn from a builder and an extractor for that
 * day number. Some days use the shared helpers directly; others go through their own numbered
 * builders, which call the same helpers. The column list fixes the display order.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_kit_task_aspx
    {
        /// <summary>
        /// Day label handlers bind a field named Day{day}_{suffix}, here Day9_30; the suffix must
        /// match the one the same slot uses on the other days.
        /// </summary>
        public void __DataBinding__control350(object sender, EventArgs e) { BindShiftTime(sender, "Day9_30"); }

        /// <summary>
        /// The extractor delegates to ExtractDayValues with 9, so it returns the same values as the
        /// lambda form used for day 16.
        /// </summary>
        private TemplateField __BuildControl__control343() { return CreateDayColumn(9, __BuildControl__control344, __ExtractValues__control344); }

        private void __BuildControl__control344(Control __ctrl)
        {
            // The six labels keep the slot order that every day uses, shown by day 22's labels as
            // the suffixes 11, 10, 21, 20, 31, 30.
            AddShiftLabels(__ctrl, __BuildControl__control345(), __BuildControl__control346(), __BuildControl__control347(),
                __BuildControl__control348(), __BuildControl__control349(), __BuildControl__control350());
        }

        public IOrderedDictionary __ExtractValues__control344(Control __container) { return ExtractDayValues(__container, 9); }

        private void __BuildControl__control371(Control __ctrl) { BuildDayTemplate(__ctrl, 12); }

        private TemplateField __BuildControl__control406() { return CreateDayColumn(16, __BuildControl__control407, c => ExtractDayValues(c, 16)); }

        private void __BuildControl__control407(Control __ctrl)
        {
            // The first label is the numbered builder bound to Day16_11, taking the "11" slot that
            // CreateDayLabel fills for the other days.
            AddShiftLabels(__ctrl, __BuildControl__control408(), CreateDayLabel(16, "10"), CreateDayLabel(16, "21"),
                CreateDayLabel(16, "20"), CreateDayLabel(16, "31"), CreateDayLabel(16, "30"));
        }

        public void __DataBinding__control408(object sender, EventArgs e) { BindShiftTime(sender, "Day16_11"); }
        private Label __BuildControl__control462() { return CreateDayLabel(22, "11"); }
        private Label __BuildControl__control463() { return CreateDayLabel(22, "10"); }
        private Label __BuildControl__control464() { return CreateDayLabel(22, "21"); }
        private Label __BuildControl__control465() { return CreateDayLabel(22, "20"); }
        private Label __BuildControl__control466() { return CreateDayLabel(22, "31"); }
        private Label __BuildControl__control467() { return CreateDayLabel(22, "30"); }
        /// <summary>
        /// These named wrappers let day 25 be referred to by its day while its templates stay in
        /// the numbered builders.
        /// </summary>
        private void BuildDay25Template(Control container) { __BuildControl__control488(container); }
        public IOrderedDictionary ExtractDay25Values(Control container) { return __ExtractValues__control488(container); }
        private Label __BuildControl__control525() { return CreateDayLabel(29, "11"); }
        private Label __BuildControl__control526() { return CreateDayLabel(29, "10"); }

        private void __BuildControl__control261(DataControlFieldCollection __ctrl)
        {
            // The local function builds a column wholly from the shared helpers. Because d is its
            // parameter, each call's lambdas capture their own day number, so D(17) binds day 17
            // even though all the calls sit in one array.
            TemplateField D(int d) => CreateDayColumn(d, c => BuildDayTemplate(c, d), c => ExtractDayValues(c, d));
            // Columns are added in array order, so the grid shows them as listed here.
            foreach (DataControlField f in new DataControlField[] { __BuildControl__control262(), __BuildControl__control267(),
                __BuildControl__control271(), __BuildControl__control280(), __BuildControl__control289(), __BuildControl__control298(),
                __BuildControl__control307(), __BuildControl__control316(), __BuildControl__control325(), __BuildControl__control334(),
                __BuildControl__control343(), D(10), D(11), __BuildControl__control370(), __BuildControl__control379(),
                __BuildControl__control388(), __BuildControl__control397(), __BuildControl__control406(), D(17), D(18), D(19), D(20), D(21),
                __BuildControl__control460(), __BuildControl__control469(), __BuildControl__control478(), BuildDay25Column(),
                BuildDay26Column(), BuildDay27Column(), BuildDay28Column(), __BuildControl__control523(), __BuildControl__control532(),
                __BuildControl__control541() })
                __ctrl.Add(f);
        }

        /// <summary>
        /// The field is assigned first and the skin is applied before the explicit settings, so
        /// those settings win. DataSourceID names the SqlDataSource3 built in the same view.
        /// </summary>
        private GridView __BuildControlGridView3()
        {
            GridView grid = new GridView();
            GridView3 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyDataTemplate = new CompiledTemplateBuilder(__BuildControl__control253);
            grid.PagerTemplate = new CompiledTemplateBuilder(__BuildControl__control254);
            grid.ID = "GridView3";
            grid.AutoGenerateColumns = false;
            grid.CssClass = "grid";
            grid.DataSourceID = "SqlDataSource3";
            grid.Width = Unit.Percentage(100);
            __BuildControl__control255(grid.EditRowStyle);
            __BuildControl__control256(grid.EmptyDataRowStyle);
            __BuildControl__control257(grid.FooterStyle);
            __BuildControl__control258(grid.PagerStyle);
            __BuildControl__control259(grid.RowStyle);
            __BuildControl__control260(grid.AlternatingRowStyle);
            __BuildControl__control261(grid.Columns);
            return grid;
        }

        private View __BuildControlView3()
        {
            View view = new View();
            View3 = view;
            view.ID = "View3";
            IParserAccessor parser = view;
            // The data source is added before the grid, and both sit inside View3.
            parser.AddParsedSubObject(__BuildControlSqlDataSource3());
            parser.AddParsedSubObject(__BuildControlGridView3());
            return view;
        }

        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.ID = "MultiView1";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControlView0());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControlView2());
            parser.AddParsedSubObject(__BuildControlView3());
            // View0 shows first; GridView3 renders only after page code switches to View3.
            multiView.ActiveViewIndex = 0;
            return multiView;
        }

        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(ltlTip = new Literal { ID = "ltlTip" });
            parser.AddParsedSubObject(__BuildControlMultiView1());
            // The Init handler is attached before the field joins the form, so it is in place when
            // the field's Init event runs.
            hdf_UserName = new HiddenField { ID = "hdf_UserName" };
            hdf_UserName.Init += hdf_UserName_Init;
            parser.AddParsedSubObject(hdf_UserName);
            parser.AddParsedSubObject(hdf_YearMonth = new HiddenField { ID = "hdf_YearMonth" });
            return form;
        }

        private void __BuildControlTree(app_kit_task_aspx __ctrl)
        {
            InitializeCulture();
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            parser.AddParsedSubObject(__BuildControlform1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The tree is built before the page life cycle, and request validation is turned on last.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            Request.ValidateInput();
        }
    }
}
