/*
 * On first load, fills ltlBody with the Body of a Web_Sys row for a fixed Kind. It picks the
 * mobile code when Session["Mobile"] is true; a missing session value converts to false and gets
 * the desktop code.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.News
{
    public partial class Imgs : Page
    {
        protected Literal ltlBody;

        /// <summary>
        /// 加载时运行
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {//50 0003
                if (Convert.ToBoolean(Session["Mobile"]) == false) //电脑
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00050003' AND Censor = 1"); }
                else  //手机
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000500030001' AND Censor = 1"); }
            }
        }
    }
}
