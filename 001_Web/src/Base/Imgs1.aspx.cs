/*
 * On the first request only, puts the censored Body text from Web_Sys into the page literal. The
 * Kind code used depends on the session flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Base
{
    public class Imgs1 : Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Convert.ToBoolean treats a missing Mobile entry as false, so that request gets
                // the shorter Kind code.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00040009' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000400090001' AND Censor = 1");
                }
            }
        }
    }
}
