/*
 * Loads the page body from an approved Web_Sys record on the first request only, reading a
 * different Kind record when the session's Mobile flag is set.
 */
using System;

namespace Web.Show
{
    public partial class List : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00070001' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000700010001' AND Censor = 1");
                }
            }
        }
    }
}
