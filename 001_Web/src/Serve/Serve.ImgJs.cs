/*
 * Returns JavaScript that, through document.write calls, injects jQuery, CSS, markup and a script
 * forming a rotating banner from the image attachments of one Web_Serve record. The record id
 * comes from the query string, else from the referring page's id, else from the first Censor = 1
 * record whose Kind starts with the referrer's kind. Each slide's src points to img.ashx with the
 * record id, file slot and banner width, so the Img handler does the resizing. After output, the
 * view is recorded through Lib.MyView.
 */
using System;
using System.Web;
using System.Web.SessionState;  
using System.IO;
using System.Data;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace Web.Serve
{
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// Banner box size used when width or height is absent from the query; width is also
        /// forwarded to img.ashx for each slide.
        /// </summary>
        public int width = 640;
        public int height = 480;

        public void ProcessRequest(HttpContext context)
        {
            //ProcessRequest 方法中参数 context 为 HttpContext 的对象，它是 ASP.NET 管线将当前请求传递给该方法。
            string strId = "";
            if (context.Request.QueryString["id"] != null)
            {
                strId = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // Reading the referrer's query lets a page embed this script without parameters
                // and still get its own id or kind.
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                strId = qscoll["id"];
                if (string.IsNullOrEmpty(strId))
                {
                    // Chooses the first row by OrderNo, then newest SendTime; a missing kind
                    // becomes an empty prefix, and LIKE '%' then matches every Kind.
                    strId = Lib.GetField("Web_Serve", "TOP 1 Id", "Kind LIKE '" + (qscoll["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(strId))
            {
                if (context.Request.QueryString["width"] != null)
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);

                if (context.Request.QueryString["height"] != null)
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);

                try
                {
                    // Fetches the subject plus the name and MIME type of each of the ten file
                    // slots File0 to File9; no row is returned unless Censor = 1.
                    DataRow dataRow = Lib.GetFields("Web_Serve", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + strId.Replace("'", "''") + "' AND Censor = 1");
                    if (dataRow != null)
                    {
                        // jQuery is written first so it is loaded before the later script block
                        // calls $.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        string strHtml = "<style type=\"text/css\">";
                        // The requested width and height size the banner box; overflow:hidden
                        // clips the stacked slide images to it.
                        strHtml = strHtml + "#banner {position:relative; width:" + this.width.ToString() + "px; height:" + this.height.ToString() + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        strHtml = strHtml + "#banner_list img {border:0px;}";
                        strHtml = strHtml + "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        strHtml = strHtml + "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        strHtml = strHtml + "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        strHtml = strHtml + "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        strHtml = strHtml + "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        strHtml = strHtml + "#banner_list a{position:absolute;}";
                        strHtml = strHtml + "</style>";

                        strHtml = strHtml + "<div id=\"banner\">";
                        strHtml = strHtml + "<div id=\"banner_bg\"></div>";
                        strHtml = strHtml + "<div id=\"banner_info\"></div>";
                        strHtml = strHtml + "<ul>";
                        string strImg = "";
                        int amount = 0;
                        // Only slots whose type starts with "image/" become slides, numbered
                        // consecutively from 1. Images in slots 0 and 3 give buttons "1" and "2"
                        // with fid=0 and fid=3. The click handler turns button text minus 1 into
                        // an image index, so button and image order must match.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (dataRow["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                amount++;
                                strHtml = strHtml + "<li>" + amount.ToString() + "</li>";
                                // Subject and file name are HTML-encoded, then
                                // JavaScript-string-encoded, because they sit inside an attribute
                                // within a single-quoted document.write argument. The virtual path
                                // is dropped when the app runs at the site root, to avoid a
                                // leading "//".
                                strImg = strImg + "<img src=\"" + (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Serve/img.ashx?id=" + strId + "&fid=" + i + "&width=" + this.width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dataRow["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dataRow["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }
                        strHtml = strHtml + "</ul>";
                        strHtml = strHtml + "<div id=\"banner_list\">";
                        strHtml = strHtml + strImg;

                        strHtml = strHtml + "</div>";
                        strHtml = strHtml + "</div>";
                        // The whole banner goes out in one single-quoted document.write, which is
                        // why the CSS and markup literals above use only double quotes.
                        context.Response.Write("document.write('" + strHtml + "');");

                        strHtml = "<script type=\"text/javascript\">";
                        // n is the index of the current slide, count the number of images and t
                        // the interval timer id.
                        strHtml = strHtml + "var t = n = 0, count;";
                        strHtml = strHtml + "function showAuto(){";
                        // Advances n cyclically: with count 3, n runs 0, 1, 2, 0 and so on. It
                        // then clicks the matching button, reusing the click handler.
                        strHtml = strHtml + "n = n >=(count - 1) ? 0 : ++n;";
                        strHtml = strHtml + "$(\"#banner li\").eq(n).trigger(\"click\");}";

                        strHtml = strHtml + "document.onreadystatechange = function () {"; //必须用onreadystatechange，否则在Firefox 不能运行。
                        strHtml = strHtml + "if (document.readyState == \"complete\") {";
                        strHtml = strHtml + "count=$(\"#banner_list img\").length;"; //图片总数
                        // At start only the first image is visible and its alt text becomes the
                        // caption.
                        strHtml = strHtml + "$(\"#banner_list img:not(:first-child)\").hide();";
                        strHtml = strHtml + "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        strHtml = strHtml + "$(\"#banner li\").click(function() {";
                        // Button text "2" gives i = 1; setting n to i makes auto-rotation continue
                        // from the clicked slide.
                        strHtml = strHtml + "var i = $(this).text() - 1;n = i;if (i >= count) return;";
                        strHtml = strHtml + "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        // Fades out whichever image is visible and fades in the i-th sibling.
                        strHtml = strHtml + "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        strHtml = strHtml + "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        strHtml = strHtml + "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering the banner stops rotation, and leaving it restarts the 4000 ms
                        // interval.
                        strHtml = strHtml + "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        strHtml = strHtml + "</script>";
                        context.Response.Write("document.write('" + strHtml + "');");
                        // strId has to parse as an integer here; otherwise the exception lands in
                        // the catch block after the markup has already been written.
                        Lib.MyView("Web_Serve", int.Parse(strId), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged with single quotes doubled; any document.write output
                    // produced before the failure stays in the response.
                    Lib.MyLog("系统日志", 2, "Serve.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
