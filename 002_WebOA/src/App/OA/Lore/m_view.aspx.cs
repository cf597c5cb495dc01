/*
 * Shows one knowledge post. getView returns its title, an HTML body with an attachment list, and a
 * footer as a JSON string, limited to posts with Censor = 1 that pass the current user's RuleRead
 * condition. setView records a view through Lib.MyView.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Security;
using System.IO;

namespace WebOA.App.OA.Lore
{
    public class m_view : System.Web.UI.Page
    {
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod]
        public static string getView(string id)
        {
            string Tab = "WebOA_Lore INNER JOIN WebOA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code";
            // SendTime is selected unformatted, so the footer shows its default date-time text
            // rather than the date-only form GetView in m_item produces.
            string Field = "WebOA_Lore.Id, WebOA_Lore.Subject, WebOA_Lore.Body, WebOA_Lore.AddresserText, SendTime, WebOA_Lore.File0Name, WebOA_Lore.File0Size,WebOA_Lore.File1Name,WebOA_Lore.File1Size,WebOA_Lore.File2Name,WebOA_Lore.File2Size,WebOA_Lore.File3Name,WebOA_Lore.File3Size,WebOA_Lore.File4Name,WebOA_Lore.File4Size,WebOA_Lore.File5Name,WebOA_Lore.File5Size,WebOA_Lore.File6Name,WebOA_Lore.File6Size,WebOA_Lore.File7Name,WebOA_Lore.File7Size,WebOA_Lore.File8Name,WebOA_Lore.File8Size,WebOA_Lore.File9Name,WebOA_Lore.File9Size";
            string Rule = "WebOA_Lore.Censor = 1 AND WebOA_Lore.Id = '" + EscapeSql(id) + "' AND " + Web.Lib.MyRule("WebOA_LoreKind.RuleRead", HttpContext.Current.User.Identity.Name, 1);
            DataRow dr = Lib.GetFields(Tab, Field, Rule);
            string File = "";
            for (int i = 0; i <= 9; i++)
            {
                // Only slots with a non-empty name get a download item, linking to File.ashx with
                // the post id and slot number.
                if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                {
                    File += "<li data-icon='arrow-d'><a href='File.ashx?id=" + dr["id"] + "&fid=" + i + "' rel='external'>" + HttpUtility.HtmlEncode(dr["File" + i + "Name"].ToString()) + "<span class='ui-li-count'>" + Web.Lib.MaxUnit(Convert.ToInt32(dr["File" + i + "Size"])) + "</span></a></li>";
                }
            }
            if (File != "")
            {
                File = "<ul data-role='listview' data-inset='true'>" + File + "</ul>";
            }
            // An empty paragraph separates the attachment list from the decoded body.
            File = File + "<p></p>" + HttpContext.Current.Server.HtmlDecode(dr["Body"].ToString());
            string Foot = "&nbsp;发布人：" + dr["AddresserText"].ToString() + "&nbsp;&nbsp;日期：" + dr["SendTime"].ToString();
            return "{\"title\":\"" + Web.Lib.FmtJson(dr["Subject"].ToString()) + "\",\"body\":\"" + Web.Lib.FmtJson(File) + "\",\"foot\":\"" + Web.Lib.FmtJson(Foot) + "\"}";
        }

        [WebMethod]
        public static bool setView(string id)
        {
            // The id must be an integer string, because int.Parse throws otherwise; true is
            // returned whenever the call does not throw.
            Lib.MyView("WebOA_Lore", int.Parse(id), HttpContext.Current.User.Identity.Name);
            return true;
        }
    }
}
