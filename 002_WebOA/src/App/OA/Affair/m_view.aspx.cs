/*
 * Returns one affair as a hand-built JSON object for display, and records a view in a separate
 * call. getView itself does not call MyView, so loading an affair and counting the view are
 * independent requests.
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

namespace WebOA.App.OA.Affair
{
    public partial class m_view : System.Web.UI.Page
    {
        #region 查看信息
        [WebMethod]
        public static string getView(string id)
        {
            string data = "";
            DataRow dr = Lib.GetFields("WebOA_Affair", "Id,Team,Title,Subject,Body,Comment,Memo,AddresserText, SendTime,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Id = '" + (id ?? "").Replace("'", "''") + "'");
            // An id that matches no row leaves dr null, and the method returns an empty string.
            if (dr != null)
            {
                // Title, subject, body and comment pass through FmtJson, with comment line breaks
                // turned into <br> first for HTML display. Id, Team, AddresserText and SendTime go
                // in unencoded, with SendTime in the server culture's default date text.
                data = "\"id\":\"" + dr["Id"] + "\"" +
                    ",\"team\":\"" + dr["Team"] + "\"" +
                    ",\"title\":\"" + dr["Title"].ToString().FmtJson() + "\"" +
                    ",\"subject\":\"" + dr["Subject"].ToString().FmtJson() + "\"" +
                    ",\"body\":\"" + dr["Body"].ToString().FmtJson() + "\"" +
                    ",\"comment\":\"" + dr["Comment"].ToString().Replace("\r\n", "<br>").FmtJson() + "\"" +
                    ",\"addresserText\":\"" + dr["AddresserText"] + "\"" +
                    ",\"sendTime\":\"" + dr["SendTime"] + "\"";
                data += ",\"memo\":\"" + dr["Memo"].ToString().FmtJson() + "\"";
                // Only filled slots add keys and the indexes keep their gaps, so a single file in
                // slot 4 yields only file4Name and file4Size.
                for (int i = 0; i <= 9; i++)
                {
                    if (!String.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        data += ",\"file" + i + "Name\":\"" + dr["File" + i + "Name"].ToString().FmtJson() + "\",\"file" + i + "Size\":\"" + Convert.ToInt32(dr["File" + i + "Size"]).MaxUnit() + "\"";
                    }
                }

                return "{" + data + "}";
            }

            return "";
        }

        [WebMethod]
        public static bool setView(string id)
        {
            // int.Parse throws on a non-numeric id. When MyView does not throw, the method returns
            // true.
            Lib.MyView("WebOA_Affair", int.Parse(id), HttpContext.Current.User.Identity.Name);
            return true;
        }
        #endregion
    }
}
