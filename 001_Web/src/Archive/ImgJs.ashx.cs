/*
 * Serves JavaScript that writes an image slideshow for one archive record into the including page
 * through document.write calls. ProcessRequest finds the record id in one of three places, in
 * order: its own query string, the referring page's query, or the first approved record of the
 * referrer's kind. It then reads the record's subject and ten file slots. Image slots become
 * numbered buttons and img tags served by img.ashx, and an inline jQuery script rotates them.
 * ProcessRequest overwrites the width and height fields on each request, which fits IsReusable
 * returning false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Collections.Specialized;

namespace Web.Archive
{
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// 宽
        /// </summary>
        public int width = 640;
        /// <summary>
        /// 高
        /// </summary>
        public int height = 480;

        public void ProcessRequest(HttpContext context)
        {
            string archiveID = "";

            // An explicit id in the script URL wins over the referrer, so a page can embed a
            // specific record whatever its own address is.
            if (context.Request.QueryString["id"] != null)
            {
                archiveID = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // Falls back to the query of the page that included the script. For example, a
                // referrer of view.aspx?id=42 yields id 42.
                NameValueCollection nvcQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                archiveID = nvcQuery["id"];
                // With no id in the referrer, takes the top approved record whose Kind starts with
                // the referrer's kind, ordered by OrderNo and then newest SendTime. A missing kind
                // becomes an empty prefix, which matches any non-null Kind.
                if (string.IsNullOrEmpty(archiveID))
                {
                    archiveID = Lib.GetField("Web_Archive", "TOP 1 Id", "Kind LIKE '" + ("" + nvcQuery["kind"]).Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }

            // No id from any source leaves the response empty.
            if (string.IsNullOrEmpty(archiveID))
            {
                return;
            }

            // Width and height come only from this handler's query string, never from the
            // referrer. A non-numeric value makes Convert.ToInt32 throw here, before the try
            // block.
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
                // A null row means there is no approved record with this id, and nothing further
                // is written.
                DataRow dataRow = Lib.GetFields("Web_Archive", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + archiveID.Replace("'", "''") + "' AND Censor = 1");
                if (dataRow != null)
                {
                    // Each Response.Write emits a document.write statement, so the markup appears
                    // where the script tag sits. jQuery is written first because the rotation
                    // script below uses it.
                    context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                    string strBuffer = "<style type=\"text/css\">";
                    // The box size follows width and height. The remaining rules stack the caption
                    // bar, caption text and buttons above the images by z-index.
                    strBuffer += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                    strBuffer += "#banner_list img {border:0px;}";
                    strBuffer += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                    strBuffer += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                    strBuffer += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                    strBuffer += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                    strBuffer += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                    strBuffer += "#banner_list a{position:absolute;}";
                    strBuffer += "</style>";

                    strBuffer += "<div id=\"banner\">";
                    strBuffer += "<div id=\"banner_bg\"></div>";
                    strBuffer += "<div id=\"banner_info\"></div>";
                    strBuffer += "<ul>";
                    string strImgBuffer = "";
                    // iFiles counts only image slots, so button numbers stay consecutive. For
                    // example, images in slots 0, 2 and 5 give buttons 1, 2 and 3.
                    int iFiles = 0;
                    for (int i = 0; i <= 9; i++)
                    {
                        if (dataRow["File" + i + "Type"].ToString().StartsWith("image/"))
                        {
                            iFiles++;
                            strBuffer += "<li>" + iFiles.ToString() + "</li>";
                            // The virtual path is dropped at the site root to avoid a leading
                            // double slash. Subject and file name are encoded for an HTML
                            // attribute and then for a JavaScript string because they end up
                            // inside a single-quoted document.write. The alt text later becomes
                            // the caption.
                            strImgBuffer += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/img.ashx?id=" + HttpUtility.UrlEncode(archiveID) + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dataRow["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dataRow["File" + i + "Name"].ToString())) + "\"/>";
                        }
                    }
                    strBuffer += "</ul>";
                    strBuffer += "<div id=\"banner_list\">";
                    // Buttons come before the images, and the script maps button text n to image
                    // index n-1, so both lists must keep the same order.
                    strBuffer += strImgBuffer;
                    strBuffer += "</div>";
                    strBuffer += "</div>";
                    context.Response.Write("document.write('" + strBuffer + "');");

                    strBuffer = "<script type=\"text/javascript\">";
                    strBuffer += "var t = n = 0, count;";
                    strBuffer += "function showAuto(){";
                    // showAuto advances n and wraps after the last image, then clicks the matching
                    // button to reuse its handler. With count 3, n goes 1, 2, 0, 1.
                    strBuffer += "n = n >=(count - 1) ? 0 : ++n;";
                    strBuffer += "$(\"#banner li\").eq(n).trigger(\"click\");}";

                    // Setup waits for readyState complete so the written images exist before they
                    // are counted and all but the first are hidden.
                    strBuffer += "document.onreadystatechange = function () {";
                    strBuffer += "if (document.readyState == \"complete\") {";
                    strBuffer += "count=$(\"#banner_list img\").length;";
                    strBuffer += "$(\"#banner_list img:not(:first-child)\").hide();";
                    strBuffer += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                    strBuffer += "$(\"#banner li\").click(function() {";
                    strBuffer += "var i = $(this).text() - 1;";//获取Li元素内的值，即1，2，3，4
                    // Setting n lets automatic rotation continue from the clicked image. An index
                    // past the image count is ignored.
                    strBuffer += "n = i;if (i >= count) return;";
                    strBuffer += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                    strBuffer += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                    strBuffer += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                    strBuffer += "t = setInterval(\"showAuto()\", 4000);";
                    // Hovering stops rotation, and leaving starts a fresh 4000 ms interval.
                    strBuffer += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                    strBuffer += "</script>";

                    context.Response.Write("document.write('" + strBuffer + "');");
                    // Int32.Parse runs inside the try, so a non-numeric id ends in the catch block
                    // after the script has been written.
                    Lib.MyView("Web_Archive", Int32.Parse(archiveID), context.User.Identity.Name);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with quotes doubled and then swallowed, so the browser
                // keeps whatever script was already written.
                Lib.MyLog("系统日志", 2, "Archive.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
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
