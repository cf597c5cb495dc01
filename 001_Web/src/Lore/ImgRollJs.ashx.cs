/*
 * Serves a script that writes a horizontally scrolling strip of image links into the including
 * page. The kind prefix comes from the query string or from the referrer's query, and without one
 * nothing is written. Web_Lore rows whose File0Type starts with image/ become thumbnail links in
 * cell Roll1. The inline script copies that cell into Roll2 and scrolls the strip one pixel per
 * tick, wrapping back once a full copy has passed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Lore
{
	public class ImgRollJs : IHttpHandler
	{
        public string kind = "";
        public int amount = 20;
        /// <summary>
        /// rollWidth is the visible strip width. width and height size each thumbnail request, and
        /// height also sets the strip height.
        /// </summary>
        public int rollWidth = 200;
        public int width = 200;
        public int height = 150;
        public int length = 8;
        public string url = "view.aspx";
        public string target = "_blank";

		public void ProcessRequest (HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscollection["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["rollWidth"] != null)
                {
                    rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                }
                else
                {
                    // Without its own rollWidth, the strip is as wide as one thumbnail; e.g.
                    // width=120 gives a 120px strip.
                    rollWidth = width;
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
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
                    // ISNULL turns a missing File0Type into an empty string, so CHARINDEX returns
                    // 0 and the row is dropped. kind is bound as a parameter and matches as a
                    // prefix.
                    using (SqlCommand myCmd = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Lore WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", myConn))
                    {
                        myCmd.Parameters.AddWithValue("@kind", kind);
                        try
                        {
                            if (myConn.State != ConnectionState.Open) { myConn.Open(); }
                            SqlDataReader myReader = myCmd.ExecuteReader();
                            // Attributes are unquoted so the markup contains no single quotes
                            // inside document.write('...'). MyMar and speed come from the script
                            // written afterwards and are read when the pointer enters or leaves.
                            string js = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                            while (myReader.Read())
                            {
                                string href = myReader["Url"].ToString();
                                if (String.IsNullOrEmpty(href))
                                {
                                    // Without a Url, the link targets the row's Team page in the
                                    // Lore folder, or the configured url when Team is empty,
                                    // passing kind and id.
                                    href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (String.IsNullOrEmpty(myReader["Team"].ToString()) ? EncodeAttr(url) : myReader["Team"].ToString()) + "?kind=" + myReader["kind"].ToString() + "&id=" + myReader["Id"].ToString();
                                }
                                string src = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/img.ashx?id=" + myReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                                // target and Subject pass through EncodeAttr. Each link wraps a
                                // thumbnail of the row's first file at width by height.
                                js = js + "<a href=\"" + href + "\" target=\"" + EncodeAttr(target) + "\" title = \"" + EncodeAttr(myReader["Subject"].ToString()) + "\"><img src=\"" + src + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                            }
                            // Roll2 starts empty and receives a copy of Roll1 from the script.
                            js += "</nobr></td><td id=Roll2></td></tr></table></div>";
                            context.Response.Write("document.write('" + js + "');");
                            // Every 30 ms, Marquee adds one pixel to Roll's scrollLeft and resets
                            // it to 0 when it reaches Roll1's width. At that point Roll2's copy
                            // sits where Roll1 began, so the jump is not visible. Elements are
                            // reached through their ids as globals.
                            context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                        }
                        catch (Exception ex)
                        {
                            Lib.MyLog("系统日志", 2, "Lore.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                            context.Server.ClearError();
                        }
                        finally
                        {
                            myCmd.Dispose();
                            myConn.Close();
                            myConn.Dispose();
                        }
                    }
                }
                return;
            }
        }

		private static string EncodeAttr(string value)
		{
			return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value ?? ""));
		}

		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
