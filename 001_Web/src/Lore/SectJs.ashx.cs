/*
 * Emits JavaScript that document.writes a titled box listing approved Web_Lore entries whose Kind
 * starts with the requested kind. Unlike the neighbouring handlers, kind is read only from the
 * query string, with no referrer fallback. The box title comes from the name parameter or from the
 * exact-code Web_LoreKind name. Each entry is marked when its attached file sizes sum to non-zero,
 * and dated when width is non-zero. Data comes through Lib.GetTable, so this handler has no
 * connection or try block of its own.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
    public class SectJs : IHttpHandler
    {
        public string kind = "";
        public string name = "";
        public int amount = 30;
        public int length = 19;
        /// <summary>
        /// width acts only as a switch: 0 omits the date span, and any other value adds it. The
        /// number itself is never written out.
        /// </summary>
        public int width;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                this.kind = context.Request.QueryString["kind"];
            }
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    this.url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["name"] != null)
                {
                    this.name = context.Request.QueryString["name"];
                }
                // An empty or missing name falls back to the kind's Name in Web_LoreKind.
                if (string.IsNullOrEmpty(this.name))
                {
                    this.name = Lib.GetField("Web_LoreKind", "Name", "Censor = 1 AND Code = '" + this.kind.Replace("'", "''") + "'");
                }
                // The header's link opens view.aspx for the URL-encoded kind. It always uses
                // _blank, whatever target was requested.
                StringBuilder sb = new StringBuilder(@"<div class=""box""><div class=""box-head""><div class=""box-icon"">&nbsp;</div><div class=""box-more""><a href=""" + AttributeValue((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/lore/view.aspx?kind=" + HttpUtility.UrlEncode(this.kind)) + @""" target=""_blank"">&nbsp;</a></div>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(this.name)) + @"</div><ul class=""box-body"">");
                StringBuilder href = new StringBuilder();
                // FileSize adds the ten File0Size to File9Size columns; in SQL the sum is NULL if
                // any of them is NULL. Style 120 truncated to ten characters gives a yyyy-mm-dd
                // date.
                DataTable tableList = Lib.GetTable("Web_Lore", "TOP " + this.amount + " Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                for (int intCount = 0; intCount < tableList.Rows.Count; intCount++)
                {
                    href.Clear();
                    // A stored Url wins. Otherwise the link goes under /lore/ to Team, or to url
                    // when Team is empty.
                    if (!string.IsNullOrEmpty(tableList.Rows[intCount]["Url"].ToString()))
                    {
                        href.Append(tableList.Rows[intCount]["Url"].ToString());
                    }
                    else
                    {
                        href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/lore/" + (string.IsNullOrEmpty(tableList.Rows[intCount]["Team"].ToString()) ? this.url : tableList.Rows[intCount]["Team"].ToString()) + "?kind=" + tableList.Rows[intCount]["kind"].ToString() + "&id=" + tableList.Rows[intCount]["Id"].ToString());
                    }
                    if (this.width == 0)
                    {
                        // A NULL FileSize cannot be converted to int and throws here. With no try
                        // block in this handler, the exception leaves ProcessRequest.
                        sb.Append("<li>" + (Convert.ToInt32(tableList.Rows[intCount]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<a href=\"" + AttributeValue(href.ToString()) + "\" title=\"" + AttributeValue(tableList.Rows[intCount]["Subject"].ToString()) + "\" target=\"" + AttributeValue(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(tableList.Rows[intCount]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        sb.Append("<li>" + (Convert.ToInt32(tableList.Rows[intCount]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + tableList.Rows[intCount]["SendTime"].ToString() + "</span><a href=\"" + AttributeValue(href.ToString()) + "\" title=\"" + AttributeValue(tableList.Rows[intCount]["Subject"].ToString()) + "\" target=\"" + AttributeValue(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(tableList.Rows[intCount]["Title"].ToString())) + "</a></li>");
                    }
                }
                sb.Append("</ul></div>");
                // The whole box goes out as one document.write literal, which is why every value
                // inserted above is JavaScript-encoded.
                context.Response.Write("document.write('" + sb + "');");
            }
        }

        private static string AttributeValue(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
