namespace WebOA.App.OA.Archive
{
    public partial class Template
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.Label lbl_SysMsg;

        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
