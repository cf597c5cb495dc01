/*
 * Returns JavaScript that, when loaded through a script tag, uses document.write to insert a
 * slideshow of one article's image attachments into the calling page. ProcessRequest chooses the
 * article id in three steps: first its own query string, then the referring page's query string,
 * then the first censored article of the referrer's kind. It then reads the ten file slots and
 * writes a jQuery script tag, the styled banner markup with numbered buttons, and an inline script
 * that cycles the images. The instance fields hold the size settings for the current request only.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// 显示一篇带图片文章的js
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// 图片列宽
        /// </summary>
        public int width = 640;
        /// <summary>
        /// 图片行高
        /// </summary>
        public int height = 480;

        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            //判断参数(如果为空，直接设定当前文章)
            if (context.Request.QueryString["id"] != null)//输入参数id
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //从视图文章页调用的js
                //利用UrlReferrer获得父Url信息
                NameValueCollection nameValue = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // The referrer's own query string supplies the id when the handler URL has none. A
                // script tag on a page opened as view.aspx?id=12 therefore shows article 12
                // without repeating the id.
                id = nameValue["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // With no id either, this falls back to the first article whose Kind starts
                    // with the referrer's kind, ordered by OrderNo and then newest SendTime.
                    // Quotes are doubled because the kind is placed straight into the condition
                    // text. A missing kind becomes an empty prefix, which matches any Kind.
                    id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (nameValue["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            // An empty id means no article could be chosen, and the response stays empty.
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["width"] != null)//输入参数width
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)//输入参数height
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                try
                {
                    string fields = "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type";
                    //获得查询结果
                    DataRow dr = Lib.GetFields("Web_Base", fields, "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    // A null row means no censored article has this id. In that case nothing is
                    // written and no view is recorded.
                    if (dr != null)
                    {
                        // jQuery is written first through document.write, so it has loaded before
                        // the slideshow script runs on readyState complete. The path is relative
                        // to the calling page.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        // The markup uses only double quotes because the whole block is emitted
                        // inside a single-quoted JavaScript string literal.
                        string strJs = "<style type=\"text/css\">";
                        strJs += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        strJs += "#banner_list img {border:0px;}";
                        strJs += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        strJs += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        strJs += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        strJs += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        strJs += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        strJs += "#banner_list a{position:absolute;}";
                        strJs += "</style>";
                        strJs += "<div id=\"banner\">";
                        strJs += "<div id=\"banner_bg\"></div>";
                        strJs += "<div id=\"banner_info\"></div>";
                        strJs += "<ul>";
                        string strShow = "";
                        int n = 0;
                        // Only the fixed slots File0 to File9 are checked, and only those whose
                        // stored type starts with "image/" become slides. n numbers the slides
                        // from 1 while fid keeps the slot index, so images in slots 0, 3 and 7 get
                        // buttons 1, 2 and 3.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (dr["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                n++;
                                strJs = strJs + "<li>" + n.ToString() + "</li>";
                                // An application root of "/" becomes an empty prefix, so the URL
                                // starts "/base/img.ashx" rather than "//base/img.ashx". Under
                                // "/site", with id 5, slot 3 and width 640, the URL is
                                // "/site/base/img.ashx?id=5&fid=3&width=640". Subject and file
                                // name are HTML-attribute encoded first and JavaScript-string
                                // encoded second, because the browser unescapes the JS literal
                                // before it parses the HTML.
                                strShow = strShow + string.Format("<img src=\"{0}{1}\" title=\"{2}\" alt=\"{3}\"/>", (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + id + "&fid=" + i + "&width=" + width, "", HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())), HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["File" + i + "Name"].ToString())));
                            }
                        }
                        strJs += "</ul>";
                        strJs += "<div id=\"banner_list\">";
                        strJs += strShow;
                        strJs += "</div>";
                        strJs += "</div>";
                        context.Response.Write("document.write('" + strJs + "');");
                        strJs = "<script type=\"text/javascript\">";
                        strJs += "var t = n = 0, count;";
                        strJs += "function showAuto(){";
                        // showAuto advances the index in a cycle and clicks the matching button.
                        // With count 3, n goes 0, 1, 2, 0.
                        strJs += "n = n >=(count - 1) ? 0 : ++n;";
                        strJs += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        strJs += "document.onreadystatechange = function () {";//加载完成
                        strJs += "if (document.readyState == \"complete\") {";
                        strJs += "count=$(\"#banner_list img\").length;";
                        strJs += "$(\"#banner_list img:not(:first-child)\").hide();";//将不是第一张的图隐藏(显示传过的第几张图)
                        strJs += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";//将第一张的title显示出来
                        strJs += "$(\"#banner li\").click(function() {";//为index绑定事件
                        // Button text is 1-based, so one is subtracted to get the image index. n
                        // is set to the clicked index so the automatic advance continues from that
                        // image.
                        strJs += "var i = $(this).text() - 1;";
                        strJs += "n = i;if (i >= count) return;";
                        strJs += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        // Whichever image is currently visible fades out, and the sibling at index
                        // i fades in.
                        strJs += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        strJs += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        // Auto-advance runs every 4000 ms. Hovering over the banner stops it, and
                        // leaving the banner restarts it.
                        strJs += "t = setInterval(\"showAuto()\", 4000);";
                        strJs += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        strJs += "</script>";
                        context.Response.Write("document.write('" + strJs + "');");
                        // The view is recorded only after all script has been written. int.Parse
                        // needs numeric id text; if it throws, the catch below handles it, and the
                        // script already sent remains in the response.
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged with single quotes doubled. ClearError then stops the
                    // error from propagating, so the caller receives whatever script was written
                    // before the exception.
                    Lib.MyLog("系统日志", 2, "Base.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a new handler for each request. This
                // matters because ProcessRequest stores query values in the instance fields.
                return false;
            }
        }
    }
}
