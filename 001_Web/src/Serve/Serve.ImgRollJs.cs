/*
 * Returns JavaScript that writes a horizontally scrolling strip of linked thumbnails for Censor =
 * 1 Web_Serve records whose Kind starts with a given prefix and whose first file is an image. The
 * kind comes from the query string or the referrer. Count, sizes, title length, fallback link page
 * and target can be overridden by query parameters. One SqlDataReader pass builds the markup. Each
 * thumbnail loads through img.ashx with fid=0 and both width and height, so Img crops it to that
 * box. A trailing script copies the strip and scrolls it in a loop.
 */
using System;
using System.Web;
using System.Web.SessionState;  
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Serve
{
    public class ImgRollJs : IHttpHandler
    {
        public string kind = "";//表示取指定Kind 数据 
        public int amount = 20;//表示数量 
        public int rollWidth = 200;//滚动部分的宽 
        public int width = 200;//表示图片宽 
        public int height = 150;//高 
        public int length = 8;//截取标题字数
        public string url = "view.aspx";//跳转地址 
        public string target = "_blank";//新窗口=_blank,本窗口=_self 

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);

                if (context.Request.QueryString["width"] != null)
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);

                // Without rollWidth, the visible scrolling area equals one thumbnail's width.
                if (context.Request.QueryString["rollWidth"] != null)
                    this.rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                else
                    this.rollWidth = this.width;

                if (context.Request.QueryString["height"] != null)
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);

                if (context.Request.QueryString["length"] != null)
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);

                if (context.Request.QueryString["url"] != null)
                    this.url = context.Request.QueryString["url"].ToString();

                if (context.Request.QueryString["target"] != null)
                    this.target = context.Request.QueryString["target"].ToString();

                SqlConnection connWeb = new SqlConnection(Lib.ConnWeb);
                // amount feeds TOP and length feeds LEFT(Subject, ...). CHARINDEX(...) = 1 means
                // File0Type starts with "image/", and ISNULL makes a NULL type fail that test.
                SqlCommand cmdWeb = new SqlCommand("SELECT TOP " + this.amount.ToString() + " Kind,Team,Id,LEFT(Subject," + this.length.ToString() + ") AS Title,Subject,Url FROM Web_Serve WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc", connWeb);

                try
                {
                    // Opened only when not already open.
                    if (connWeb.State != ConnectionState.Open)
                    {
                        connWeb.Open();
                    }
                    SqlDataReader sdrRes = cmdWeb.ExecuteReader();
                    // Attribute values are left unquoted so the string contains no single quotes,
                    // which would end the document.write argument. MyMar, speed and Marquee come
                    // from the script written at the end.
                    string html = "<div id=Roll style=overflow:hidden;width:" + this.rollWidth.ToString() + "px;height:" + this.height.ToString() + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (sdrRes.Read())
                    {
                        string strUrl = sdrRes["Url"].ToString();
                        // A stored Url wins. Otherwise the link is built from Team as the page
                        // name, or the url field when Team is empty, plus kind and id. At the site
                        // root with no Team, kind 0001 and id 12 give
                        // /Serve/view.aspx?kind=0001&id=12.
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            strUrl = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Serve/" + (string.IsNullOrEmpty(sdrRes["Team"].ToString()) ? url : sdrRes["Team"].ToString()) + "?kind=" + sdrRes["kind"].ToString() + "&id=" + sdrRes["Id"].ToString();
                        }
                        // Passing both width and height makes Img return exactly that size,
                        // centre-cropped, unless the source is no larger in either dimension.
                        string imageURL = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Serve/img.ashx?id=" + sdrRes["Id"].ToString() + "&fid=0&width=" + this.width.ToString() + "&height=" + this.height.ToString();
                        html = html + "<a href=\"" + JsAttr(strUrl) + "\" target=\"" + JsAttr(this.target) + "\" title = \"" + JsAttr(sdrRes["Subject"].ToString()) + "\"><img src=\"" + imageURL + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    html = html + "</nobr></td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + html + "');");
                    // Roll2 gets a copy of Roll1, so content follows itself. Marquee moves
                    // scrollLeft one pixel every 30 ms. Once scrolled by Roll1's full width, the
                    // copy sits where the original started, so the reset to 0 is seamless.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Serve.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released on every path, including after an
                    // exception.
                    cmdWeb.Dispose();
                    connWeb.Close();
                    connWeb.Dispose();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// Applies HTML attribute encoding first and then JavaScript string encoding, matching the
        /// nesting: the value sits inside an HTML attribute that is itself inside a single-quoted
        /// JavaScript string.
        /// </summary>
        private static string JsAttr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
