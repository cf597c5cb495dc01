/*
 * Writes an image slideshow for a category as JavaScript. ProcessRequest takes the category from
 * its query string or from the referring page and reads image items from Web_News. Only when there
 * are rows does it write a script tag loading jQuery, a style block and the banner markup. It then
 * writes a script that runs once the document is complete. That script shows one image at a time,
 * switches on a click of a numbered button or every 4000 ms, and pauses while the pointer is over
 * the banner.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class SlideJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 5;         //显示行数
        public int length = 11;        //标题长度
        /// <summary>
        /// width and height size the banner box in the CSS and are also passed to img.ashx for each
        /// image.
        /// </summary>
        public int width = 332;        //宽度
        public int height = 249;       //高度
        public string url = "view.aspx";        //连接
        public string target = "_blank";        //新窗口打开

        /// <summary>
        /// 基础类：图片轮播JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            { kind = context.Request.QueryString["kind"]; }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                //参数设置：显示行数
                if (context.Request.QueryString["amount"] != null)
                { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                //参数设置：长度
                if (context.Request.QueryString["length"] != null)
                { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                //参数设置：宽度
                if (context.Request.QueryString["width"] != null)
                { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                //参数设置：高度
                if (context.Request.QueryString["height"] != null)
                { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                //参数设置：当无URL时默认链接，不设置为view.asxp
                if (context.Request.QueryString["url"] != null)
                { url = context.Request.QueryString["url"].ToString(); }
                //参数设置：连接方式，默认为_blank
                if (context.Request.QueryString["target"] != null)
                { target = context.Request.QueryString["target"].ToString(); }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // Items need a Subject, Censor = 1 and a File0Type starting with image/; kind is a
                // prefix match.
                SqlCommand sqlComm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_News WHERE Subject IS NOT NULL AND Censor = 1 AND " +
                    "CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", sqlConn);
                sqlComm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    // With no matching rows nothing is written, not even the jQuery tag.
                    if (sqlReader.HasRows)
                    {
                        // The jQuery path resolves against the folder of the page that includes
                        // this script.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        //CSS样式表
                        string content = "<style type=\"text/css\">";
                        // Only the banner box takes width and height; the other rules use fixed
                        // sizes.
                        content += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        content += "#banner_list img {border:0px;}";
                        content += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        content += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        content += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        content += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        content += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        content += "#banner_list a{position:absolute;}";
                        content += "</style>";
                        content += "<div id=\"banner\">";
                        content += "<div id=\"banner_bg\"></div>";
                        content += "<div id=\"banner_info\"></div>";
                        content += "<ul>";
                        //Img Url
                        string imgUrl = "";
                        // imgAmount numbers the buttons from 1. The script reads a button's text
                        // minus 1 as the index of its image, so button numbers and image order
                        // stay in step.
                        int imgAmount = 0;
                        while (sqlReader.Read())
                        {
                            imgAmount++;
                            content += "<li>" + imgAmount.ToString() + "</li>";
                            //图片地址
                            string imgPath = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/img.ashx?id=" + sqlReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                            //URL
                            string urlMy = sqlReader["Url"].ToString();
                            // Rows without Url link to the url option under /news/; unlike the
                            // list handlers, there is no Team lookup here.
                            if (string.IsNullOrEmpty(urlMy))
                            { urlMy = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/" + url + "?kind=" + sqlReader["kind"].ToString() + "&id=" + sqlReader["Id"].ToString(); }
                            // Title, cut to length characters, goes into alt and is shown as the
                            // caption; the full Subject goes into title. The anchors collect in
                            // imgUrl and are placed after the list of buttons.
                            imgUrl += "<a href=\"" + JsAttribute(urlMy) + "\" target=\"" + JsAttribute(target) + "\"><img src=\"" + imgPath + "\" title=\"" +
                                JsAttribute(sqlReader["Subject"].ToString()) + "\" alt=\"" + JsAttribute(sqlReader["Title"].ToString()) + "\"/></a>";
                        }
                        content += "</ul>";
                        content += "<div id=\"banner_list\">";
                        content += imgUrl;
                        content += "</div>";
                        content += "</div>";
                        context.Response.Write("document.write('" + content + "');");
                        //JS脚本
                        {
                            content = "<script type=\"text/javascript\">";
                            // t holds the timer, n the index of the image shown, and count the
                            // number of anchors. n starts at 0, matching the first image, which
                            // stays visible.
                            content += "var t = n = 0, count;";
                            content += "function showAuto(){";
                            // Advances n and wraps after the last image: with 5 images, n goes 0,
                            // 1, 2, 3, 4, then back to 0, and each step clicks the matching
                            // button.
                            content += "n = n >=(count - 1) ? 0 : ++n;";
                            content += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                            // Setup waits for readyState complete, so jQuery and the banner
                            // elements are in place before count is taken and the other images are
                            // hidden.
                            content += "document.onreadystatechange = function () {";
                            content += "if (document.readyState == \"complete\") {";
                            content += "count=$(\"#banner_list a\").length;";
                            content += "$(\"#banner_list a:not(:first-child)\").hide();";
                            content += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                            // The caption opens its image's link in a new window regardless of the
                            // target option.
                            content += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                            content += "$(\"#banner li\").click(function() {";
                            // Button text is 1-based, so button 3 gives index 2. An index at or
                            // beyond count returns before anything changes, though n has already
                            // been set.
                            content += "var i = $(this).text() - 1;";
                            content += "n = i;if (i >= count) return;";
                            content += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                            // unbind removes the previous caption handler, so only the current
                            // image's link opens.
                            content += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                            // The visible anchor fades out over 500 ms while anchor i fades in
                            // over 1000 ms. The clicked button is highlighted and its siblings are
                            // reset.
                            content += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                            content += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                            content += "t = setInterval(\"showAuto()\", 4000);";
                            // Hovering over the banner clears the timer, and leaving it starts a
                            // new 4000 ms one.
                            content += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                            content += "</script>";
                            context.Response.Write("document.write('" + content + "');");
                        }
                    }
                }
                catch (Exception error)
                {
                    // Errors are logged with single quotes doubled and then cleared; parts already
                    // written stay in the response.
                    Lib.MyLog("系统日志", 2, "News.SlideJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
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
            // HTML attribute encoding comes first, then JavaScript string encoding, because the
            // value sits in a double-quoted attribute within the single-quoted document.write
            // string.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
