/*
 * Copies the request's return_UserName value into SqlDataSource3's UserName select parameter
 * default as the hdf_UserName control initializes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace Web.App.Kit
{
    /// <summary>
    /// 任务列表(28)
    /// </summary>
    public partial class Task : WebUI.BasePage
    {
        /// <summary>
        /// Request's indexer searches query string, form, cookies and server variables, giving null
        /// when return_UserName is absent.
        /// </summary>
        protected void hdf_UserName_Init(object sender, EventArgs e)
            => SqlDataSource3.SelectParameters["UserName"].DefaultValue = Request["return_UserName"];
    }
}
