/*
 * Answers with JavaScript that sets document.title and document.writes one approved Web_Info item:
 * its subject, its source and author when present, its date, its view count and its body. The item
 * id comes from the query string; if that is absent, it comes from the id in the referring page's
 * URL; failing that, it is the first item of the referrer's kind, ordered by OrderNo and newest
 * SendTime. After the item is written, Lib.MyView counts the view and adds the signed-in user, if
 * any, to the item's readers.
 */
using System;
using System.Collections.Specialized;
using System.Web;

namespace Web.Info
{
    /// <summary>
    /// 信息内容JS：the item of the page's id (or the first of its kind) with its subject, body and view count
    /// </summary>
    public class ViewJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string id = context.Request.QueryString["id"];
            // Only a missing id falls back to the referrer; an id that is present but not numeric
            // gives an empty response.
            if (id == null && context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = query["id"];
                // GetField returns "" when no item of that kind matches, so TryParse below then
                // fails and nothing is written.
                if (string.IsNullOrEmpty(id))
                { id = Lib.GetField("Web_Info", "TOP 1 Id", "Kind LIKE '" + (query["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString(); }
            }
            int itemId;
            if (int.TryParse(id, out itemId))
            {
                // CONVERT style 120 cut to nvarchar(10) leaves SendTime as yyyy-mm-dd.
                System.Data.DataRow dr = Lib.GetFields("Web_Info", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = " + itemId + " AND Censor = 1");
                if (dr != null)
                {
                    // The text fields go through JavaScriptStringEncode so they fit inside the
                    // single-quoted script literals; the body is written as HTML by
                    // document.write.
                    context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';" +
                        "document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "</div><hr/><div align=center>" +
                        (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(dr["Source"].ToString()) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                        (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(dr["Author"].ToString()) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                        "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" +
                        HttpUtility.JavaScriptStringEncode(dr["Body"].ToString()) + "');");
                    // The count is raised after the response text is built, so the view count
                    // shown does not include this view.
                    Lib.MyView("Web_Info", itemId, context.User.Identity.Name);
                }
            }
        }

        public bool IsReusable
        { get { return false; } }
    }
}
