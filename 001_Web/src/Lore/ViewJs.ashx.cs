/*
 * Emits JavaScript that sets the document title and document.writes one approved Web_Lore entry:
 * subject, optional source and author, date, view count, then body. The id comes from the query
 * string or the referrer's id. Failing both, it is the newest approved entry for the referrer's
 * kind prefix. After writing, Lib.MyView is called with the table, the id and the current user
 * name.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
    public class ViewJs : IHttpHandler
    {

        #region IHttpHandler 成员

        public void ProcessRequest(HttpContext context)
        {
            string strId = "";
            if (context.Request.QueryString["id"] != null)
            {
                strId = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                strId = nvc["id"];
                if (string.IsNullOrEmpty(strId))
                {
                    // A referrer without kind becomes an empty prefix, so LIKE '%' picks the
                    // newest approved entry of any kind.
                    strId = Lib.GetField("Web_Lore", "TOP 1 Id", "Kind LIKE '" + (nvc["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(strId))
            {
                try
                {
                    // The id is embedded as a quoted literal with single quotes doubled. A null
                    // result writes nothing.
                    DataRow drRecord = Lib.GetFields("Web_Lore", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + strId.Replace("'", "''") + "' AND Censor = 1");
                    if (drRecord != null)
                    {
                        // The title gets only JavaScript encoding because it is assigned as text.
                        // Subject, source and author are also HTML-encoded since they go into
                        // markup. Body is written as HTML: its single quotes become double quotes,
                        // CRLFs are removed, then it is JavaScript-encoded.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(drRecord["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(drRecord["Subject"].ToString())) + "</div><hr/><div align=center>" + (string.IsNullOrEmpty(drRecord["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(drRecord["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + (string.IsNullOrEmpty(drRecord["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(drRecord["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + @"日期：" + drRecord["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + drRecord["ViewAmount"] + @"</div></p>" + HttpUtility.JavaScriptStringEncode(@drRecord["Body"].ToString().Replace("'", "\"").Replace("\r\n", "")) + @"');");
                        // Runs after the entry is written, so if it throws, the catch logs the
                        // error while the entry still shows.
                        Lib.MyView("Web_Lore", int.Parse(strId), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Lore.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
