/*
 * Code-behind for the flow admin page. Insert, update and delete on the node form each end by
 * calling ddlKind_SelectedIndexChanged to reload the node list. Before insert and update,
 * ComFlowTargetChange receives the form's tbxUrl and lbxTarget controls. After binding, the edit
 * form's target list gets an onchange script that deselects options whose value repeats an earlier
 * entry.
 */
using System;
using Web;
using WebOA;

namespace WebOA.App.OA.Affair.Adm
{
    public partial class Flow : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        // 删除节点后，重新刷新节点列表
        protected void fmvFlow_ItemDeleted(object sender, System.Web.UI.WebControls.FormViewDeletedEventArgs e)
        {
            ddlKind_SelectedIndexChanged(null, null);
        }

        // 插入节点前，转换流转方式
        protected void fmvFlow_ItemInserting(object sender, System.Web.UI.WebControls.FormViewInsertEventArgs e)
        {
            // Both controls are found by ID on the FormView that raised the event, so the IDs must
            // match those used when the form was built.
            ComFlowTargetChange((System.Web.UI.WebControls.TextBox)((System.Web.UI.WebControls.FormView)sender).FindControl("tbxUrl"), (System.Web.UI.WebControls.ListBox)((System.Web.UI.WebControls.FormView)sender).FindControl("lbxTarget"));
        }

        // 修改节点前，转换流转方式
        protected void fmvFlow_ItemUpdating(object sender, System.Web.UI.WebControls.FormViewUpdateEventArgs e)
        {
            ComFlowTargetChange((System.Web.UI.WebControls.TextBox)((System.Web.UI.WebControls.FormView)sender).FindControl("tbxUrl"), (System.Web.UI.WebControls.ListBox)((System.Web.UI.WebControls.FormView)sender).FindControl("lbxTarget"));
        }

        protected void fmvFlow_ItemInserted(object sender, System.Web.UI.WebControls.FormViewInsertedEventArgs e)
        {
            // Reloads the list with null arguments, just as the delete handler does.
            ddlKind_SelectedIndexChanged(null, null);
        }

        protected void fmvFlow_ItemUpdated(object sender, System.Web.UI.WebControls.FormViewUpdatedEventArgs e)
        {
            ddlKind_SelectedIndexChanged(null, null);
        }

        // 节点转到项改变
        protected void lbxTarget_DataBound(object sender, EventArgs e)
        {
            ((System.Web.UI.WebControls.ListBox)sender).Attributes.Add("onchange", "var that = this; $.each(that.value.split(','), function (j, v1) { if (v1 != '') { $.each(that.value.split(','), function (i, v2) { if (i > j && v1 == v2) { $(\"#" + ((System.Web.UI.WebControls.ListBox)sender).ClientID + " option[value='\" + v2 + \"']\").prop('selected', false); } }); } });");
        }
    }
}
