namespace Web.App.Kit
{
    public partial class Money
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.HiddenField hdfUserName;

        protected global::System.Web.UI.WebControls.Label lblTotal;

        protected global::System.Web.UI.WebControls.TextBox Date1;

        protected global::System.Web.UI.WebControls.TextBox Date2;

        protected global::System.Web.UI.WebControls.TextBox tbxKeyword;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Literal ltlTip;
    }
}
