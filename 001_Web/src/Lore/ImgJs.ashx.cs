/*
 * Serves a script that writes a slideshow of one Web_Lore row's image attachments into the
 * including page. The id comes from the query string, else from the referrer's id, else from the
 * top row matching the referrer's kind prefix. Each of the ten File slots whose type starts with
 * image/ becomes a numbered button and an img from img.ashx at the chosen width. An inline script
 * then cycles the images, and the view is recorded through Lib.MyView. When no id is found or no
 * row with Censor = 1 matches, nothing is written.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Lore
{
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// These set the banner box size. Only width is put into each image URL; height is not
        /// passed.
        /// </summary>
        public int width = 640;
        public int height = 480;

        public void ProcessRequest(HttpContext context)
        {
            string Id = "";
            if (context.Request.QueryString["id"] != null)
            {
                Id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                Id = qscollection["id"];
                if (string.IsNullOrEmpty(Id))
                {
                    // Single quotes in kind are doubled because the value is placed inside a
                    // quoted SQL literal.
                    Id = Lib.GetField("Web_Lore", "TOP 1 Id", "Kind LIKE '" + (qscollection["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(Id))
            {
                // Size parameters are read only after an id is known. Non-numeric values throw
                // before the try.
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
                    // Id is quote-doubled inside the literal. Only the ten File{n}Name and
                    // File{n}Type pairs are fetched, not the file bytes.
                    DataRow dr = Lib.GetFields("Web_Lore", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + Id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string js = "<style type=\"text/css\">";
                        js += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        js += "#banner_list img {border:0px;}";
                        js += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        js += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        js += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        js += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        js += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        js += "#banner_list a{position:absolute;}";
                        js += "</style>";
                        js += "<div id=\"banner\">";
                        js += "<div id=\"banner_bg\"></div>";
                        js += "<div id=\"banner_info\"></div>";
                        js += "<ul>";

                        string strI = "";
                        int j = 0;
                        // Slots 0 to 9 are scanned, and j counts only image slots so the button
                        // numbers stay consecutive. For example, images in slots 0, 3 and 7 get
                        // buttons 1, 2 and 3, while their URLs carry fid 0, 3 and 7.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (dr["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                j = j + 1;
                                js = js + "<li>" + j.ToString() + "</li>";
                                // Subject is every image's tooltip and the file name is its alt,
                                // which the caption shows. Both are HTML-encoded and then
                                // JavaScript-string-encoded because they sit inside the
                                // document.write string.
                                strI = strI + "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/img.ashx?id=" + Id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }
                        js += "</ul>";
                        js += "<div id=\"banner_list\">";
                        js += strI;
                        js += "</div>";
                        js += "</div>";
                        context.Response.Write("document.write('" + js + "');");
                        js = "<script type=\"text/javascript\">";
                        // t holds the timer, n the current index and count the number of images.
                        // showAuto wraps n to 0 after the last image and clicks the matching
                        // button.
                        js += "var t = n = 0, count;";
                        js += "function showAuto(){";
                        js += "n = n >=(count - 1) ? 0 : ++n;";
                        js += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        js += "document.onreadystatechange = function () {";
                        js += "if (document.readyState == \"complete\") {";
                        // With no image slots, count is 0. showAuto then resets n to 0 on each
                        // tick, and the click targets no element.
                        js += "count=$(\"#banner_list img\").length;";
                        js += "$(\"#banner_list img:not(:first-child)\").hide();";
                        js += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        js += "$(\"#banner li\").click(function() {";
                        js += "var i = $(this).text() - 1;";//获取Li元素内的值，即1，2，3，4
                        js += "n = i;if (i >= count) return;";
                        js += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        // The visible image fades out over 500 ms while image i among
                        // banner_list's children fades in over 1000 ms.
                        js += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        js += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        js += "t = setInterval(\"showAuto()\", 4000);";
                        js += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        js += "</script>";
                        context.Response.Write("document.write('" + js + "');");
                        // A non-numeric Id makes int.Parse throw here after the output is written,
                        // and the catch logs it.
                        Lib.MyView("Web_Lore", int.Parse(Id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Lore.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
