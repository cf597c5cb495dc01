/*
 * On the first load, fills the page body with the Body of the approved Web_Sys row of one Kind
 * code, and uses a second code when the session marks the visitor as mobile.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Info
{
    public partial class View : Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Session["Mobile"] converts to false, so visitors without that flag get
                // the first code.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00060002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000600020001' AND Censor = 1");
                }
            }
        }
    }
}
