/*
 * Returns one readable, published news item as JSON with a title, an HTML body and a footer, and
 * records a view of it. The attachment list and the permission check follow the same steps as
 * GetView on the reader page.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using Web;

namespace WebOA.App.OA.News
{
    public class m_view : System.Web.UI.Page
    {
        [WebMethod]
        public static string getView(string id)
        {
            string strFrom = "WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code";
            // SendTime is selected without CONVERT, so the footer shows the value as the DataRow's
            // ToString renders it rather than in a fixed date format.
            string strSelect = "WebOA_News.Id, WebOA_News.Subject, WebOA_News.Body, WebOA_News.AddresserText,SendTime, WebOA_News.File0Name, WebOA_News.File0Size,WebOA_News.File1Name,WebOA_News.File1Size,WebOA_News.File2Name,WebOA_News.File2Size,WebOA_News.File3Name,WebOA_News.File3Size,WebOA_News.File4Name,WebOA_News.File4Size,WebOA_News.File5Name,WebOA_News.File5Size,WebOA_News.File6Name,WebOA_News.File6Size,WebOA_News.File7Name,WebOA_News.File7Size,WebOA_News.File8Name,WebOA_News.File8Size,WebOA_News.File9Name,WebOA_News.File9Size";
            string strWhere = "WebOA_News.Censor = 1 AND WebOA_News.Id = '" + SqlText(id) + "' AND " + Lib.MyRule("WebOA_NewsKind.RuleRead", HttpContext.Current.User.Identity.Name, 1);
            DataRow dr = Lib.GetFields(strFrom, strSelect, strWhere);
            string sAttach = "";
            // Only slots with a name are listed, and each link carries the item id and slot number
            // for File.ashx.
            for (int i = 0; i <= 9; i++)
            {
                if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    sAttach += "<li data-icon='arrow-d'><a href='File.ashx?id=" + dr["id"] + "&fid=" + i + "' rel='external'>" + HttpUtility.HtmlEncode(dr["File" + i + "Name"].ToString()) + "<span class='ui-li-count'>" + Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "</span></a></li>";
            }
            if (sAttach != "")
                sAttach = "<ul data-role='listview' data-inset='true'>" + sAttach + "</ul>";
            // An empty paragraph separates the attachment list from the decoded body HTML.
            sAttach += "<p></p>" + HttpContext.Current.Server.HtmlDecode(dr["Body"].ToString());
            string foot = "&nbsp;发布人：" + dr["AddresserText"].ToString() + "&nbsp;&nbsp;日期：" + dr["SendTime"].ToString();
            return "{\"title\":\"" + Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Lib.FmtJson(sAttach) + "\",\"foot\":\"" + Lib.FmtJson(foot) + "\"}";
        }

        [WebMethod]
        public static bool setView(string id)
        {
            // A non-numeric id makes int.Parse throw; otherwise the result is always true.
            Lib.MyView("WebOA_News", int.Parse(id), HttpContext.Current.User.Identity.Name);
            return true;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal; null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
