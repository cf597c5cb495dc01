/*
 * Serves a script that writes one Web_Archive item into the including page. The id comes from the
 * query string, else from the referrer's id, else from the top row matching the referrer's kind
 * prefix. The script sets document.title, writes a header and the body, and then records the view
 * through Lib.MyView. When no id is found or no row with Censor = 1 matches, nothing is written.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Archive
{
	public class ViewJs : IHttpHandler
	{
		public void ProcessRequest (HttpContext context)
		{
            string Id = "";
            if (context.Request.QueryString["id"] != null)
            {
                Id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                Id = qscollection["id"];
                if (string.IsNullOrEmpty(Id))
                {
                    // Single quotes in kind are doubled because the value sits inside a quoted SQL
                    // literal; the Id lookup below does the same.
                    Id = Lib.GetField("Web_Archive", "TOP 1 Id", "Kind LIKE '" + (qscollection["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(Id))
            {
                try
                {
                    DataRow dr = Lib.GetFields("Web_Archive", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + Id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // Header fields go through HtmlJs. Body is written as HTML, with
                        // backslashes escaped, single quotes turned into double quotes so they
                        // cannot end the string, CRLF dropped, and lone LF or CR escaped.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';" + "document.write('<p><div class=subject>" + HtmlJs(dr["Subject"]) + "</div><hr/><div align=center>" + (String.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源：" + HtmlJs(dr["Source"]) + "&nbsp;&nbsp;&nbsp;&nbsp;") + (String.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者：" + HtmlJs(dr["Author"]) + "&nbsp;&nbsp;&nbsp;&nbsp;") + "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" + dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") + "');");
                        // This runs after the output has been written. A non-numeric Id makes
                        // int.Parse throw here, and the catch logs it.
                        Lib.MyView("Web_Archive", int.Parse(Id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Archive.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }
 
        /// <summary>
        /// HTML-encodes and then JavaScript-string-encodes a field. A null or DBNull value becomes
        /// an empty string through Convert.ToString.
        /// </summary>
        private static string HtmlJs(object value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Convert.ToString(value)));
        }

 		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
