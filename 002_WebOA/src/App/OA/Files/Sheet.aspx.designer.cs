namespace WebOA.App.OA.Files
{
    public partial class Sheet
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.DropDownList ddlKind;
    }
}
