namespace Web.Show
{
    public partial class Imgs
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
