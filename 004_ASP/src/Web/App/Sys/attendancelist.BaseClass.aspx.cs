using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace Web.App.Sys {
    /// <summary>
    /// This is the base type that the generated page class derives from; the page's controls and
    /// templates are declared on that derived class.
    /// </summary>
    public partial class AttendanceList : System.Web.UI.Page
    {
    }
}
