namespace Web.Base
{
    /// <summary>Base pictures (/base/img.ashx): the News picture handler on Web_Base.</summary>
    public class Img : News.Img
    {
        public Img() { table = "Web_Base"; }
    }
}
