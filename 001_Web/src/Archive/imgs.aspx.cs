/*
 * Fills ltlBody on first load with a Web_Sys Body. One Kind code is used when Session Mobile is
 * false or missing, and another when it is true.
 */
using System;

namespace Web.Archive
{
    public partial class Imgs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))//电脑版
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00110003' AND Censor = 1");
                }
                else//手机版
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='001100030001' AND Censor = 1");//手机版
                }
            }
        }
    }
}
