/*
 * Page method that returns up to five of the newest reports for the current user as JSON, each row
 * also carrying the current server time. A non-empty timestamp limits results to reports sent
 * after it. A non-zero DesktopReport app setting also limits them to reports sent within that many
 * months. Both branches keep only reports whose RevertTime is today or later, that pass the
 * Web.Lib.MyRule recipient condition, and whose RuleWrite list does not hold the caller's name.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Services;

namespace WebOA.App.OA.Report
{
    public partial class Report : Page
    {

        [WebMethod]
        public static string getList(string timestamp)
        {
            string strSql = "SELECT TOP 5 id, team, subject, addresserText, CONVERT(VARCHAR(5),SendTime,110) AS sendTime, CONVERT(VARCHAR(24), GETDATE(), 121) AS timestamp FROM WebOA_Report WHERE " +
                " Id > 0";
            // A null timestamp also enters this branch and contributes an empty literal.
            if (timestamp != "")
            {
                strSql = strSql + " AND SendTime > '" + (timestamp == null ? null : timestamp.Replace("'", "''")) + "'";
            }
            int ReportTime = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopReport"] != null)
            {
                // Convert.ToInt16 throws for non-numbers or values outside the short range; 0
                // means no month limit.
                ReportTime = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopReport"]);
            }
            if (ReportTime == 0)
            {
                // Wrapping RuleWrite in commas matches whole names only; e.g. RuleWrite "a,b"
                // becomes ",a,b,", which contains ",b," for user b but not for user "ab".
                strSql += " AND (DATEDIFF(day, getdate(), RevertTime) >= 0) AND " + Web.Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0) + " AND " +
                "(',' + ISNULL(RuleWrite,'') + ',' NOT LIKE '%," + HttpContext.Current.User.Identity.Name + ",%')" +
                " ORDER BY Id Desc";
            }
            else
            {
                strSql += " AND (DATEADD(month," + ReportTime + ",WebOA_Report.SendTime) >= getdate())" +
                " AND(DATEDIFF(day, getdate(), RevertTime) >= 0) AND " + Web.Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0) +
                " AND (',' + ISNULL(RuleWrite,'') + ',' NOT LIKE '%," + HttpContext.Current.User.Identity.Name + ",%')" +
                " ORDER BY Id Desc";
            }

            string strData = Web.Lib.ToJson(Lib.GetTable(strSql));
            string entitys = "{\"data\":" + strData + ",\"error\":\"\"}";
            return entitys;
        }
    }
}
