/*
 * Writes one Web_Base entry as script: it sets document.title, writes the subject and body through
 * document.write, then records a view under the current user's name. The id comes from the query,
 * else the referrer's query, else the newest row of the referrer's kind.
 */
namespace Web.Base
{
    using System;
    using System.Collections.Specialized;
    using System.Web;

    /// <summary>
    /// 信息浏览HTML调用
    /// </summary>
    public class ViewJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection @params = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = @params["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // With no kind in the referrer, the pattern becomes LIKE '%', so the newest
                    // row of any kind is used.
                    id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (@params["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    System.Data.DataRow dr = Lib.GetFields("Web_Base", "Subject,Body", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        //浏览记录
                        string subject = HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString());
                        // The subject appears in both the title assignment and the literal. Body
                        // gets the same escaping as SumJs: backslashes doubled, single quotes made
                        // double, CRLF removed and other line breaks escaped.
                        context.Response.Write("document.title = '" + subject + "';document.write('<p class=subject>" + subject + "</p>" + dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") + "');");
                        // This runs after the output, so a view is recorded only when a row was
                        // found.
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", 2, "Base.ViewJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();//清除异常
                }
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
