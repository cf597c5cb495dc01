using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace WebOA.App.OA.Affair
{
    public class Service : System.Web.UI.Page
    {
        [WebMethod]
        public static string getBalance(string kind, string index, string key, string value)
        {
            string balance = Lib.GetField("WebOA_Affair", "CONVERT(Decimal(18,2), ISNULL(JSON_VALUE(memo,'$[" + (index ?? "").Replace("'", "''") + "]'),0))", " Team = '9999' AND Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Addresser = '" + System.Web.HttpContext.Current.User.Identity.Name + "' AND JSON_VALUE(memo,'$[" + (key ?? "").Replace("'", "''") + "]') = '" + (value ?? "").Replace("'", "''") + "' ORDER BY SendTime DESC");
            return "{\"data\":\"" + balance + "\",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setBalance(string kind, string index, string key, string value, string addresser, string payout)
        {
            string pass = "";
            string error = "";
            DataRow dr = Lib.GetFields("WebOA_Affair", "Id, JSON_VALUE(memo,'$[" + (index ?? "").Replace("'", "''") + "]') AS Balance", "Team = '9999' AND Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Addresser = '" + (addresser ?? "").Replace("'", "''") + "' AND JSON_VALUE(memo,'$[" + (key ?? "").Replace("'", "''") + "]') = '" + (value ?? "").Replace("'", "''") + "' ORDER BY SendTime DESC");
            if (dr != null && dr["Balance"] != null)
            {
                decimal balance = Convert.ToDecimal(dr["Balance"]) - Convert.ToDecimal(payout);
                if (balance < 0)
                {
                    error = "可用金额不足！";
                }
                else if (Lib.SetField("WebOA_Affair", "memo = JSON_MODIFY(memo,'$[" + (index ?? "").Replace("'", "''") + "]', '" + balance + "')", "id = '" + dr["Id"] + "'"))
                {
                   pass = "可用金额设置成功！";
                }
                else
                {
                   error = "可用金额设置失败！";
                }
            }
            else
            {
                error = "无指标或可用余额！";
            }

            return "{\"data\":\"" + pass + "\",\"error\":\"" + error + "\"}";
        }
    }
}
