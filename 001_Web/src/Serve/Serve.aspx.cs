/*
 * Serves "serve" content as a page with a stored HTML block and two handlers that emit JavaScript
 * for the including page. RollJs writes a scrolling marquee of linked subjects, and SlideJs writes
 * a numbered image slideshow whose images come from /Serve/img.ashx. Both handlers resolve kind
 * from the query or the referring page's query, select censored Web_Serve rows whose Kind starts
 * with it, sort them by OrderNo and then newest SendTime, and cap the count with TOP amount. When
 * no kind can be found, they write nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Serve
{
    public class Serve : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The Body is HtmlDecoded before it goes into the Literal, and only on the first
                // request.
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0009' AND Censor = 1"));
            }
        }
    }

    public class RollJs : IHttpHandler
    {
        #region IHttpHandler 成员

        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// Per-request settings: amount caps the number of rows and target becomes each link's
        /// target attribute. They start at these defaults because a new instance is created for
        /// each request.
        /// </summary>
        public string kind = "";
        public int amount = 20;
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            // The query's kind takes priority; otherwise the referring page's kind is used, and a
            // missing key there leaves kind null, which the next check catches.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            if (string.IsNullOrEmpty(kind))
                return;
            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // kind is passed as a parameter and matched as a prefix, so "01" matches Kind values
            // such as "01" and "0103". amount is concatenated into TOP.
            SqlCommand Cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Serve WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", Conn);
            Cmd.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                SqlDataReader Dr = Cmd.ExecuteReader();
                // Each fragment is its own document.write call; the marquee stops while the mouse
                // is over it.
                string sbnr = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                while (Dr.Read())
                {
                    string url = Dr["Url"].ToString();
                    // An empty Url column falls back to the local view page, as in
                    // "/Serve/view.aspx?kind=…&id=…".
                    if (string.IsNullOrEmpty(url))
                        url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/view.aspx?kind=" + Dr["kind"].ToString() + "&id=" + Dr["Id"].ToString();
                    // Values are HTML- or attribute-encoded for the markup first and then
                    // JavaScript-string-encoded so they fit in the single-quoted document.write
                    // literal; reversing the order would break the escaping.
                    sbnr += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Dr["Subject"].ToString())) + "</a>&nbsp;');";
                }
                // With zero rows the marquee is still written, just empty.
                context.Response.Write(sbnr + "document.write('</marquee>');");
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "Serve.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
        #endregion
    }

    public class SlideJs : IHttpHandler
    {
        #region IHttpHandler 成员

        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// length is the character count for LEFT(Subject, length) captions, url is the view page
        /// name under /Serve/ used when a row has no Url, and width/height set both the banner box
        /// and the requested image size.
        /// </summary>
        public string kind = "";
        public int amount = 5;
        public int length = 11;
        public int width = 332;
        public int height = 249;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            if (string.IsNullOrEmpty(kind))
                return;
            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["length"] != null)
            {
                length = Convert.ToInt32(context.Request.QueryString["length"]);
            }
            if (context.Request.QueryString["width"] != null)
            {
                width = Convert.ToInt32(context.Request.QueryString["width"]);
            }
            if (context.Request.QueryString["height"] != null)
            {
                height = Convert.ToInt32(context.Request.QueryString["height"]);
            }
            if (context.Request.QueryString["url"] != null)
            {
                url = context.Request.QueryString["url"].ToString();
            }
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // CHARINDEX = 1 keeps only rows whose File0Type starts with image/, and ISNULL turns a
            // NULL type into an empty string, which yields 0 and is excluded. Title is the
            // shortened caption and Subject the full tooltip.
            SqlCommand Cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Serve WHERE Subject IS NOT NULL AND Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", Conn);
            Cmd.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                SqlDataReader Dr = Cmd.ExecuteReader();
                // Unlike RollJs, no rows means nothing is written at all, not even the jQuery
                // include.
                if (Dr.HasRows)
                {
                    context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                    string html = "<style type=\"text/css\">";
                    html += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                    html += "#banner_list img {border:0px;}";
                    html += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                    html += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                    html += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                    html += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                    html += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                    html += "#banner_list a{position:absolute;}";
                    html += "</style>";
                    html += "<div id=\"banner\">";
                    html += "<div id=\"banner_bg\"></div>";
                    html += "<div id=\"banner_info\"></div>";
                    html += "<ul>";
                    string html_a = "";
                    int itemIndex = 0;
                    while (Dr.Read())
                    {
                        itemIndex++;
                        html += "<li>" + itemIndex.ToString() + "</li>";
                        // Both width and height are passed, so Img center-crops each slide to
                        // exactly the banner box whenever the original is larger.
                        string imgSrc = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/img.ashx?id=" + Dr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        string href = Dr["Url"].ToString();
                        // Without a Url, the link goes to the url setting under /Serve/; with the
                        // default, that is "/Serve/view.aspx?kind=…&id=…".
                        if (string.IsNullOrEmpty(href))
                            href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "?kind=" + Dr["kind"].ToString() + "&id=" + Dr["Id"].ToString();
                        html_a += "<a href=\"" + href + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\"><img src=\"" + imgSrc + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Dr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Dr["Title"].ToString())) + "\"/></a>";
                    }
                    html += "</ul>";
                    html += "<div id=\"banner_list\">";
                    html += html_a;
                    html += "</div>";
                    html += "</div>";
                    context.Response.Write("document.write('" + html + "');");
                    html = "<script type=\"text/javascript\">";
                    html += "var t = n = 0, count;";
                    html += "function showAuto(){";
                    html += "n = n >=(count - 1) ? 0 : ++n;";
                    html += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                    html += "document.onreadystatechange = function () {";
                    html += "if (document.readyState == \"complete\") {";
                    // Slides are counted and toggled as anchors, because each image sits inside a
                    // link.
                    html += "count=$(\"#banner_list a\").length;";
                    html += "$(\"#banner_list a:not(:first-child)\").hide();";
                    html += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                    // Clicking the caption opens the current slide's link in a new window; the li
                    // handler below rebinds it when the slide changes.
                    html += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                    html += "$(\"#banner li\").click(function() {";
                    html += "var i = $(this).text() - 1;";//获取Li元素内的值,获取到的li值从0开始；
                    html += "n = i;if (i >= count) return;";
                    html += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                    // unbind drops the previous caption handler first, so a single click opens one
                    // window for the current slide instead of one for every slide shown so far.
                    html += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                    html += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                    html += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                    html += "t = setInterval(\"showAuto()\", 4000);";
                    html += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                    html += "</script>";
                    context.Response.Write("document.write('" + html + "');");
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "Serve.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
        #endregion
    }
}
