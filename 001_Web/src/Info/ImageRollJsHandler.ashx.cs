/*
 * Serves a JavaScript snippet that, when a page includes it, writes a horizontally scrolling strip
 * of linked image thumbnails. ProcessRequest takes the category prefix from its own query string,
 * or else from the including page's query. It fills the display fields from query values and reads
 * approved image records into one HTML string. It then writes that string, followed by a small
 * scrolling script, in two document.write calls. Thumbnails point at img.ashx with this handler's
 * width and height, so that handler does the resizing, and errors are logged and swallowed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Info
{
    //图片滚动
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// Records whose Kind starts with this prefix are listed. Because IsReusable returns false,
        /// the instance is not shared, so these defaults apply afresh on each request.
        /// </summary>
        public string kind = "";//表示类型
        public int amount = 20;//表示数量
        /// <summary>
        /// If rollWidth is not in the query it is set to width, so the visible window is then
        /// exactly one thumbnail wide.
        /// </summary>
        public int rollWidth = 200;//表示滚动创宽度
        public int width = 200;//表示图片宽度
        public int height = 150;//表示图片高度
        public int length = 8;//表示字符长度
        /// <summary>
        /// Page used for the link when a record has neither a stored Url nor a Team value; it is
        /// joined under /Info/.
        /// </summary>
        public string url = "view.aspx";//表示跳转链接
        public string target = "_blank";//表示打开方式
        public void ProcessRequest(HttpContext context)
        {
            // The handler's own query wins; otherwise the referrer's kind is used, so a page can
            // include the script without repeating its parameters. With neither, kind stays empty
            // and nothing is written.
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
                // Numeric options are converted before the try block, so a value that is not a
                // number ends the request with an exception rather than a log entry.
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }//如没有定义图片大小区域使用容器大小
                if (context.Request.QueryString["rollWidth"] != null) { rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]); }
                else { rollWidth = width; }
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                SqlConnection MyConn = new SqlConnection(Lib.ConnWeb);
                // amount and length are integers and go straight into the SQL text, while kind has
                // its single quotes doubled for the LIKE literal. CHARINDEX(...) = 1 keeps rows
                // whose Type begins with image/, ordered by OrderNo and then newest SendTime.
                SqlCommand MyComm = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Info WHERE Censor = 1 AND CHARINDEX('image/', Type) = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc", MyConn);
                try
                {
                    if (MyConn.State != ConnectionState.Open) { MyConn.Open(); }
                    SqlDataReader MyData = MyComm.ExecuteReader();
                    // Roll is the clipping window and Roll1 holds the thumbnails. Roll2 starts
                    // empty and the script later copies Roll1 into it, so the strip wraps without
                    // a gap. Attributes here are unquoted and later ones use double quotes, so no
                    // single quote ends the document.write literal.
                    string MyText = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (MyData.Read())
                    {
                        string MyURL = MyData["Url"].ToString();
                        // A stored Url wins. Otherwise the link is app root + /Info/ + the Team
                        // page (or url) with kind and id; e.g. with the app at /, Team empty, kind
                        // 0006 and id 5 this gives /Info/view.aspx?kind=0006&id=5.
                        if (string.IsNullOrEmpty(MyURL)) { MyURL = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(MyData["Team"].ToString()) ? EncodeAttribute(url) : MyData["Team"].ToString()) + "?kind=" + MyData["kind"].ToString() + "&id=" + MyData["Id"].ToString(); }
                        // The thumbnail comes from file slot 0 of the record, scaled by img.ashx
                        // to width x height.
                        string MyImg = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/img.ashx?id=" + MyData["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        MyText += "<a href=\"" + MyURL + "\" target=\"" + EncodeAttribute(target) + "\" title = \"" + EncodeAttribute(MyData["Subject"].ToString()) + "\"><img src=\"" + MyImg + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    MyText += "</nobr></td><td id=Roll2></td></tr></table></div>";
                    // The markup is written first, so Roll1 and Roll2 exist when the script
                    // written next runs.
                    context.Response.Write("document.write('" + MyText + "');");//图片滚动客户区
                    // Every 30 ms the window scrolls one pixel. Once it has moved the full width
                    // of Roll1, the copy in Roll2 is in view and scrollLeft resets to 0. The mouse
                    // handlers on Roll stop and restart this timer.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");//图片滚动脚本
                }
                catch (Exception ex)
                {
                    // Single quotes in the message and source are doubled before logging, and
                    // ClearError keeps the exception from surfacing further.
                    Lib.MyLog("系统日志", 2, "Info.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on success and on failure alike, releasing the command and the
                    // connection opened above.
                    MyComm.Dispose();
                    MyConn.Close();
                    MyConn.Dispose();
                }
            }
        }

        /// <summary>
        /// HTML-attribute-encodes first, then escapes for a JavaScript string, because the result
        /// sits in an attribute that is itself inside a single-quoted document.write literal.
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
