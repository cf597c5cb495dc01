namespace WebOA.App.Sys
{
    public partial class User
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.Label lbl_Total;
        protected global::System.Web.UI.WebControls.DropDownList ddl_Kind;
        protected global::System.Web.UI.WebControls.CheckBoxList cbl_Limit;
        protected global::System.Web.UI.WebControls.DropDownList ddl_OrderBy;
        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.BulletedList blsMsg;
        protected global::System.Web.UI.WebControls.GridView GridView2;
    }
}
