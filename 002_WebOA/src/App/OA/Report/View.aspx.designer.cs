namespace WebOA.App.OA.Report
{
    public partial class View
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox tbxSubject;

        protected global::System.Web.UI.WebControls.LinkButton lbtSaveAs;

        protected global::System.Web.UI.WebControls.DropDownList ddlKind;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::System.Web.UI.WebControls.HiddenField hdfId;
    }
}
