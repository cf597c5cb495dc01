/*
 * On first load, fills the ltlBody literal with the Body of the Censor = 1 Web_Sys row for a fixed
 * kind code, using a separate code when the Session Mobile flag is true.
 */
using System;

namespace Web.Serve
{
    public partial class Imgs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00090003' AND Censor = 1");
                }
                else
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000900030001' AND Censor = 1");
                }
            }
        }
    }
}
