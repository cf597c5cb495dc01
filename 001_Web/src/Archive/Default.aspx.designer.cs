namespace Web.Archive
{
    public partial class Archive
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
