/*
 * On first load, fills the page literal with the approved Web_Sys Body of Kind 0008, HTML-decoded
 * before display.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Web.Lore
{
    public partial class Lore : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) return;
            this.ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0008' AND Censor = 1"));
        }
    }
}
