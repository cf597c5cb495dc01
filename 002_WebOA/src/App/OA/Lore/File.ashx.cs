namespace WebOA.App.OA.Lore
{
    /// <summary>Attachment download of a lore article (see News.File).</summary>
    public class File : News.File
    {
        protected override string Table { get { return "WebOA_Lore"; } }
    }
}
