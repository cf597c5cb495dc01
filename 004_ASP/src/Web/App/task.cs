/*
 * Before SqlDataSource3 runs its select, this handler sets the HumanId control's Value to
 * Public.LoginID.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App {
    namespace Kit {
        public partial class Task : System.Web.UI.Page {     
            protected void SqlDataSource3_Selecting(object sender, SqlDataSourceSelectingEventArgs e) {
                HumanId.Value = Public.LoginID;
            }
        }
    }
}
