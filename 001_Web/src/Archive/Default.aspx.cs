/*
 * Fills the ltlBody literal on first load with the HTML-decoded Body that Lib.GetField returns for
 * a Web_Sys filter.
 */
using System;

namespace Web.Archive
{
    public partial class Archive : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0011' AND Censor = 1"));
            }
        }
    }
}
