/*
 * Serves JavaScript that writes a titled box listing the newest approved records of a kind, with a
 * link to the kind's view page in the box head. The kind is read only from the handler's own query
 * string. The title falls back to the kind's name in Web_ArchiveKind. Rows whose file sizes sum to
 * non-zero get a red marker, and a non-zero width adds each record's date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Text;

namespace Web.Archive
{
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// 栏目号
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 栏目名
        /// </summary>
        public string name = "";
        /// <summary>
        /// 记录数
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// 标题长度
        /// </summary>
        public int length = 19;
        /// <summary>
        /// 宽度
        /// </summary>
        public int width = 0;
        /// <summary>
        /// 链接地址
        /// </summary>
        public string url = "view.aspx";
        /// <summary>
        /// 目标窗口
        /// </summary>
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            // No kind means an empty response, because there is no referrer fallback here.
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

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
            // A missing or empty name is looked up by exact Code, with single quotes doubled to
            // keep the kind inside the SQL literal.
            if (string.IsNullOrEmpty(name))
            {
                name = Lib.GetField("Web_ArchiveKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
            }
            // The box head holds the more link, with kind URL-encoded for the query string,
            // followed by the encoded name. List items go into the ul that this string opens.
            StringBuilder strBuffer = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/view.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + ToScriptHtml(name) + "</div><ul class=\"box-body\">");
            StringBuilder urlBuffer = new StringBuilder();
            // Style 120 cut to varchar(10) gives yyyy-mm-dd. FileSize adds the ten file size
            // columns and is only tested for zero.
            DataTable dt = Lib.GetTable("Web_Archive", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                urlBuffer.Clear();
                if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                {
                    urlBuffer.Append(dt.Rows[i]["Url"].ToString());
                }
                else
                {
                    urlBuffer.Append(((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString()));
                }
                // width acts only as a switch: 0, the default, omits the date span, and any other
                // value includes it. Its number never reaches the markup.
                if (width == 0)
                {
                    // A non-zero total file size puts the red [图] marker before the link.
                    strBuffer.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<a href=\"" + ToScriptHtml(urlBuffer.ToString()) + "\" title=\"" + ToScriptHtml(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + ToScriptHtml(target) + "\">" + ToScriptHtml(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                }
                else
                {
                    strBuffer.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + ToScriptHtml(urlBuffer.ToString()) + "\" title=\"" + ToScriptHtml(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + ToScriptHtml(target) + "\">" + ToScriptHtml(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                }
            }
            strBuffer.Append("</ul></div>");
            // The whole box, head and items, goes out in a single document.write after all rows
            // are built.
            context.Response.Write("document.write('" + strBuffer + "');");
        }

        /// <summary>
        /// Encodes for an HTML attribute first and then escapes the result as a JavaScript string,
        /// matching markup nested inside document.write('...').
        /// </summary>
        private static string ToScriptHtml(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// Must stay false because ProcessRequest overwrites kind, name and the other option
        /// fields.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
