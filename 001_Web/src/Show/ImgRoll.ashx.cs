/*
 * Emits JavaScript that writes a horizontally scrolling strip of thumbnails for one Web_Show kind.
 * The kind comes from the query string or, failing that, from the referring page's query.
 * ProcessRequest reads the display options, resolves the box title, and queries approved records
 * whose first attachment is an image. It writes one linked thumbnail per row, followed by a
 * marquee script. Nothing is written when no kind is found; errors are logged and cleared, and the
 * connection is closed in finally.
 */
using System;
using System.Web;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;

namespace Web.Show
{
    /// <summary>
    /// ImageRoll 的摘要说明
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings that start fresh each time, since IsReusable is false. width and
        /// height size each thumbnail, and rollWidth sets the width of the visible window.
        /// </summary>
        public string kind = "";
        public string name = "";
        public int amount = 20;
        public int rollWidth = 200;
        public int width = 200;
        public int height = 150;
        public int length = 8;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qs = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qs["kind"];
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
                // When rollWidth is not given it takes the thumbnail width, so the window then
                // shows one thumbnail at a time. width is read before this point, so the copy
                // picks up the requested value.
                if (context.Request.QueryString["rollWidth"] != null)
                {
                    rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                }
                else
                {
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
                if (context.Request.QueryString["name"] != null)
                {
                    name = context.Request.QueryString["name"];
                }
                if (string.IsNullOrEmpty(name))
                {
                    // Without a name, the box title comes from the approved Web_ShowKind row whose
                    // code equals kind exactly.
                    name = Lib.GetField("Web_ShowKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }
                // Only records whose File0 slot holds one of the listed image types qualify,
                // because the thumbnail always uses fid=0. LEFT(Subject, length) shortens the
                // title, and kind is matched as a prefix.
                string strCommand = "SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Show WHERE Censor = 1 AND (File0Type = 'image/gif' OR File0Type = 'image/jpeg' OR File0Type = 'image/pjpeg' OR File0Type = 'image/bmp' OR File0Type = 'image/png' OR File0Type = 'image/x-png') AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strCommand, conn);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    // The Roll div clips its content to rollWidth by height. Moving the mouse over
                    // it stops the marquee timer, and moving it out restarts it. Thumbnails go
                    // into cell Roll1, and Roll2 stays empty for the script to fill.
                    StringBuilder strHTML = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/show/view.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.HtmlEncode(name) + "</div><div id=Roll style=" + "overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);" + "><table border=0 cellpadding=0 cellspacing=0><tr>" + "<td id=Roll1><nobr>");
                    while (dr.Read())
                    {
                        string u = dr["Url"].ToString();  
                        if (string.IsNullOrEmpty(u)) 
                        {
                            // Without a stored Url, the link is Show/ plus Team, or the url option
                            // when Team is empty, with kind and id appended under the application
                            // path.
                            u = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? url : dr["Team"].ToString()) + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                        }
                        // Passing both width and height makes img.ashx crop each picture to the
                        // exact thumbnail box.
                        string i = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/img.ashx?id=" + dr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        strHTML.Append("<a href=\"" + HttpUtility.HtmlAttributeEncode(u) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString()) + "\"><img src=\"" + i + "\" style=\"border: solid 1px #ffffff;\"/></a>");
                    }
                    strHTML.Append("</nobr></td><td id=Roll2></td></tr></table></div>");
                    context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(strHTML.ToString()) + "');");
                    // Roll2 gets a copy of Roll1, so the strip looks continuous. Every 30 ms
                    // scrollLeft moves one pixel, and when it reaches Roll1's width it jumps back
                    // to 0, where the copy looked the same.
                    context.Response.Write("document.write('<script type=text/javascript>" + "var speed=30;Roll2.innerHTML=Roll1.innerHTML; " + "function Marquee(){ " + "if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} " + "else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Show.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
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
            get
            {
                return false;
            }
        }
    }
}
