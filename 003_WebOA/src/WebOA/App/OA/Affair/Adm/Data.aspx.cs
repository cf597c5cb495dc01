/*
 * On first load, fills two date boxes with a window from ten days ago to today and binds the
 * ddlKind list; at init, each date box gets an onclick calling the client-side setDay script.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WebOA.App.OA.Affair.Adm
{
    public partial class Data : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so postbacks keep the user's edited dates and the
            // selected kind instead of resetting them.
            if (!IsPostBack)
            {
                // The yyyy-MM-dd pattern gives a four-digit year and zero-padded two-digit month
                // and day.
                Date1.Text = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd");
                Date2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                ddlKind.DataBind();
            }
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            Date1.Attributes.Add("onclick", "setDay(this)");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            Date2.Attributes.Add("onclick", "setDay(this)");
        }
    }
}
