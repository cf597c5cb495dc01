/*
 * Emits JavaScript that builds a jQuery image slideshow from approved Web_Lore entries whose first
 * file slot holds an image. When rows exist it writes three things in order: a script tag loading
 * jQuery, one document.write with styles, banner markup, numbered buttons and linked images, and
 * an inline script that cycles the slides. Images are requested from img.ashx at the configured
 * width and height. With no matching rows nothing is written.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
    public class SlideJs : IHttpHandler
    {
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
                this.kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                this.kind = nvc["kind"];
            }
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    this.url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX(...) = 1 keeps only rows whose File0Type starts with image/. ISNULL
                // turns a NULL type into an empty string so such rows drop out.
                SqlCommand cmd = new SqlCommand(@"SELECT TOP " + this.amount + " Kind,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url FROM Web_Lore WHERE Subject IS NOT NULL AND Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @Kind Order By OrderNo,SendTime Desc", conn);
                cmd.Parameters.AddWithValue("@Kind", this.kind + "%");
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Checking HasRows first avoids loading jQuery and writing an empty banner.
                    if (dr.HasRows)
                    {
                        // The relative path is resolved against the page that runs document.write,
                        // not against this handler's URL.
                        context.Response.Write(@"document.write('<script src=""../Scripts/jquery.min.js"" type=""text/javascript""></script>');");
                        StringBuilder strJs;
                        strJs = new StringBuilder("<style type=\"text/css\">");
                        // Only the banner's own width and height follow the query. The other
                        // dimensions in these styles are fixed.
                        strJs.Append("#banner {position:relative; width:" + this.width + "px; height:" + this.height + "px; border:1px solid #666; overflow:hidden; font-size:16px}");
                        strJs.Append("#banner_list img {border:0px;}");
                        strJs.Append("#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}");
                        strJs.Append("#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}");
                        strJs.Append("#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}");
                        strJs.Append("#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}");
                        strJs.Append("#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}");
                        strJs.Append("#banner_list a{position:absolute;}");
                        strJs.Append("</style>");
                        strJs.Append(@"<div id=""banner"">");
                        strJs.Append(@"<div id=""banner_bg""></div>");
                        strJs.Append(@"<div id=""banner_info""></div>");
                        strJs.Append(@"<ul>");
                        string strContent = "";
                        // Buttons are numbered 1 to n in the same order the images are appended to
                        // strContent. The click script turns a button's text back into a slide
                        // index, so the two orders must match.
                        int intStart = 0;
                        while (dr.Read())
                        {
                            intStart = intStart + 1;
                            strJs.Append(@"<li>" + intStart.ToString() + "</li>");
                            string strImage, strUrl;
                            // The image link passes the row id, slot 0 and the requested size to
                            // img.ashx.
                            strImage = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/img.ashx?id=" + dr["Id"].ToString() + "&fid=0&width=" + this.width + "&height=" + this.height;
                            strUrl = dr["Url"].ToString();
                            if (string.IsNullOrEmpty(strUrl))
                            {
                                strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + this.url + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                            }
                            // Images are collected separately because they belong in banner_list,
                            // after the button list is closed.
                            strContent = strContent + "<a href=\"" + AttributeValue(strUrl) + "\" target=\"" + AttributeValue(this.target) + "\"><img src=\"" + strImage + "\" title=\"" + AttributeValue(dr["Subject"].ToString()) + "\" alt=\"" + AttributeValue(dr["Title"].ToString()) + "\"/></a>";
                        }
                        strJs.Append("</ul>");
                        strJs.Append("<div id=\"banner_list\">");
                        strJs.Append(strContent);
                        strJs.Append("</div>");
                        strJs.Append("</div>");
                        // The markup is written before the script so the elements exist when the
                        // script queries them.
                        context.Response.Write("document.write('" + strJs + "');");
                        strJs = new StringBuilder("<script type=\"text/javascript\">");
                        // t holds the interval handle, n the current slide index, and count the
                        // number of slides.
                        strJs.Append("var t = n = 0, count;");
                        strJs.Append("function showAuto(){");
                        // Advances and wraps around, e.g. with count 3, n goes 0, 1, 2, 0. The
                        // click handler does the actual switching.
                        strJs.Append("n = n >=(count - 1) ? 0 : ++n;");
                        strJs.Append("$(\"#banner li\").eq(n).trigger(\"click\");}");
                        // Setup waits for readyState complete so the banner elements and jQuery
                        // are in place. Assigning onreadystatechange replaces any handler the page
                        // set before.
                        strJs.Append("document.onreadystatechange = function () {");
                        strJs.Append("if (document.readyState == \"complete\") {");
                        strJs.Append("count=$(\"#banner_list a\").length;");
                        // Only the first slide starts visible, and its alt text (Title cut to
                        // length) becomes the caption.
                        strJs.Append("$(\"#banner_list a:not(:first-child)\").hide();");
                        strJs.Append("$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));");
                        strJs.Append("$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});");
                        strJs.Append("$(\"#banner li\").click(function() {");
                        // Button text maps to a zero-based index, e.g. button 2 gives i = 1, and n
                        // is synced so auto-advance continues from there.
                        strJs.Append("var i = $(this).text() - 1;");
                        strJs.Append("n = i;if (i >= count) return;");
                        strJs.Append("$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));");
                        // unbind removes the previous click handler, so clicking the caption opens
                        // only the current slide's link.
                        strJs.Append("$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});");
                        // Fades out whichever slide is showing and fades in slide i.
                        strJs.Append("$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);");
                        // Highlights the clicked button and resets its siblings' colours.
                        strJs.Append("$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});");
                        // Every 4000 ms showAuto clicks the next button. Hovering over the banner
                        // stops the timer, and leaving restarts it.
                        strJs.Append("t = setInterval(\"showAuto()\", 4000);");
                        strJs.Append("$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}");
                        strJs.Append("</script>");
                        context.Response.Write("document.write('" + strJs + "');");
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Lore.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                return;
            }
        }

        /// <summary>
        /// HTML attribute encoding comes first and JavaScript string encoding second, because the
        /// markup is nested in a document.write literal.
        /// </summary>
        private static string AttributeValue(string value)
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
