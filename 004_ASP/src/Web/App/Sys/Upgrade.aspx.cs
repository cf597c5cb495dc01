using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web;
using System.Web.Configuration;

namespace Web.App.Sys
{
    partial class Upgrade : System.Web.UI.Page
    {
    }
}
