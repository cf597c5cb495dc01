namespace Web.Info
{
    public partial class Imgs
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
