/*
 * Handles fmvFlow's data events. Before an insert or update, the selected group is copied into
 * sdsFlow's parameters. After an insert, the flow grid is rebound; after an update or delete,
 * RefreshParent receives the row's Code key.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;


namespace WebOA.App.OA.Affair.Admin
{
    /// <summary>
    /// 公文管理 ==> 分类 ==> 主页面
    /// </summary>
    public partial class Kind : BasePage
    {
        protected void fmvFlow_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // DataKey.Value is the Code value, because fmvFlow's DataKeyNames is "Code".
            this.RefreshParent(((FormView)sender).DataKey.Value);
        }

        protected void fmvFlow_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // DefaultValue is set just before the command runs, so it picks up the group selected
            // at postback time.
            sdsFlow.InsertParameters["GroupCode"].DefaultValue = ddlGroup.SelectedValue;
            sdsFlow.InsertParameters["SortIndex"].DefaultValue = ddlGroup.SelectedValue;
        }

        protected void fmvFlow_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            sdsFlow.UpdateParameters["GroupCode"].DefaultValue = ddlGroup.SelectedValue;
            sdsFlow.UpdateParameters["SortIndex"].DefaultValue = ddlGroup.SelectedValue;
        }

        protected void fmvFlow_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Rebinding gvFlow makes the newly inserted flow appear in the grid.
            gvFlow.DataBind();
        }

        protected void fmvFlow_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            this.RefreshParent(((FormView)sender).DataKey.Value);
        }
    }
}
