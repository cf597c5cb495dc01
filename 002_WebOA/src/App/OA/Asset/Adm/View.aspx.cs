/*
 * Returns one asset's detail record as JSON for the given id. It joins in the kind and team names
 * and replaces the department code with a department name. Page_Load does nothing; data is reached
 * only through the static getData method.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Web;

namespace WebOA.App.OA.Asset.Adm
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        // 获取数据
        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            // A null id becomes an empty string, and single quotes are doubled so the value stays
            // inside the quoted literal.
            id = (id ?? "").Replace("'", "''");

            // When Value is NULL, a straight-line value is computed instead: with Price 1200,
            // Months 12 and 3 months since Date1, it is 1200 - 1200*3/12 = 900. The two dates are
            // returned as yyyy-mm-dd text.
            DataTable dt = Lib.GetTable("WebOA_Asset INNER JOIN WebOA_AssetKind ON WebOA_Asset.Kind = WebOA_AssetKind.Code " +
                                                  "INNER JOIN WebOA_AssetTeam ON WebOA_Asset.Team = WebOA_AssetTeam.Code",
                                        "TOP 1 WebOA_Asset.num, " +
                                              "WebOA_Asset.name, " +
                                              "WebOA_Asset.spec, " +
                                              "WebOA_Asset.price, " +
                                              "value = (CASE WHEN Value IS NOT NULL THEN Value " +
                                                                "Else WebOA_Asset.Price - WebOA_Asset.Price * DATEDIFF(m, WebOA_Asset.Date1, GETDATE()) / WebOA_Asset.Months END), " +
                                              "CONVERT(varchar(10),WebOA_Asset.date1,120) AS date1, " +
                                              "CONVERT(varchar(10),WebOA_Asset.date0,120) AS date0, " +
                                              "WebOA_Asset.dept, " +
                                              "WebOA_Asset.place, " +
                                              "WebOA_Asset.tel, " +
                                              "WebOA_Asset.months, " +
                                              "WebOA_Asset.addresserText, " +
                                              "WebOA_Asset.recipientsText, " +
                                              "WebOA_Asset.memo, " +
                                              "WebOA_AssetKind.Name AS kindName, " +
                                              "WebOA_AssetTeam.Name AS teamName",
                                        "WebOA_Asset.Id = '" + id + "'");

            // When no row matches, the table stays empty and the JSON data is an empty list.
            if (dt.Rows.Count > 0)
            {
                // The dept cell is overwritten with the Name found in system_UserKind, so the JSON
                // carries the department name rather than its code.
                dt.Rows[0]["dept"] = Lib.GetField("system_UserKind", "Name", "Code = '" + dt.Rows[0]["dept"] + "'");
            }

            string str = Lib.ToJson(dt);

            return "{\"data\":" + str + ",\"error\":\"\"}";
        }
    }
}
