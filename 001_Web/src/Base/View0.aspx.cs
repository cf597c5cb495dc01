/*
 * Fills ltlBody on first load with the Body of a Web_Sys row with Censor = 1. It chooses between
 * two fixed Kind codes by Session["Mobile"].
 */
namespace Web.Base
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// 信息浏览
    /// </summary>
    public class View0 : Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Mobile entry converts to false and takes this first branch.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00040005' AND Censor = 1");
                }
                else
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000400050001' AND Censor = 1");
                }
            }
        }
    }
}
