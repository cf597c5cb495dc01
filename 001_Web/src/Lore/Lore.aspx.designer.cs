namespace Web.Lore
{
    public partial class Lore
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
