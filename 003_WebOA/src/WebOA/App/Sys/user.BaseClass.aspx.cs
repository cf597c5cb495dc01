using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.Sys
{
    public partial class User : System.Web.UI.Page
    {
    }
}
