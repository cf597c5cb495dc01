/*
 * On first load, sets ltlBody to the Web_Sys Body for a fixed Kind, choosing the mobile code when
 * Session["Mobile"] is true. A missing session value converts to false and selects the desktop
 * code.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.News
{
    public partial class View : Page
    {
        protected Literal ltlBody;

        /// <summary>
        /// 加载时运行
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {//50 0002
                if (Convert.ToBoolean(Session["Mobile"]) == false) //电脑
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00050002' AND Censor = 1"); }
                else  //手机
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000500020001' AND Censor = 1"); }
            }
        }
    }
}
