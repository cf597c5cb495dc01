/*
 * On first load, puts into ltlBody the Web_Sys Body for a fixed Kind, using the mobile code only
 * when Session["Mobile"] converts to true. A missing session value counts as false, giving the
 * desktop code.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.News
{
    public partial class List : Page
    {
        protected Literal ltlBody;

        /// <summary>
        /// 加载时运行
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {//50 0001
                if (Convert.ToBoolean(Session["Mobile"]) == false) //电脑
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00050001' AND Censor = 1"); }
                else  //手机
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000500010001' AND Censor = 1"); }
            }
        }
    }
}
