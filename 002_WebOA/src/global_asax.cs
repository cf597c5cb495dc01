namespace ASP
{
    /// <summary>The class of ~/Global.asax; the compiled pages cast ApplicationInstance to it.</summary>
    public class global_asax : WebOA.Global
    {
    }
}
