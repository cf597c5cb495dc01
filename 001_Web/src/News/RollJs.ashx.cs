/*
 * Writes the latest news titles of a category as a scrolling marquee, using JavaScript
 * document.write calls. ProcessRequest takes the category from its query string or from the
 * referring page and reads up to amount titled items from Web_News. It accumulates every call in
 * one string and writes that string, with the closing marquee, only after the loop. A failure
 * while reading therefore leaves the response empty.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class RollJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 20;             //显示行数
        /// <summary>
        /// Applies to every link, whether or not the row has its own Url.
        /// </summary>
        public string target = "_blank";    //新窗口打开

        /// <summary>
        /// 基础类：新闻滚动JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            { kind = context.Request.QueryString["kind"]; }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                //参数设置
                //显示行数
                if (context.Request.QueryString["amount"] != null)
                { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                //无URL时链接方式
                if (context.Request.QueryString["target"] != null)
                { target = context.Request.QueryString["target"].ToString(); }

                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // Kind is a prefix match and a Subject is required; rows are ordered by OrderNo,
                // then newest SendTime, with at most amount rows.
                SqlCommand sqlComm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_News WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%'" +
                    " Order By OrderNo,SendTime Desc", sqlConn);
                sqlComm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    //滚动
                    string content = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    // Subject is HTML encoded for the link text and then JavaScript encoded for
                    // the literal, so its quotes and markup appear as plain text.
                    while (sqlReader.Read())
                    {
                        //联接
                        string url = sqlReader["Url"].ToString();
                        // Rows without Url always go to /news/view.aspx with their kind and id;
                        // the site-root path "/" is dropped to avoid a double slash.
                        if (string.IsNullOrEmpty(url))
                        { url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/view.aspx?kind=" + sqlReader["kind"].ToString() + "&id=" + sqlReader["Id"].ToString(); }
                        //内容
                        content += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + JsAttribute(url) + "\" target=\"" + JsAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sqlReader["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    //文本
                    context.Response.Write(content + "document.write('</marquee>');");
                }
                catch (Exception error)
                {
                    // Errors are logged with single quotes doubled and then cleared.
                    Lib.MyLog("系统日志", 2, "News.RollJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                { sqlComm.Dispose(); sqlConn.Close(); sqlConn.Dispose(); }
            }
        }

        public bool IsReusable
        { get { return false; } }

        private static string JsAttribute(string value)
        {
            // HTML attribute encoding runs first, then JavaScript string encoding, since the value
            // is a double-quoted attribute inside the single-quoted document.write text.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
