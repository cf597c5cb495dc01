/*
 * Returns one report as a JSON object for display. A separate call records that the current user
 * viewed it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Report
{
    public partial class m_view : System.Web.UI.Page
    {
        #region 查看信息
        [WebMethod]
        public static string getView(string id)
        {
            DataRow dr = Lib.GetFields("WebOA_Report", "Id, Subject, Comment, Memo, AddresserText, SendTime", "Id = '" + (id ?? "").Replace("'", "''") + "'");

            if (dr != null)
            {
                // Comment and Memo have line breaks turned into <br> before FmtJson. Memo is
                // returned whole, with every writer's entries, whereas m_work's select returns
                // only the caller's.
                return "{\"id\":\"" + dr["Id"] + "\"" +
                    ",\"subject\":\"" + dr["Subject"].ToString().FmtJson() + "\"" +
                    ",\"comment\":\"" + dr["Comment"].ToString().Replace("\r\n", "<br>").FmtJson() + "\"" +
                    ",\"memo\":\"" + dr["Memo"].ToString().Replace("\r\n", "<br>").FmtJson() + "\"" +
                    ",\"addresserText\":\"" + dr["AddresserText"] + "\"" +
                    ",\"sendTime\":\"" + dr["SendTime"] + "\"" +
                    "}";
            }

            // No matching row gives an empty string.
            return "";
        }

        [WebMethod]
        public static bool setView(string id)
        {
            // int.Parse throws for a non-numeric id. When MyView does not throw, the call returns
            // true.
            Lib.MyView("WebOA_Report", int.Parse(id), HttpContext.Current.User.Identity.Name);
            return true;
        }
        #endregion
    }
}
