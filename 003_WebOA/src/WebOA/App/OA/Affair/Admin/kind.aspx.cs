/*
 * Page base class whose Init handler decides whether the node-active check box can be used, based
 * on the user's administrator status or role.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.Mail;

namespace WebOA.App.OA.Affair.Admin
{
    public class Kind : Danger.Widget.Page
    {
        #region protected WebControls.cbxCensor_Init
        /// <summary>
        /// 节点创建时
        /// </summary>
        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            var role = WebUser.TopUnit ? LocalService.GetDefaultRole(WebUser.Ent, WebUser.Identity, LocalService.GetRoleType()) : WebClient.GetRoleCurUnit();

            var cbxCensor = (CheckBox)sender;
            // The box is enabled for system administrators, or when the resolved role exists and
            // has Admin set.
            cbxCensor.Enabled = WebUser.SystemAdministrator || (role != null && role.Admin);
        }
        #endregion
    }
}
