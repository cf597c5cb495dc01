/*
 * Builds a looping strip of linked news images and returns it as JavaScript for a page to include
 * with a script tag. ProcessRequest takes the category from its own query string or from the
 * referring page's query string. It applies size and link options, reads matching image items from
 * Web_News, and collects all the HTML in one string. That string is written with document.write,
 * followed by a second call that injects the scrolling script. A failure before those two writes
 * is logged and leaves the response empty.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// These defaults are replaced per request by query-string values. IsReusable is false, so
        /// each request gets a fresh handler and these settings never carry over to the next one.
        /// </summary>
        public string kind = "";
        public int amount = 20;         //显示行数
        public int rollWidth = 200;     //滚动宽度
        public int width = 200;         //宽度
        public int height = 150;        //高度
        public int length = 8;          //标题长度
        public string url = "view.aspx";                //连接
        public string target = "_blank";                //新窗口打开

        /// <summary>
        /// 基础类：图片滚动JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            // The handler's own kind parameter wins; otherwise the embedding page's ?kind= is
            // used. When neither is present, nothing is written.
            if (context.Request.QueryString["kind"] != null)
            { kind = context.Request.QueryString["kind"]; }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            // rollWidth falls back to width, not to its own default of 200: width=300 with no
            // rollWidth gives a 300px scroll window.
            if (!string.IsNullOrEmpty(kind))
            {
                //参数设置：显示行数
                if (context.Request.QueryString["amount"] != null)
                { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                //参数设置：长度
                if (context.Request.QueryString["width"] != null)
                { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                //参数设置：滚动长度
                if (context.Request.QueryString["rollWidth"] != null)
                { rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]); }
                else
                { rollWidth = width; }
                //参数设置：长度
                if (context.Request.QueryString["height"] != null)
                { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                //参数设置：长度
                if (context.Request.QueryString["length"] != null)
                { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                //参数设置：当无URL时默认链接，不设置为view.asxp
                if (context.Request.QueryString["url"] != null)
                { url = context.Request.QueryString["url"].ToString(); }
                //参数设置：连接方式，默认为_blank
                if (context.Request.QueryString["target"] != null)
                { target = context.Request.QueryString["target"].ToString(); }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // File0Type must start with image/, and ISNULL makes a missing type fail that
                // test. Kind is a prefix match, so kind=0001 also returns items filed under
                // 00010002. Rows are ordered by OrderNo, then newest SendTime first.
                SqlCommand sqlComm = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_News WHERE Censor = 1 AND " +
                    "CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", sqlConn);
                sqlComm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    string contents = "<div id=Roll style=overflow:hidden;width:" + rollWidth +
                        "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (sqlReader.Read())
                    {
                        //联接：连接地址无设置则使用默认设置
                        string urlMy = sqlReader["Url"].ToString();
                        // A row without Url links to a page under /news/, named by Team when set
                        // and otherwise by the url option. At the site root the virtual path "/"
                        // is dropped to avoid a double slash: empty Team, kind 0001 and Id 7 give
                        // /news/view.aspx?kind=0001&id=7.
                        if (string.IsNullOrEmpty(urlMy))
                        { urlMy = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/" + (string.IsNullOrEmpty(sqlReader["Team"].ToString()) ? url : sqlReader["Team"].ToString()) + "?kind=" + sqlReader["kind"].ToString() + "&id=" + sqlReader["Id"].ToString(); }
                        //图片地址
                        string imgPath = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/img.ashx?id=" + sqlReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        //内容
                        contents += "<a href=\"" + JsAttribute(urlMy) + "\" target=\"" + JsAttribute(target) + "\"" +
                            " title = \"" + JsAttribute(sqlReader["Subject"].ToString()) + "\"><img src=\"" + imgPath + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    // Roll2 is filled by the script with a copy of Roll1, and Marquee resets
                    // scrollLeft to 0 once it reaches Roll1's width, so the strip loops. MyMar and
                    // speed, used in the div's mouse handlers, are defined by that script.
                    contents += "</nobr></td><td id=Roll2></td></tr></table></div>";
                    //文本
                    context.Response.Write("document.write('" + contents + "');");
                    //滚动
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception error)
                {
                    // Single quotes in the message and source are doubled before logging, and the
                    // error is then cleared from the server context.
                    Lib.MyLog("系统日志", 2, "News.ImageRollJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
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
            // HTML attribute encoding runs first, then JavaScript string encoding, because the
            // value sits in a double-quoted attribute inside the single-quoted document.write
            // literal. Quotes and backslashes from the data are escaped rather than ending that
            // literal.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
