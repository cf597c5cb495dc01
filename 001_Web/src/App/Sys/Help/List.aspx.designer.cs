namespace Web.App.Sys.Help
{
    public partial class List
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.Label lbl_Total;

        protected global::System.Web.UI.WebControls.LinkButton lbt_New;

        protected global::System.Web.UI.WebControls.DropDownList ddl_Kind;

        protected global::System.Web.UI.WebControls.ImageButton ibtKind;

        protected global::System.Web.UI.WebControls.Label Label13;

        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
