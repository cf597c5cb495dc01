/*
 * Returns JavaScript that writes a titled box listing Censor = 1 Web_Serve entries whose Kind
 * starts with the kind query parameter. Unlike the other handlers, it does not read the referrer.
 * The heading is the name parameter or, without one, the Web_ServeKind name matched by exact code,
 * next to a link to view.aspx for the kind. One Lib.GetTable call supplies the rows, each marked
 * when its files have a non-zero total size and dated when width is non-zero.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Data;

namespace Web.Serve
{
    public class SectJs : IHttpHandler
    {
        public string kind = "";
        public string name = "";
        public int amount = 30;
        /// <summary>
        /// ProcessRequest compares width only with 0, where a non-zero value adds a date span to
        /// each row.
        /// </summary>
        public int width;
        public int length = 19;
        public string url = "view.aspx";
        public string target = "_blank";
 
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);

                if (context.Request.QueryString["length"] != null)
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);

                if (context.Request.QueryString["width"] != null)
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);

                if (context.Request.QueryString["url"] != null)
                    this.url = context.Request.QueryString["url"].ToString();

                if (context.Request.QueryString["target"] != null)
                    this.target = context.Request.QueryString["target"].ToString();

                if (context.Request.QueryString["name"] != null)
                    this.name = HttpUtility.HtmlEncode(context.Request.QueryString["name"]);

                if (string.IsNullOrEmpty(this.name))
                {
                    this.name = Lib.GetField("Web_ServeKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }

                // kind is URL-encoded in the link to all entries of the kind, and the heading is
                // JavaScript-encoded because the box goes out in one single-quoted document.write.
                StringBuilder sbHtml = new StringBuilder(
                    "<div class=\"box\">" +
                    "<div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div>" +
                    "<div class=\"box-more\"><a href=\"" + (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/serve/view.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" +
                    HttpUtility.JavaScriptStringEncode(name) +
                    "</div>" +
                    "<ul class=\"box-body\">"
                    );
                StringBuilder sbUrl = new StringBuilder();

                // Style 120 cut to varchar(10) yields the date as yyyy-mm-dd. FileSize adds all
                // ten size columns, and in SQL that sum is NULL if any of them is NULL.
                DataTable dtRes = Lib.GetTable("Web_Serve", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + this.length.ToString() + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");

                for (int i = 0; i < dtRes.Rows.Count; i++)
                {
                    sbUrl.Clear();
                    if (!string.IsNullOrEmpty(dtRes.Rows[i]["Url"].ToString()))
                    {
                        sbUrl.Append(dtRes.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        sbUrl.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/serve/" + (string.IsNullOrEmpty(dtRes.Rows[i]["Team"].ToString()) ? url : dtRes.Rows[i]["Team"].ToString()) + "?kind=" + dtRes.Rows[i]["kind"].ToString() + "&id=" + dtRes.Rows[i]["Id"].ToString());
                    }
                    // With width 0, each entry has only the optional marker and the link, without
                    // a date.
                    if (width == 0)
                    {
                        // A non-zero summed file size adds the red "[图]" marker before the link;
                        // the title is HTML-encoded, then JavaScript-encoded.
                        sbHtml.Append("<li>" + (Convert.ToInt32(dtRes.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<a href=\"" + JsAttr(sbUrl.ToString()) + "\" title=\"" + JsAttr(dtRes.Rows[i]["Subject"].ToString()) + "\" target=\"" + JsAttr(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dtRes.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        sbHtml.Append("<li>" + (Convert.ToInt32(dtRes.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + dtRes.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + JsAttr(sbUrl.ToString()) + "\" title=\"" + JsAttr(dtRes.Rows[i]["Subject"].ToString()) + "\" target=\"" + JsAttr(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dtRes.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                }

                sbHtml.Append("</ul></div>");
                // The whole box is written in one document.write call.
                context.Response.Write("document.write('" + sbHtml + "');");
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// HTML attribute encoding first, then JavaScript string encoding, for attribute values
        /// inside the single-quoted document.write string.
        /// </summary>
        private static string JsAttr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
