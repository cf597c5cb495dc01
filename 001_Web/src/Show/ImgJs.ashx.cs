/*
 * Emits JavaScript that writes an image slideshow for one Web_Show record into the page that
 * includes it. The record id comes from the query string. Failing that, it comes from the
 * referring page's id, and failing that, from the first approved record of the referring page's
 * kind. ProcessRequest loads the record and writes a jQuery script tag, then a styled banner with
 * one numbered button and one img per image attachment, then a script that rotates the images.
 * Last, it records the view through Lib.MyView. Errors are logged and cleared.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Show
{
    /// <summary>
    /// ImgJs 的摘要说明
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// Size of the banner box in pixels. width is also passed to img.ashx so that each slide is
        /// scaled to the box width.
        /// </summary>
        public int width = 640;
        public int height = 480;

        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            } 
            else if (context.Request.UrlReferrer != null) 
            {
                // Referrer fallback: when the including page is view.aspx?kind=01&id=7, the id 7
                // is taken from it without the script tag carrying its own query.
                NameValueCollection qs = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = qs["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // With no id in the referrer, the newest approved record for that kind prefix
                    // is used, ordered by OrderNo and then SendTime descending. With no kind
                    // either, the pattern is just '%' and any kind matches.
                    id = Lib.GetField("Web_Show", "TOP 1 Id", "Kind LIKE '" + (qs["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                try
                {
                    // Only approved records (Censor = 1) are shown; when no row comes back,
                    // nothing is written.
                    DataRow dr = Lib.GetFields("Web_Show", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // jQuery is written first because the rotation script emitted below relies
                        // on $.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        string strHTML = "<style type=\"text/css\">";
                        strHTML += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        strHTML += "#banner_list img {border:0px;}";
                        strHTML += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        strHTML += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        strHTML += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        strHTML += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        strHTML += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        strHTML += "#banner_list a{position:absolute;}";
                        strHTML += "</style>";

                        strHTML += "<div id=\"banner\">";
                        strHTML += "<div id=\"banner_bg\"></div>";
                        strHTML += "<div id=\"banner_info\"></div>";

                        strHTML += "<ul>";
                        string strImg = "";
                        int iCount = 0;
                        // Scans all ten slots. Only image types get a button and a slide, and
                        // buttons are numbered from 1 in the order found, so images in slots 2 and
                        // 5 become buttons 1 and 2.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (dr["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                iCount++;
                                strHTML = strHTML + "<li>" + iCount.ToString() + "</li>";
                                // Only width is passed, so img.ashx keeps each picture's aspect
                                // ratio. The record Subject becomes the title, and the file name
                                // becomes the alt text that the caption bar shows.
                                strImg = strImg + "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString()) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(dr["File" + i + "Name"].ToString()) + "\"/>";
                            }
                        }
                        strHTML += "</ul>";

                        strHTML += "<div id=\"banner_list\">";
                        strHTML += strImg;
                        strHTML += "</div>";
                        strHTML += "</div>";
                        context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(strHTML) + "');");

                        strHTML = "<script type=\"text/javascript\">";
                        // n is the index of the slide on show and t the timer handle; count is
                        // filled in once the document has finished loading.
                        strHTML += "var t = n = 0, count;";
                        strHTML += "function showAuto(){";
                        // Advances n and wraps: with count 3 it goes 0, 1, 2, 0. The slide change
                        // itself is done by triggering the click handler of button n.
                        strHTML += "n = n >=(count - 1) ? 0 : ++n;";
                        strHTML += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        strHTML += "document.onreadystatechange = function () {";
                        strHTML += "if (document.readyState == \"complete\") {";
                        strHTML += "count=$(\"#banner_list img\").length;";
                        strHTML += "$(\"#banner_list img:not(:first-child)\").hide();";
                        strHTML += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        strHTML += "$(\"#banner li\").click(function() {";
                        // A button's text is its 1-based number, so subtracting 1 gives the slide
                        // index. The visible slide fades out, the chosen one fades in, and the
                        // caption takes its alt text.
                        strHTML += "var i = $(this).text() - 1;";
                        strHTML += "n = i;if (i >= count) return;";
                        strHTML += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        strHTML += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        strHTML += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        strHTML += "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering over the banner stops the 4-second timer, and moving the
                        // pointer away restarts it.
                        strHTML += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        strHTML += "</script>";
                        // This script contains no single quotes and no line breaks, which lets it
                        // sit inside the single-quoted document.write string without encoding.
                        context.Response.Write("document.write('" + strHTML + "');");

                        // int.Parse needs a numeric id. A non-numeric one throws here after the
                        // markup has been written, and the catch below logs it.
                        Lib.MyView("Web_Show", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Show.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
    }
}
