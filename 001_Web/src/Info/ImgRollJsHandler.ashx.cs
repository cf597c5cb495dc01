/*
 * Emits JavaScript that writes a scrolling marquee of linked subjects for approved Web_Info
 * records under a kind prefix. The kind comes from this request or from the including page's
 * query, while amount and target come only from this request. ProcessRequest queries the records
 * in OrderNo order and then newest first, building one document.write per item and sending all of
 * them in a single write. Errors are logged and swallowed, leaving the response empty.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Info
{
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// Because IsReusable is false, these defaults apply afresh on each request.
        /// </summary>
        public string kind = "";//表示类型
        public int amount = 20;//表示数量
        public string target = "_blank";//表示打开方式
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                SqlConnection MyConn = new SqlConnection(Lib.ConnWeb);
                // Rows need a non-null Subject and Censor = 1; amount is an integer, and kind has
                // its single quotes doubled.
                SqlCommand MyComm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Info WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc", MyConn);
                try
                {
                    if (MyConn.State != ConnectionState.Open) { MyConn.Open(); }
                    SqlDataReader MyData = MyComm.ExecuteReader();
                    // The whole script is collected in MyText and written once, so an error while
                    // reading rows leaves nothing written.
                    string MyText = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (MyData.Read())
                    {
                        string MyURL = MyData["Url"].ToString();
                        // Without a stored Url, links go to view.aspx under the app root; e.g.
                        // with the app at /, this gives /Info/view.aspx?kind=0006&id=5.
                        if (string.IsNullOrEmpty(MyURL)) { MyURL = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/view.aspx?kind=" + MyData["kind"].ToString() + "&id=" + MyData["Id"].ToString(); }
                        // A webdings-styled span precedes each link. The subject is HTML-encoded
                        // and then JavaScript-escaped because it is element text inside a
                        // single-quoted literal.
                        MyText += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(MyURL) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(MyData["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    context.Response.Write(MyText + "document.write('</marquee>');");//滚动客户区
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Info.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    MyComm.Dispose();
                    MyConn.Close();
                    MyConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Attribute-encodes first, then escapes the result for a JavaScript string literal.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
