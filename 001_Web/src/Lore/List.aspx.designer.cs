namespace Web.Lore
{
    public partial class List
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
