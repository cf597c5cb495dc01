/*
 * Writes one news article as JavaScript: it sets document.title, then writes a header with source,
 * author, date and view count followed by the stored body. The article id comes from this script's
 * query string, then from the referring page's id. Failing both, it uses the first item of the
 * referrer's kind. After writing, Lib.MyView is called with the id and the user's name.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class ViewJs : IHttpHandler
    {
        /// <summary>
        /// 基础类：新闻内容JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            { id = context.Request.QueryString["id"]; }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = query["id"];
                // With neither id nor kind in the referrer, kind is empty and LIKE '%' matches
                // every category, so the top item overall is used.
                if (string.IsNullOrEmpty(id))
                { id = Lib.GetField("Web_News", "TOP 1 Id", "Kind LIKE '" + (query["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString(); }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    //获取值
                    System.Data.DataRow dr = Lib.GetFields("Web_News", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // Body is written raw into the single-quoted literal. Backslashes are
                        // doubled first, so the escapes added later are not doubled again. Single
                        // quotes become double quotes, CRLF pairs are removed, and lone LF or CR
                        // characters become \n or \r escapes.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';" +
                            "document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</div><hr/><div align=center>" +
                            (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                            (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                            "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" +
                            dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") + "');");
                        // Called only when a row was found, and only after the article has been
                        // written.
                        Lib.MyView("Web_News", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception error)
                {
                    Lib.MyLog("系统日志", 2, "News.ViewJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        public bool IsReusable
        { get { return false; } }
    }
}
