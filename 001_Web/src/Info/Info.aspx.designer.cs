namespace Web.Info
{
    public partial class Info
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
