namespace Web.Lore
{
    public partial class Imgs
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
