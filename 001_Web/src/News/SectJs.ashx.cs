/*
 * Produces a JavaScript snippet that writes a boxed list of recent approved news items for one
 * kind code into the page that includes it. ProcessRequest copies display options from the query
 * string into the instance fields. When no name is given, it takes the box title from
 * Web_NewsKind. It then loads rows from Web_News through Lib.GetTable and builds one list item per
 * row. All of the markup goes out in a single document.write call, so the handler is meant to be
 * referenced from a script tag. Nothing is written when kind is absent or empty.
 */
using System;
using System.Web;
using System.Text;
using System.Data;

namespace Web.News
{
    /// <summary>
    /// SectJs 的摘要说明
    /// </summary>
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// Options live in instance fields. IsReusable returns false, so ASP.NET uses a new
        /// instance for each request and every request starts from these defaults.
        /// </summary>
        public string kind = "";
        public string name = "";
        /// <summary>
        /// amount becomes the SELECT TOP row limit, and length is the number of characters LEFT
        /// keeps from Subject for the visible link text.
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// width is only compared with zero: any nonzero value adds the date span to each item.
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
                // The numeric options go through Convert.ToInt32, so a non-numeric value throws
                // here and nothing in this method catches it.
                if (context.Request.QueryString["amount"] != null) 
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null) 
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["width"] != null) 
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["url"] != null) 
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null) 
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["name"] != null) 
                {
                    name = context.Request.QueryString["name"];
                }
                if (string.IsNullOrEmpty(name)) 
                {
                    // With no name in the query string, the title comes from the approved
                    // Web_NewsKind row whose Code equals kind exactly; single quotes are doubled
                    // for the SQL literal.
                    name = Lib.GetField("Web_NewsKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }

                // The header's More link opens news/view.aspx for the same kind. A root
                // application has the virtual path "/", which is turned into an empty prefix so
                // the link does not begin with "//". Under "/site" the link becomes
                // "/site/news/view.aspx?kind=...".
                StringBuilder strHTML = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/view.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.HtmlEncode(name) + "</div><ul class=\"box-body\">");

                StringBuilder strTemp = new StringBuilder();
                // Kind LIKE 'kind%' matches the kind and every code that begins with it, so kind
                // 01 also returns items filed under 0102. FileSize adds the ten attachment sizes.
                // CONVERT style 120 cut to varchar(10) keeps the yyyy-mm-dd part of SendTime.
                DataTable dt = Lib.GetTable("Web_News", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                for (int i = 0; i < dt.Rows.Count; i++) 
                {
                    // One StringBuilder holds each row's link in turn, so it must be emptied
                    // before every row.
                    strTemp.Clear();
                    // A stored Url is used as is. Otherwise the link is news/ plus Team, or the
                    // url option when Team is empty, followed by kind and id, e.g.
                    // /news/view.aspx?kind=01&id=5 at the site root.
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                    {
                        strTemp.Append(dt.Rows[i]["Url"].ToString());
                    }
                    else 
                    {
                        strTemp.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                    }
                    if (width == 0)
                    {
                        // A nonzero attachment total puts a red marker before the link. The full
                        // Subject goes in the title attribute and the truncated Title is the link
                        // text.
                        strHTML.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<a href=\"" + HttpUtility.HtmlAttributeEncode(strTemp.ToString()) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    else
                    {
                        strHTML.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + HttpUtility.HtmlAttributeEncode(strTemp.ToString()) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                }
                strHTML.Append("</ul></div>");
                // JavaScriptStringEncode escapes quotes and line breaks so the markup stays inside
                // the single-quoted JavaScript string.
                context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(strHTML.ToString()) + "');");
            }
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
