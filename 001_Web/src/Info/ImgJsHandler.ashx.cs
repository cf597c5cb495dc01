/*
 * Emits JavaScript that writes a jQuery slideshow of every image attachment of one approved
 * Web_Info record. The record id comes from this request's query, or from the referrer's id, or
 * else from the newest approved record under the referrer's kind. ProcessRequest reads the subject
 * and the ten File slots. It then writes a script tag for jQuery, a document.write with styles,
 * numbered buttons and one img per image slot, and a second document.write with the rotation
 * script. A view is recorded for the current user after output, and errors are logged and
 * swallowed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Info
{
    //图片轮显
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// Container size. Only width is passed to img.ashx, so each image is scaled to it and its
        /// height follows from its own aspect ratio.
        /// </summary>
        public int width = 640;//容器宽度
        public int height = 480;//容器高度
        public void ProcessRequest(HttpContext context)
        {
            string ID = "";
            if (context.Request.QueryString["id"] != null)
            {
                ID = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                ID = qs["id"];
                // With no id in the referrer, the first approved record under its kind prefix is
                // taken. A missing kind becomes an empty prefix, which matches every kind.
                if (string.IsNullOrEmpty(ID))//ID没有取到则取最新消息
                {
                    ID = Lib.GetField("Web_Info", "TOP 1 Id", "Kind LIKE '" + (qs["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(ID))
            {
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                try
                {
                    // ID is quoted as a string literal with its quotes doubled, and the record
                    // must also be approved, or nothing is written.
                    DataRow MyRow = Lib.GetFields("Web_Info", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + ID.Replace("'", "''") + "' AND Censor = 1");
                    if (MyRow != null)
                    {
                        // The jQuery path is relative to the including page's URL, so that page
                        // must sit one folder below the folder holding Scripts.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string MyText = "<style type=\"text/css\">";
                        // banner clips the stacked images to the container size; banner_bg is a
                        // 30% opaque strip along the bottom, with banner_info above it showing the
                        // current caption.
                        MyText += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        MyText += "#banner_list img {border:0px;}";
                        MyText += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        MyText += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        MyText += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        MyText += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        MyText += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        MyText += "#banner_list a{position:absolute;}";
                        MyText += "</style>";
                        MyText += "<div id=\"banner\">";
                        MyText += "<div id=\"banner_bg\"></div>";
                        MyText += "<div id=\"banner_info\"></div>";
                        MyText += "<ul>";
                        string MyInfo = "";
                        int n = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            if (MyRow["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                n++;
                                MyText += "<li>" + n.ToString() + "</li>";
                                // The subject becomes every image's title and the file name its
                                // alt, which the script shows as the caption. Both are
                                // attribute-encoded and then JavaScript-escaped for the
                                // single-quoted literal.
                                MyInfo += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/img.ashx?id=" + ID + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(MyRow["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(MyRow["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }
                        MyText += "</ul>";
                        MyText += "<div id=\"banner_list\">";
                        MyText += MyInfo;
                        MyText += "</div>";
                        MyText += "</div>";
                        context.Response.Write("document.write('" + MyText + "');");
                        MyText = "<script type=\"text/javascript\">";
                        // n holds the index of the image on show and t the rotation timer.
                        MyText += "var t = n = 0, count;";
                        MyText += "function showAuto(){";
                        // Moves to the next index, wrapping to 0 after the last, then reuses the
                        // button click handler to show it.
                        MyText += "n = n >=(count - 1) ? 0 : ++n;";
                        MyText += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        MyText += "document.onreadystatechange = function () {";
                        MyText += "if (document.readyState == \"complete\") {";//防止加载延迟造成数据没有读取完成
                        // count is the number of images. All but the first are hidden, and the
                        // caption starts with the first image's alt.
                        MyText += "count=$(\"#banner_list img\").length;";
                        MyText += "$(\"#banner_list img:not(:first-child)\").hide();";
                        MyText += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        MyText += "$(\"#banner li\").click(function() {";
                        // Button text 1..count maps to index 0..count-1. The visible image fades
                        // out and the chosen one fades in, and the clicked button is highlighted
                        // while its siblings are reset.
                        MyText += "var i = $(this).text() - 1;";
                        MyText += "n = i;if (i >= count) return;";
                        MyText += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        MyText += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        MyText += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        // Rotates every 4 seconds; hovering over the banner stops the timer and
                        // leaving it starts a new one.
                        MyText += "t = setInterval(\"showAuto()\", 4000);";
                        MyText += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        MyText += "</script>";
                        context.Response.Write("document.write('" + MyText + "');");
                        // int.Parse needs a numeric ID. A non-numeric value throws here, after the
                        // output has been written, and the catch logs it.
                        Lib.MyView("Web_Info", int.Parse(ID), context.User.Identity.Name);//浏览记录
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Info.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
