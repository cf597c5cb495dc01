using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Drawing.Imaging;


namespace Web
{
    namespace App
    {
        namespace Sys
        {
            public partial class AttendanceList : System.Web.UI.Page
            {

            }
        }
    }
}
