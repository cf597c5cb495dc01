/*
 * Supplies an affair for printing. getData loads the record when the user is a recipient or the
 * clerk named in its Comment. It returns a JSON object with the texts, the filled attachment
 * slots, the kind's RuleModifyText and a print caption, and records a view for recipients.
 * setPrint increments the stored print counter.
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
    public class Print : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }

        [WebMethod]
        public static string getData(string id)
        {
            string table = "WebOA_Affair";
            // revertAmount is read one higher than stored, so the caption shows the number the
            // next print will carry; setPrint stores the increment.
            string fields = "Id, OrderNo, Kind, Team, Title, Subject, Body, Memo, Comment, tplReport, AddresserText, SendTime, Recipients, RevertAmount + 1 AS revertAmount, File0Name, File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size";
            string where = "Id = '" + (id ?? "").Replace("'", "''") + "' AND (Comment LIKE '%\"clerk\":\"" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "\"%' OR " + Web.Lib.MyRule("Recipients", HttpContext.Current.User.Identity.Name, 0) + ")";
            DataRow dr = Lib.GetFields(table, fields, where);
            if (dr != null)
            {
                string aFile = "";
                // Only filled slots become entries. Each entry carries the record id and slot
                // index, with the size formatted by Web.Lib.MaxUnit.
                for (int fid = 0; fid <= 9; fid++)
                {
                    if (!String.IsNullOrEmpty(dr["File" + fid + "Name"].ToString()))
                    {
                        aFile += (aFile == "" ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + fid + ",\"fileName\":\"" + Web.Lib.FmtJson(dr["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(dr["File" + fid + "Size"])) + "\"}";
                    }
                }

                string aide = Lib.GetField("WebOA_AffairKind", "RuleModifyText", "Code = '" + dr["Kind"].ToString() + "'");
                // Plain texts go through Web.Lib.FmtJson. Memo and Comment go through
                // Web.Lib.SpclJson and are inserted as JSON, with Comment wrapped in an array. The
                // print time uses the server culture's full date format.
                string data = "{\"id\":\"" + dr["Id"].ToString() + "\",\"orderNo\":\"" + dr["OrderNo"].ToString() + "\",\"title\":\"" + Web.Lib.FmtJson(dr["Title"].ToString()) + "\",\"team\":\"" + dr["Team"].ToString() + "\",\"subject\":\"" + Web.Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Web.Lib.FmtJson(dr["Body"].ToString()) + "\",\"tplReport\":\"" + Web.Lib.FmtJson(dr["tplReport"].ToString()) + "\",\"memo\":" + Web.Lib.SpclJson(dr["Memo"].ToString()) + ",\"comment\":[" + Web.Lib.SpclJson(dr["Comment"].ToString()) + "],\"file\":[" + aFile + "],\"addresserText\":\"" + dr["addresserText"].ToString() + "\",\"sendTime\":\"" + dr["sendTime"].ToString() + "\",\"print\":\"" + System.DateTime.Now.ToString("f") + " 第" + dr["revertAmount"].ToString() + "次打印\",\"aide\":\"" + aide + "\"}";
                // Only recipients are counted as viewers. A clerk who is not a recipient gets the
                // data without a view being recorded.
                if (Web.Lib.InRule(dr["Recipients"].ToString(), HttpContext.Current.User.Identity.Name, 0))
                {
                    Lib.MyView("WebOA_Affair", Int32.Parse(id));
                }
                return "{\"data\":" + data + ",\"error\":\"\"}";
            }
            else
                return "{\"data\":\"\",\"error\":\"该信息不存在（数据可能过期了）！\"}";
        }

        [WebMethod]
        public static string setPrint(string id)
        {
            // Every call adds one and reports true, whether or not the id matches a row.
            Lib.SetField("WebOA_Affair", "RevertAmount = RevertAmount + 1", "Id = '" + (id ?? "").Replace("'", "''") + "'");
            return "{\"data\":\"true\",\"error\":\"\"}";
        }
    }
}
