/*
 * Emits JavaScript that sets the document title and writes one approved Web_Show article with a
 * header line and its body. The id comes from the query string, else from the referring page's id,
 * else from the newest approved article matching the referrer's kind prefix. Lib.MyView is called
 * with the table, the id and the current user name after the text is written. A missing or
 * unapproved article writes nothing.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data;
namespace Web.Show
{
    // 文章内容
    public class ViewJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string showId = "";
            if (context.Request.QueryString["id"] != null)
            {
                showId = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                showId = qs["id"];
                if (string.IsNullOrEmpty(showId))
                {
                    // A missing kind becomes an empty prefix, which matches every kind, so the
                    // newest approved article overall is chosen.
                    showId = Lib.GetField("Web_Show", "TOP 1 Id", "Kind LIKE '" + (qs["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(showId))
            {
                try
                {
                    // The id is quoted with its single quotes doubled; CONVERT style 120 cut to 10
                    // characters leaves the date as yyyy-mm-dd.
                    DataRow dr = Lib.GetFields("Web_Show", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + showId.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // The body is emitted as raw markup inside a single-quoted string:
                        // backslashes are doubled, single quotes become double quotes, CRLF pairs
                        // are dropped, and lone LF or CR are escaped. Subject, source and author
                        // are encoded the same way as in the list handlers.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</div><hr/><div align=center>" + (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" + dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") + "');");
                        // Runs only after the article text was written; int.Parse needs showId to
                        // be numeric, and a failure here goes to the catch below.
                        Lib.MyView("Web_Show", int.Parse(showId), context.User.Identity.Name);
                    }
                }
                catch (Exception err)
                {
                    Lib.MyLog("系统日志", 2, "Show.ViewJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
