/*
 * Emits JavaScript that writes an image slideshow of approved Web_Show articles whose File0Type is
 * an image type. For the kind prefix it writes a jQuery script include, CSS sized by width and
 * height, a numbered button list, and one link per article whose picture is fetched from
 * /Show/img.ashx at the slideshow size. A second script then shows the first slide, switches
 * slides on button clicks, and advances every four seconds unless the pointer is over the banner.
 * Nothing is written when no rows match.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
namespace Web.Show
{
    // 文章幻灯片
    public class SlideJs : IHttpHandler
    {
        /// <summary>
        /// Per-request state; IsReusable returns false, so each request starts from these defaults.
        /// </summary>
        public string kind = "";    //类别
        public int amount = 5;      //显示数量
        public int length = 11;     //标题长度
        public int width = 332;     //宽度
        public int height = 249;    //高度
        public string url = "view.aspx";    //文章路径
        public string target = "_blank";    //打开目标属性
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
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
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX equal to 1 keeps only types starting with image/; ISNULL makes a null
                // type fail the test instead of yielding null.
                SqlCommand comm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Show WHERE Subject IS NOT NULL AND Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", conn);
                comm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    SqlDataReader sdr = comm.ExecuteReader();
                    // Checked before emitting anything, so an empty result writes no script
                    // include and no empty frame.
                    if (sdr.HasRows)
                    {
                        // The relative src is resolved against the including page's URL, because
                        // the tag is written into that document.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string s = "<style type=\"text/css\">";
                        s = s + "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        s = s + "#banner_list img {border:0px;}";
                        // The caption strip has a fixed width of 478px, independent of the width
                        // setting.
                        s = s + "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        s = s + "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        s = s + "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        s = s + "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        s = s + "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        s = s + "#banner_list a{position:absolute;}";
                        s = s + "</style>";
                        s = s + "<div id=\"banner\">";
                        s = s + "<div id=\"banner_bg\"></div>";
                        s = s + "<div id=\"banner_info\"></div>";
                        s = s + "<ul>";
                        string s1 = "";
                        int i = 0;
                        while (sdr.Read())
                        {
                            // Slides are numbered from 1; the button labels are these numbers, and
                            // the click handler subtracts one from the label to get the slide
                            // index.
                            i++;
                            s = s + "<li>" + i.ToString() + "</li>";
                            // Requests the picture from file column 0 at the slideshow's width and
                            // height.
                            string ImgUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/img.ashx?id=" + sdr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                            string Url = sdr["Url"].ToString();
                            if (string.IsNullOrEmpty(Url))
                            {
                                // Only generated links are encoded here; a stored Url is used as
                                // it is.
                                Url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) 
                                    + "/Show/" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlPathEncode(url))) + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                            }
                            // alt holds the title cut to length characters, which the script shows
                            // in banner_info; the title attribute holds the full subject.
                            s1 += "<a href=\"" + Url + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\"><img src=\"" + ImgUrl + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Title"].ToString())) + "\"/></a>";
                        }
                        s = s + "</ul>";
                        s = s + "<div id=\"banner_list\">";
                        s = s + s1;
                        s = s + "</div>";
                        s = s + "</div>";
                        // Markup and script go out in separate document.write calls; the markup
                        // comes first so the elements exist before the script refers to them.
                        context.Response.Write("document.write('" + s + "');");
                        s = "<script type=\"text/javascript\">";
                        // t holds the interval id, n the current slide index, and count the number
                        // of slides.
                        s = s + "var t = n = 0, count;";
                        s = s + "function showAuto(){";
                        // Wraps around: with 5 slides, index 4 advances to 0.
                        s = s + "n = n >=(count - 1) ? 0 : ++n;";
                        s = s + "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        // Waits for readyState complete so that the included jQuery has loaded and
                        // all slides are in the document.
                        s = s + "document.onreadystatechange = function () {";
                        s = s + "if (document.readyState == \"complete\") {";
                        s = s + "count=$(\"#banner_list a\").length;";
                        // Hides every slide but the first at startup.
                        s = s + "$(\"#banner_list a:not(:first-child)\").hide();";
                        s = s + "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                        s = s + "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                        s = s + "$(\"#banner li\").click(function() {";
                        s = s + "var i = $(this).text() - 1;";
                        // A label of 3 gives i=2, and setting n makes auto-advance continue from
                        // the clicked slide.
                        s = s + "n = i;if (i >= count) return;";
                        s = s + "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                        s = s + "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                        // Fades out whichever slide is visible and fades in the i-th slide among
                        // its siblings.
                        s = s + "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        s = s + "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        // Advances every 4000 ms; hovering clears the interval and leaving the
                        // banner starts a new one.
                        s = s + "t = setInterval(\"showAuto()\", 4000);";
                        s = s + "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        s = s + "</script>";
                        context.Response.Write("document.write('" + s + "');");
                    }
                }
                catch (Exception err)
                {
                    Lib.MyLog("系统日志", 2, "Show.SlideJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
