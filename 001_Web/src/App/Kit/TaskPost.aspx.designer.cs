namespace Web.App.Kit
{
    public partial class TaskPost
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.FormView FormView1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.HiddenField hdfUserName;
        protected global::System.Web.UI.WebControls.HiddenField hdfUserText;
    }
}
