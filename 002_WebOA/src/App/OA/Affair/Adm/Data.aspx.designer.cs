namespace WebOA.App.OA.Affair.Adm
{
    public partial class Data
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox Date1;
        protected global::System.Web.UI.WebControls.TextBox Date2;
        protected global::System.Web.UI.WebControls.DropDownList Kind;
        protected global::System.Web.UI.WebControls.DropDownList Status;
        protected global::System.Web.UI.WebControls.Button btnQuery;
        protected global::System.Web.UI.WebControls.TextBox tbxSubject;
        protected global::System.Web.UI.WebControls.LinkButton lbtSaveAs;
        protected global::System.Web.UI.WebControls.DropDownList ddlKind;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.HiddenField hdfId;
    }
}
