namespace Web.App.Kit
{
    public partial class Task
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Menu Menu1;
        protected global::System.Web.UI.WebControls.MultiView MultiView1;
        protected global::System.Web.UI.WebControls.View View0;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.Label lblTotal;
        protected global::System.Web.UI.WebControls.LinkButton lbt_New;
        protected global::System.Web.UI.WebControls.TextBox Date1;
        protected global::System.Web.UI.WebControls.TextBox Date2;
        protected global::System.Web.UI.WebControls.TextBox tbxKeyword;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.View View1;
        protected global::System.Web.UI.WebControls.Calendar Calendar1;
        protected global::System.Web.UI.WebControls.View View2;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        protected global::System.Web.UI.WebControls.Label lblTotal2;
        protected global::System.Web.UI.WebControls.TextBox Date21;
        protected global::System.Web.UI.WebControls.TextBox Date22;
        protected global::System.Web.UI.WebControls.TextBox tbxKeyword2;
        protected global::System.Web.UI.WebControls.Button btnSearch0;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatus2;
        protected global::System.Web.UI.WebControls.GridView GridView2;
        protected global::System.Web.UI.WebControls.View View3;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
        protected global::System.Web.UI.WebControls.GridView GridView3;
        protected global::System.Web.UI.WebControls.Literal ltlTip;
        protected global::System.Web.UI.WebControls.HiddenField hdf_UserName;
        protected global::System.Web.UI.WebControls.HiddenField hdf_YearMonth;
    }
}
