/*
 * Writes an image slideshow as document.write calls for the newest Web_Base rows with Censor = 1
 * whose Kind starts with kind and whose first attachment is an image. When rows exist, it writes a
 * jQuery script tag, then a style block and banner markup with numbered buttons and image links,
 * then a script that rotates the images. Buttons and links are matched by position, so the loop's
 * numbering and the client script's index arithmetic depend on each other. Nothing is written when
 * the query returns no rows.
 */
namespace Web.Base
{
    using System;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Web;

    public class SlideJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 5;
        public int length = 11;
        public int width = 320;
        public int height = 240;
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
                NameValueCollection @params = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                this.kind = @params["kind"];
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

                //根据分类，取得最新的N条记录，填充转换为URL
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX(...) = 1 keeps rows whose File0Type starts with image/, such as
                // image/png. A NULL type becomes an empty string, gives 0, and drops the row.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + this.amount + " Kind,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url FROM Web_Base WHERE Subject IS NOT NULL AND Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", conn);
                cmd.Parameters.AddWithValue("@kind", this.kind);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader rd = cmd.ExecuteReader();
                    if (rd.HasRows)
                    {
                        // The relative path resolves against the page running this script, not
                        // against this handler's URL.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        string css = "<style type=\"text/css\">";
                        // width and height size the banner box and are also passed to img.ashx in
                        // each image URL.
                        css += "#banner {position:relative; width:" + this.width + "px; height:" + this.height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        css += "#banner_list img {border:0px;}";
                        css += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        css += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        css += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        css += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        css += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        css += "#banner_list a{position:absolute;}";
                        css += "</style>";
                        css += "<div id=\"banner\">";
                        css += "<div id=\"banner_bg\"></div>";//背景
                        css += "<div id=\"banner_info\"></div>";
                        css += "<ul>";
                        string tempav = "";
                        // temp counts rows so that button k belongs to the k-th link appended to
                        // tempav. With 5 rows the buttons read 1 to 5.
                        int temp = 0;
                        while (rd.Read())
                        {
                            temp += 1;
                            css += "<li>" + temp.ToString() + "</li>";
                            // Each image comes from img.ashx with the row's id, fid=0 and the
                            // banner size.
                            string af = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + rd["Id"].ToString() + "&fid=0&width=" + this.width + "&height=" + this.height;
                            string afl = rd["Url"].ToString();
                            if (string.IsNullOrEmpty(afl))
                            {
                                // Rows without a stored Url link to this.url under the virtual
                                // path. Unlike ListJs, no Team column is read.
                                afl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/" + this.url + "?kind=" + rd["kind"].ToString() + "&id=" + rd["Id"].ToString();
                            }
                            // Links are collected apart from the buttons because the button <ul>
                            // must close before #banner_list opens.
                            tempav += "<a href=\"" + Attr(afl) + "\" target=\"" + Attr(this.target) + "\"><img src=\"" + af + "\" title=\"" + Attr(rd["Subject"].ToString()) + "\" alt=\"" + Attr(rd["Title"].ToString()) + "\"/></a>";
                        }
                        css += "</ul>";
                        css += "<div id=\"banner_list\">";
                        css += tempav;
                        css += "</div>";
                        css += "</div>";
                        // The banner markup is written before the script so its elements already
                        // exist when the script looks them up.
                        context.Response.Write("document.write('" + css + "');");


                        // The generated script uses only double quotes, since a single quote would
                        // end the document.write argument.
                        css = "<script type=\"text/javascript\">";
                        // t holds the interval handle and n the index of the slide on show. count
                        // is filled once the document is complete.
                        css += "var t = n = 0, count;";
                        css += "function showAuto(){";
                        // Advances n and wraps after the last slide, so with count 5, n runs
                        // 0,1,2,3,4,0. Each step triggers the matching button's click handler.
                        css += "n = n >=(count - 1) ? 0 : ++n;";
                        css += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        css += "document.onreadystatechange = function () {";
                        css += "if (document.readyState == \"complete\") {";
                        css += "count=$(\"#banner_list a\").length;";
                        // Only the first link stays visible at start, and its alt text fills
                        // #banner_info.
                        css += "$(\"#banner_list a:not(:first-child)\").hide();";
                        css += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                        css += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                        css += "$(\"#banner li\").click(function() {";
                        // Subtracting one gives the zero-based link index, so button 3 shows link
                        // 2.
                        css += "var i = $(this).text() - 1;";//获取Li元素内的值，即1，2，3，4
                        // Setting n makes auto-rotation continue from the clicked slide.
                        css += "n = i;if (i >= count) return;";
                        css += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                        // unbind drops the earlier handler, so #banner_info opens only the current
                        // slide's link. It always opens in a new window, whatever target was
                        // passed.
                        css += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                        // The visible link fades out over 500 ms while link i fades in over 1000
                        // ms.
                        css += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        css += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        // Rotation steps every 4000 ms, pauses while the pointer is over the
                        // banner and restarts when it leaves.
                        css += "t = setInterval(\"showAuto()\", 4000);";
                        css += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        css += "</script>";

                        context.Response.Write("document.write('" + css + "');");
                    }
                }
                catch (Exception er)
                {
                    Lib.MyLog("系统日志", 2, "Base.SlideJs：" + er.Message.Replace("'", "''"), "", er.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();//清除异常
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }

        private static string Attr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
