/*
 * Lists affairs sent by others in whose workflow the current user has acted, found by searching
 * the Comment step history text. The category, month-range and subject filters work as in the
 * other affair lists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.Affair
{
    public partial class m_worked : System.Web.UI.Page
    {
        #region 获取列表
        [WebMethod]
        public static string getKind()
        {
            return Lib.GetTable("WebOA_AffairKind", "Name,Code", "ParentId = 0 AND Censor = 1 AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 1) + ") ORDER BY OrderNo,Code").ToJson();
        }
        [WebMethod]
        public static string getList(string kind, int period, string key)
        {
            string strSql = "SELECT Id,Team,Subject, AddresserText, CONVERT(VARCHAR(5),SendTime,110) AS SendTime,ViewAmount";
            // The caller's own affairs are excluded, so the submit step that save records for the
            // sender does not bring them in here.
            strSql += " FROM WebOA_Affair WHERE  Addresser <> '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'";
            if (key == "")
            {
                strSql += " AND Kind LIKE '" + (kind ?? "").Replace("'", "''") + "%'";
                if (period > 0)
                {
                    strSql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), SendTime) >= 0 AND DATEDIFF(day, getdate(), SendTime) <= 0";
                }
            }
            strSql += " AND Subject LIKE '%" + (key ?? "").Replace("'", "''") + "%'";
            // Comment holds step records such as …,"clerk":"alice","clerkText":…. The pattern
            // includes the leading comma and the closing quote with comma, so alice matches as a
            // whole account and not as part of alicia.
            strSql += " AND Comment LIKE '%,\"clerk\":\"" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "\",%'";
            strSql += " ORDER BY Id Desc";

            return Lib.GetTable(strSql).ToJson();
        }
        #endregion
    }
}
