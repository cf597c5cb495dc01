namespace Web.App
{
    public partial class Address
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.HiddenField hdf_Kind;
        protected global::System.Web.UI.WebControls.Label lbl_Total;
        protected global::System.Web.UI.WebControls.LinkButton lbt_New;
        protected global::System.Web.UI.WebControls.DropDownList ddl_Kind;
        protected global::System.Web.UI.WebControls.DropDownList ddl_Team;
        protected global::System.Web.UI.WebControls.TextBox tbxRegion;
        protected global::System.Web.UI.WebControls.ImageButton ibtRegion;
        protected global::System.Web.UI.WebControls.HiddenField hdfRegion;
        protected global::System.Web.UI.WebControls.TextBox tbxIndustry;
        protected global::System.Web.UI.WebControls.ImageButton ibtIndustry;
        protected global::System.Web.UI.WebControls.HiddenField hdfIndustry;
        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Button btnSearch0;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
