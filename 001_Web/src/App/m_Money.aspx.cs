/*
 * Provides the page methods for a personal income and expense ledger kept in system_Money. All
 * reads and writes are restricted to rows whose Owner equals the signed-in user. getItem supplies
 * name suggestions. GetMoney returns a date-filtered list as JSON with a totals row appended, and
 * setMoney inserts or updates a single entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Services;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Web.App
{
    public class m_Money : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        [WebMethod]
        public static string[] getItem(string q, int limit)
        {
            DB db = new DB();//数据库操作
            // Matches q against the name joined to db.GetSpell of the name, so a hit in either
            // part qualifies.
            var result = db.system_Money.Where(a => a.Owner == HttpContext.Current.User.Identity.Name && (a.Name + db.GetSpell(a.Name)).Contains(q));
            // Duplicate names collapse before the limit applies, so limit 5 yields at most five
            // different names.
            return result.Select(a => Convert.ToString(a.Name)).Distinct().Take(limit).ToArray();
        }
        [WebMethod]
        public static string GetMoney(string date1, string date2, string key)
        {
            // Both date bounds are inclusive at day precision, an empty key becomes LIKE '%%' and
            // matches every name, and the selected column order (Date, Name, Income, Payout, …) is
            // what the index-based writes below depend on.
            DataTable dt = Lib.GetTable("system_Money", "CONVERT(varchar(20), Date, 120) AS Date, Name, CONVERT(INT,Income) AS Income, CONVERT(INT,Payout) AS Payout, Description, Id", "Owner = '" + Quote(HttpContext.Current.User.Identity.Name) + "' AND DATEDIFF(day, '" + Quote(date1) + "', Date) >= 0 AND DATEDIFF(day, '" + Quote(date2) + "', Date) <= 0 AND (Name LIKE '%" + Quote(key) + "%' OR dbo.GetSpell(Name) LIKE '%" + Quote(key) + "%')  ORDER BY Date,Id");
            DataRow dr = dt.NewRow();
            dr[0] = "合计：";
            // Compute returns DBNull when there are no rows, which the next checks replace with 0.
            dr[2] = dt.Compute("SUM(Income)", "");
            dr[3] = dt.Compute("SUM(Payout)", "");
            if (dr[2] == DBNull.Value) dr[2] = 0;
            if (dr[3] == DBNull.Value) dr[3] = 0;
            // Writes the balance into the Name column, e.g. income 500 and payout 120 give
            // 380(余额); with no rows it is 0(余额).
            dr[1] = (dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dr[2]) - Convert.ToInt32(dr[3])) + "(余额)";
            dt.Rows.Add(dr);
            return Lib.ToJson(dt);
        }
        [WebMethod]
        public static bool setMoney(string Id, string Date, string Name, string Income, string Payout, string Description)
        {
            // An empty or null Id means a new entry; the insert stamps the current user as Owner.
            if (string.IsNullOrEmpty(Id))
            {
                return Lib.Insert("system_Money", "Date,Name,Income,Payout,Description,Owner", "'" + Quote(Date) + "','" + Quote(Name.Trim()) + "','" + Quote(Income) + "','" + Quote(Payout) + "','" + Quote(Description) + "','" + Quote(HttpContext.Current.User.Identity.Name) + "'");
            }
            else
            {
                // Matching on both Id and Owner means an Id belonging to another user updates
                // nothing; Name must be non-null because it is trimmed.
                return Lib.SetField("system_Money", "Date = '" + Quote(Date) + "',Name = '" + Quote(Name.Trim()) + "',Income = '" + Quote(Income) + "',Payout = '" + Quote(Payout) + "',Description = '" + Quote(Description) + "'", "Id = '" + Quote(Id) + "' AND Owner = '" + Quote(HttpContext.Current.User.Identity.Name) + "'");
            }
        }
    }
}
