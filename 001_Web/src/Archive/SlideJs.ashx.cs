/*
 * Serves a script that a page loads through a script tag; the script writes an image slideshow
 * into that page with document.write. A kind prefix comes from the query string or, failing that,
 * from the referring page's query, and without one nothing is written. The handler reads display
 * options into its fields, queries Web_Archive image rows with Censor = 1 whose Kind starts with
 * the prefix, and then writes three document.write calls in order: a jQuery include, the styled
 * banner markup with one numbered button and one link per row, and an inline script that cycles
 * the slides.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Archive
{
	public class SlideJs : IHttpHandler
	{

        /// <summary>
        /// These are per-request settings that the query string can overwrite. IsReusable is false,
        /// so each request gets a new instance and starts from these defaults. amount feeds TOP,
        /// length feeds LEFT(Subject, length), width and height size the banner and each thumbnail
        /// request, and url names the detail page used for rows without their own Url.
        /// </summary>
        public string kind = "";
        public int amount = 5;
        public int length = 11;
        public int width = 332;
        public int height = 249;
        public string url = "view.aspx";
        public string target = "_blank";


		public void ProcessRequest (HttpContext context)
		{
            // An explicit kind parameter takes precedence. Otherwise the kind is read from the
            // query of the page that included this script, so a page opened with ?kind=ab can
            // embed the tag without repeating the value.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // This is null when the referrer's query has no kind, and the check below treats
                // that like an empty value.
                kind = qscollection["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    // Convert.ToInt32 throws on non-numeric text. These conversions run before the
                    // try, so such an exception is not logged by this handler's catch.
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
                using (SqlConnection myConn = new SqlConnection(Lib.ConnWeb))
                {
                    // amount and length are ints, so only digits are concatenated into TOP and
                    // LEFT. kind goes in as a parameter, and LIKE @kind + '%' matches any Kind
                    // starting with it, e.g. ab matches ab12. CHARINDEX(...) = 1 keeps rows whose
                    // Type begins with image/. Rows are ordered by OrderNo, then by newest
                    // SendTime.
                    using (SqlCommand myCmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Subject IS NOT NULL AND Censor = 1 AND CHARINDEX('image/', Type) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", myConn))
                    {
                        myCmd.Parameters.AddWithValue("@kind", kind);
                        try
                        {
                            if (myConn.State != ConnectionState.Open) { myConn.Open(); }
                            SqlDataReader myReader = myCmd.ExecuteReader();
                            // When there are no matching rows nothing is written, so the including
                            // page shows no banner.
                            if (myReader.HasRows)
                            {
                                // jQuery is loaded first through its own script tag because the
                                // inline script written last calls $. The relative path resolves
                                // against the including page, not against this handler.
                                context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                                // js is later embedded in a single-quoted JavaScript string, so
                                // every literal piece here uses double quotes only.
                                string js = "<style type=\"text/css\">";
                                js += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                                js += "#banner_list img {border:0px;}";
                                js += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                                js += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                                js += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                                js += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                                js += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                                js += "#banner_list a{position:absolute;}";
                                js += "</style>";
                                js += "<div id=\"banner\">";
                                js += "<div id=\"banner_bg\"></div>";
                                js += "<div id=\"banner_info\"></div>";
                                js += "<ul>";

                                // strImg collects the links while js collects the numbered
                                // buttons, so the button list can be closed before the links are
                                // appended.
                                string strImg = "";
                                int j = 0;

                                while (myReader.Read())
                                {
                                    // Buttons are numbered from 1. The inline script reads this
                                    // text back and subtracts 1, so button 3 shows the third link,
                                    // at index 2.
                                    j = j + 1;
                                    js = js + "<li>" + j.ToString() + "</li>";
                                    // This is the thumbnail URL for the row's first file (fid=0)
                                    // at the banner size. The app's virtual path is prefixed
                                    // unless the app runs at the root, where prefixing "/" would
                                    // produce a leading //.
                                    string src = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/img.ashx?id=" + myReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                                    string href = myReader["Url"].ToString();
                                    // A row without its own Url links to the configured detail
                                    // page in this folder, passing the row's URL-encoded kind and
                                    // its id.
                                    if (String.IsNullOrEmpty(href))
                                    {
                                        href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + url + "?kind=" + HttpUtility.UrlEncode(myReader["kind"].ToString()) + "&id=" + myReader["Id"].ToString();
                                    }

                                    // Values are attribute-encoded and then
                                    // JavaScript-string-encoded because they sit in an attribute
                                    // inside the single-quoted document.write string. alt carries
                                    // the truncated Title, which the caption shows; title carries
                                    // the full Subject.
                                    strImg = strImg + "<a href=\"" + EncodeAttr(href) + "\" target=\"" + EncodeAttr(target) + "\"><img src=\"" + src + "\" title=\"" + EncodeAttr(myReader["Subject"].ToString()) + "\" alt=\"" + EncodeAttr(myReader["Title"].ToString()) + "\"/></a>";
                                }
                                js += "</ul>";
                                js += "<div id=\"banner_list\">";
                                js += strImg;
                                js += "</div>";
                                js += "</div>";
                                // The style block and the banner markup go out in a single
                                // document.write call.
                                context.Response.Write("document.write('" + js + "');");
                                js = "<script type=\"text/javascript\">";
                                // t holds the timer, n the current slide index and count the
                                // number of links. showAuto wraps n after the last slide (with
                                // count 5: 0,1,2,3,4,0) and clicks the matching button.
                                js += "var t = n = 0, count;";
                                js += "function showAuto(){";
                                js += "n = n >=(count - 1) ? 0 : ++n;";
                                js += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                                // Setup waits for readyState complete so that the links exist and
                                // jQuery has loaded. It then hides all but the first link and
                                // shows the first alt as the caption.
                                js += "document.onreadystatechange = function () {";
                                js += "if (document.readyState == \"complete\") {";
                                js += "count=$(\"#banner_list a\").length;";
                                js += "$(\"#banner_list a:not(:first-child)\").hide();";
                                js += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                                js += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                                // A button click moves n, rebinds the caption to open link i,
                                // fades link i in over the visible one, and highlights the button
                                // while resetting its siblings.
                                js += "$(\"#banner li\").click(function() {";
                                js += "var i = $(this).text() - 1;";//获取Li元素内的值，即1，2，3，4
                                js += "n = i;if (i >= count) return;";
                                js += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                                js += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                                js += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                                js += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                                // Slides advance every 4000 ms. The timer is cleared while the
                                // pointer is over the banner and restarted when it leaves.
                                js += "t = setInterval(\"showAuto()\", 4000);";
                                js += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                                js += "</script>";
                                context.Response.Write("document.write('" + js + "');");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message and source are logged with single quotes doubled.
                            // ClearError then clears any error recorded on the context.
                            Lib.MyLog("系统日志", 2, "Archive.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                            context.Server.ClearError();
                        }
                        finally
                        {
                            // The using blocks dispose these objects again afterwards; a second
                            // Dispose has no further effect.
                            myCmd.Dispose();
                            myConn.Close();
                            myConn.Dispose();
                        }
                    }
                }
                return;
            }
        }

		/// <summary>
		/// HTML-attribute encoding runs first and JavaScript-string encoding second, matching the
		/// nesting of attribute inside string literal. A null value becomes an empty string.
		/// </summary>
		private static string EncodeAttr(string value)
		{
			return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value ?? ""));
		}

		/// <summary>
		/// Returns false because request settings live in instance fields, so instances must not be
		/// shared between requests.
		/// </summary>
		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
