/*
 * On first load, fills the page literal with an approved Web_Sys Body: Kind 00080002 normally, or
 * 000800020001 when Session["Mobile"] is true.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Web.Lore
{
    public partial class View : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) return;
            // A missing session value converts to false, so visitors without the flag get the
            // normal body.
            if (!Convert.ToBoolean(Session["Mobile"]))
            {
                this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00080002' AND Censor = 1");
            }
            else
            {
                this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000800020001' AND Censor = 1");
            }
        }
    }
}
