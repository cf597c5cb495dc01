/*
 * Returns JavaScript that writes a horizontally scrolling strip of linked thumbnails for the
 * newest censored articles of a kind whose first attachment is an image. The kind comes from the
 * query string or the referring page. Other query values override the field defaults for row
 * count, sizes, link page and target. Rows are read with a parameterized query, each row becomes
 * an anchor around an img.ashx thumbnail, and a small script duplicates the strip and scrolls it
 * in a loop.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// 图片横向滚动
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// 条数
        /// </summary>
        public int amount = 20;
        /// <summary>
        /// 滚动列宽
        /// </summary>
        public int rollWidth = 200;
        /// <summary>
        /// 图片列宽
        /// </summary>
        public int width = 200;
        /// <summary>
        /// 图片行高
        /// </summary>
        public int height = 150;
        /// <summary>
        /// 标题字数
        /// </summary>
        public int length = 8;
        /// <summary>
        /// 链接地址
        /// </summary>
        public string url = "view.aspx";
        /// <summary>
        /// 目标窗体
        /// </summary>
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            //判断参数(如果为空，直接设定为滚动文章显示)
            if (context.Request.QueryString["kind"] != null)//输入参数kind
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //从视图文章页调用的js
                //利用UrlReferrer获得父Url信息
                NameValueCollection nameValue = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nameValue["kind"];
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
                if (context.Request.QueryString["rollWidth"] != null)//输入参数rollWidth
                {
                    rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                }
                else
                {
                    // Without an explicit rollWidth the box is exactly one image wide. For
                    // example, width=120 gives a 120px window.
                    rollWidth = width;
                }
                if (context.Request.QueryString["height"] != null)//输入参数height
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["length"] != null)//输入参数length
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["url"] != null)//输入参数url
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)//输入参数target
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                // TOP and LEFT receive the integer values directly, while the kind goes through
                // @kind as a prefix match. CHARINDEX = 1 over ISNULL keeps only rows whose
                // File0Type begins with "image/" and treats a null type as no image.
                string strSql = "SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Base WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc";
                SqlCommand cmd = new SqlCommand(strSql, cnn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (cnn.State != System.Data.ConnectionState.Open) cnn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Attribute values are left unquoted and contain no spaces. This keeps single
                    // quotes out of the markup that sits inside the document.write literal.
                    string str = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (dr.Read())
                    {
                        string strUrl = dr["Url"].ToString();
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            // A row without a Url links to /base/ followed by its Team page, or by
                            // the url default when Team is empty. At the application root this
                            // gives, for example, "/base/view.aspx?kind=ab&id=7".
                            strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? url : dr["Team"].ToString()) + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                        }
                        // Thumbnails always use file slot 0, the same slot the query filtered on.
                        string strImage = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + dr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        str = str + "<a href=\"" + AttributeValue(strUrl) + "\" target=\"" + AttributeValue(target) + "\" title = \"" + AttributeValue(dr["Subject"].ToString()) + "\"><img src=\"" + strImage + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    str += "</td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + str + "');");
                    // Roll2 receives a copy of Roll1, and Marquee moves scrollLeft by 1px every 30
                    // ms, jumping back to 0 once it reaches Roll1's width. Because the copy
                    // follows directly after the original, the jump is not visible. A 600px strip
                    // wraps after 600 steps, about 18 seconds. Roll, Roll1 and Roll2 are found by
                    // id as browser globals, so this script must come after the markup.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    // The error is logged with quotes doubled and then cleared, so the page
                    // receives whatever markup was already written.
                    Lib.MyLog("系统日志", 2, "Base.ImgRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released on both success and failure.
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
                }
            }
        }

        private static string AttributeValue(string value)
        {
            // Encodes the value for an HTML attribute first and for a JavaScript string second.
            // The value then survives the single-quoted document.write literal and, after that,
            // the double-quoted HTML attribute.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
