using System.Web;
using System.Web.Mail;
using System.Security.Cryptography;
using System.Web.Security;
using System.Data.SqlClient;
using System.Net.Mail;

public partial class _Default : System.Web.UI.Page
{

}
