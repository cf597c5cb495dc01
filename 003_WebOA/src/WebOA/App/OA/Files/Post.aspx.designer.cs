namespace WebOA.App.OA.Files
{
    public partial class Post
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.HiddenField hdfId;
        protected global::System.Web.UI.WebControls.HiddenField hdfKind;
        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
