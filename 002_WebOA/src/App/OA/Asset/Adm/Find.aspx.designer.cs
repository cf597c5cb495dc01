namespace WebOA.App.OA.Asset.Adm
{
    public partial class Find
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblTotal;
        protected global::System.Web.UI.WebControls.DropDownList ddlDept, ddlKind, ddlTeam;
        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected global::System.Web.UI.WebControls.Button btn_Search;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    }
}
