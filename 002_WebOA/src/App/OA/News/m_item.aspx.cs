/*
 * Serves the reader-facing news pages. GetKind lists the top-level kinds the user may read, each
 * with a count of matching items; GetList returns the readable items for a kind; GetView builds
 * one item's title, HTML body and footer; and SetView records that the user viewed it. Read
 * permission comes from each kind's RuleRead through Lib.MyRule, and only items with Censor = 1
 * are listed or shown.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.News
{
    public class m_item : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [WebMethod]
        public static string GetKind(int period, string key)
        {
            // A correlated count per kind: an item counts when its Kind starts with the kind's
            // Code and its subject contains key. For example, code 01 counts items of kind 01 and
            // kind 0103.
            string strSql = "SELECT COUNT(*) FROM WebOA_News WHERE Kind LIKE '' + WebOA_NewsKind.Code + '%' AND WebOA_News.Subject LIKE '%" + SqlText(key) + "%'";
            // The period limit is used only when no search text is given.
            if (period > 0 && key == "")
                strSql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), SendTime) >= 0 AND DATEDIFF(day, getdate(), SendTime) <= 0";
            return Lib.ToJson(Lib.GetTable("WebOA_NewsKind", "Name,Code,(" + strSql + ") AS Total", " ParentId = 0 AND Censor = 1 AND " + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 1) + " ORDER BY Code"));
        }

        [WebMethod]
        public static string GetList(int period, string kind, string key)
        {
            // Title is the first 18 characters of the subject. IsRead is the position of ",name,"
            // within the item's RuleRead text, so it is 0 unless the user's name appears there
            // between commas.
            string strSql = "SELECT WebOA_News.Id, WebOA_News.Subject, LEFT (WebOA_News.Subject, 18) AS Title, CHARINDEX('," + HttpContext.Current.User.Identity.Name + ",',WebOA_News.RuleRead) AS IsRead, WebOA_News.AddresserText, CONVERT(VARCHAR(5),WebOA_News.SendTime,110) AS SendTime,WebOA_NewsKind.Code FROM WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code WHERE (WebOA_News.Censor = 1) AND (WebOA_News.Subject IS NOT NULL)";
            if (period > 0 && key == "")
                strSql += " AND DATEDIFF(day, DATEADD(month,-" + period + ", getdate()), WebOA_News.SendTime) >= 0 AND DATEDIFF(day, getdate(), WebOA_News.SendTime) <= 0";
            // Unlike the author list, the kind prefix applies here even during a search, and read
            // access is checked on the joined kind.
            strSql += " AND (WebOA_News.Kind LIKE '" + SqlText(kind) + "%') AND (WebOA_News.Subject LIKE '%" + SqlText(key) + "%') AND " + Lib.MyRule("WebOA_NewsKind.RuleRead", HttpContext.Current.User.Identity.Name, 1) + " ORDER BY WebOA_News.Id Desc";
            return Lib.ToJson(Lib.GetTable(strSql));
        }

        [WebMethod]
        public static string GetView(string id)
        {
            string strFrom = "WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code";
            string strSelect = "WebOA_News.Id, WebOA_News.Subject, WebOA_News.Body, WebOA_News.AddresserText, CONVERT(VARCHAR(10),WebOA_News.SendTime,120) AS SendTime, WebOA_News.File0Name, WebOA_News.File0Size,WebOA_News.File1Name,WebOA_News.File1Size,WebOA_News.File2Name,WebOA_News.File2Size,WebOA_News.File3Name,WebOA_News.File3Size,WebOA_News.File4Name,WebOA_News.File4Size,WebOA_News.File5Name,WebOA_News.File5Size,WebOA_News.File6Name,WebOA_News.File6Size,WebOA_News.File7Name,WebOA_News.File7Size,WebOA_News.File8Name,WebOA_News.File8Size,WebOA_News.File9Name,WebOA_News.File9Size";
            string strWhere = "WebOA_News.Censor = 1 AND WebOA_News.Id = '" + SqlText(id) + "' AND " + Lib.MyRule("WebOA_NewsKind.RuleRead", HttpContext.Current.User.Identity.Name, 1);
            DataRow dr = Lib.GetFields(strFrom, strSelect, strWhere);
            string sAttach = "";
            // Each named slot becomes a list item linking to File.ashx with the item id and slot
            // number. Names are HTML-encoded, and sizes are formatted by Lib.MaxUnit.
            for (int i = 0; i <= 9; i++)
            {
                if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    sAttach += "<li data-icon='arrow-d'><a href='File.ashx?id=" + dr["id"] + "&fid=" + i + "' rel='external'>" + HttpUtility.HtmlEncode(dr["File" + i + "Name"].ToString()) + "<span class='ui-li-count'>" + Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "</span></a></li>";
            }
            if (sAttach != "")
                sAttach = "<ul data-role='listview' data-inset='true'>" + sAttach + "</ul>";
            // Body is stored HTML-encoded and decoded here so the client receives markup, placed
            // after the attachment list.
            sAttach += HttpContext.Current.Server.HtmlDecode(dr["Body"].ToString());
            string foot = "发布人：" + dr["AddresserText"].ToString() + "&nbsp;&nbsp;日期：" + dr["SendTime"].ToString();
            // The JSON is assembled by hand, so every value passes through Lib.FmtJson.
            return "{\"title\":\"" + Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Lib.FmtJson(sAttach) + "\",\"foot\":\"" + Lib.FmtJson(foot) + "\"}";
        }

        [WebMethod]
        public static bool SetView(string id)
        {
            // int.Parse throws on a non-numeric id; otherwise true is returned once Lib.MyView
            // returns.
            Lib.MyView("WebOA_News", int.Parse(id), HttpContext.Current.User.Identity.Name);
            return true;
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
