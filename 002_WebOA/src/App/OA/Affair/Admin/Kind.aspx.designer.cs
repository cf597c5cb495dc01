namespace WebOA.App.OA.Affair.Admin
{
    public partial class Kind
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.DropDownList ddlKind;
        protected global::System.Web.UI.WebControls.Label lblTotal;
        protected global::System.Web.UI.WebControls.LinkButton lbtNew;
        protected global::System.Web.UI.WebControls.LinkButton lbtCopy;
        protected global::System.Web.UI.WebControls.LinkButton lbtSetForm;
        protected global::System.Web.UI.WebControls.LinkButton LinkSetReport;
        protected global::System.Web.UI.WebControls.Label lblKeyword;
        protected global::System.Web.UI.WebControls.TextBox tbxKeyword;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.SqlDataSource sdsFlow;
        protected global::System.Web.UI.WebControls.FormView fmvFlow;
        protected global::System.Web.UI.WebControls.SqlDataSource sdsForm;
        protected global::System.Web.UI.WebControls.FormView fmvForm;
        protected global::System.Web.UI.WebControls.SqlDataSource sdsReport;
        protected global::System.Web.UI.WebControls.FormView fmvReport;
    }
}
