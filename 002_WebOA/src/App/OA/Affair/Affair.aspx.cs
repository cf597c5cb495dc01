/*
 * Serves the desktop feed of affairs as a page method. getList builds one SQL query, runs it
 * through Lib.GetTable, and wraps the Web.Lib.ToJson result in a {data, error} envelope whose
 * error is always empty.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace WebOA.App.OA.Affair
{
    public class Affair : System.Web.UI.Page
    {
        [WebMethod]
        public static string getList(string timestamp)
        {
            // Selects up to five approved rows that pass the Recipients rule for the user. Rows
            // with Team 0000 or 9999 are kept only when the user's name is not in RuleRead. The
            // list is wrapped in commas so that only whole entries match. The timestamp column
            // returns the server's current time for the next call.
            string sql = "SELECT TOP 5 id, orderNo, team, subject, addresserText, title, recipientsText, viewAmount, CONVERT(VARCHAR(10),RevertTime,120) AS revertTime, CONVERT(VARCHAR(24), GETDATE(), 121) AS timestamp FROM WebOA_Affair WHERE Censor = 1 AND (Team <> '0000' AND Team <> '9999' OR ',' + ISNULL(RuleRead,'') + ',' NOT LIKE '%," + HttpContext.Current.User.Identity.Name + ",%') AND " + Web.Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0);
            if (timestamp != "")
            {
                // A non-empty timestamp limits the result to rows answered after it. A null
                // timestamp compares RevertTime with an empty string.
                sql += " AND RevertTime > '" + (timestamp ?? "").Replace("'", "''") + "'";
            }
            int month = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopAffair"] != null)
            {
                month = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopAffair"]);
            }
            // DesktopAffair is a month count. For example, 3 keeps only affairs sent within the
            // last three months; 0 or a missing key applies no age limit.
            if (month > 0) sql += " AND (DATEADD(month," + month + ",SendTime) >= getdate())";
            sql += " ORDER BY revertTime Desc, Id Desc";
            string aData = Web.Lib.ToJson(Lib.GetTable(sql));
            return "{\"data\":" + aData + ",\"error\":\"\"}";
        }
    }
}
