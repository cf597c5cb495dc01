/*
 * Reads and spends balances kept in the memo JSON array of budget records, which are affairs with
 * Team 9999. A record is chosen by kind, owner, and a memo element at position key equal to value;
 * the most recent SendTime wins. The balance is stored at memo position index.
 */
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
            // getBalance always reads the caller's own record. A missing or null element yields
            // 0.00 through ISNULL and the Decimal(18,2) conversion.
            string balance = Lib.GetField("WebOA_Affair", "CONVERT(Decimal(18,2), ISNULL(JSON_VALUE(memo,'$[" + (index ?? "").Replace("'", "''") + "]'),0))", " Team = '9999' AND Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Addresser = '" + System.Web.HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' AND JSON_VALUE(memo,'$[" + (key ?? "").Replace("'", "''") + "]') = '" + (value ?? "").Replace("'", "''") + "' ORDER BY SendTime DESC");
            return "{\"data\":\"" + balance + "\",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setBalance(string kind, string index, string key, string value, string addresser, string payout)
        {
            string pass = "";
            string error = "";
            // setBalance works on the record of the owner chosen by Payer, so it can reach another
            // user's record only under the rights checked there.
            DataRow dr = Lib.GetFields("WebOA_Affair", "Id, JSON_VALUE(memo,'$[" + (index ?? "").Replace("'", "''") + "]') AS Balance", "Team = '9999' AND Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Addresser = '" + Payer(kind, addresser).Replace("'", "''") + "' AND JSON_VALUE(memo,'$[" + (key ?? "").Replace("'", "''") + "]') = '" + (value ?? "").Replace("'", "''") + "' ORDER BY SendTime DESC");
            if (dr != null && dr["Balance"] != null && dr["Balance"] != DBNull.Value)
            {
                decimal amount = Convert.ToDecimal(payout);
                // For example, a balance of 500.00 and a payout of 120 leaves 380.00 to be
                // written. A payout of 600 gives -100 and is refused.
                decimal balance = Convert.ToDecimal(dr["Balance"]) - amount;
                // Negative payouts are rejected first, so they cannot raise the balance.
                if (amount < 0)
                {
                    error = "支出金额无效！";
                }
                else if (balance < 0)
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

        // 申请人本人、事务管理员或该分类的管理人员可支出申请人的余额，其他人只支出本人的
        private static string Payer(string kind, string addresser)
        {
            // The requested addresser applies when it is the caller, or when Adm.Adm.CanManageKind
            // allows the caller to manage the kind. Otherwise the caller's own name is used.
            string user = HttpContext.Current.User.Identity.Name ?? "";
            if (addresser == user || Adm.Adm.CanManageKind(kind))
            {
                return addresser ?? "";
            }
            return user;
        }
    }
}
