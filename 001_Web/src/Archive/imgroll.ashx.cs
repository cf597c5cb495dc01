/*
 * Serves JavaScript that writes a horizontally scrolling strip of linked thumbnails for approved
 * image records under a kind. ProcessRequest takes the kind from its own query string or the
 * referrer's query, and the display options from its own query string only. It reads up to amount
 * records and emits the strip plus a timer script that scrolls it one pixel per tick. The option
 * fields are overwritten per request, matching IsReusable returning false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Specialized;

namespace Web.Archive
{
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// 档案分类
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 记录数
        /// </summary>
        public int amount = 20;
        /// <summary>
        /// 滚动宽
        /// </summary>
        public int rollWidth = 200;
        /// <summary>
        /// 宽
        /// </summary>
        public int width = 200;
        /// <summary>
        /// 高
        /// </summary>
        public int height = 150;
        /// <summary>
        /// 标题长度
        /// </summary>
        public int length = 8;
        /// <summary>
        /// 链接地址
        /// </summary>
        public string url = "view.aspx";
        /// <summary>
        /// 目标窗口
        /// </summary>
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvcQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nvcQuery["kind"];
            }
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["width"] != null)
            {
                width = Convert.ToInt32(context.Request.QueryString["width"]);
            }
            // rollWidth is the visible window width and defaults to the thumbnail width. For
            // example, width=120 alone gives a 120px window showing about one image.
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

            SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
            // Only approved records whose Type starts with image/ are listed. kind is bound as a
            // parameter and matched as a prefix, so kind ab also matches abc.
            SqlCommand sqlCom = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Censor = 1 AND CHARINDEX('image/', Type) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", sqlCon);
            sqlCom.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (sqlCon.State != ConnectionState.Open)
                {
                    sqlCon.Open();
                }
                SqlDataReader sqlDr = sqlCom.ExecuteReader();
                // Roll clips the table. Roll1 holds the thumbnails, and Roll2 gets a copy of them
                // at run time. Hovering clears the MyMar timer, and leaving restarts it.
                string strEcho = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                while (sqlDr.Read())
                {
                    string strUrl = sqlDr["Url"].ToString();
                    // A record without its own Url links to its Team page if set, else to url,
                    // with kind and id appended.
                    if (string.IsNullOrEmpty(strUrl))
                    {
                        strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(sqlDr["Team"].ToString()) ? url : sqlDr["Team"].ToString()) + "?kind=" + sqlDr["kind"].ToString() + "&id=" + sqlDr["Id"].ToString();
                    }
                    // Each thumbnail is file slot 0 of the record, fetched from img.ashx at the
                    // configured width and height.
                    string strImgUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/img.ashx?id=" + sqlDr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;

                    strEcho += "<a href=\"" + ToScriptHtml(strUrl) + "\" target=\"" + ToScriptHtml(target) + "\" title = \"" + ToScriptHtml(sqlDr["Subject"].ToString()) + "\"><img src=\"" + strImgUrl + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                }
                strEcho += "</nobr></td><td id=Roll2></td></tr></table></div>";
                context.Response.Write("document.write('" + strEcho + "');");
                // Marquee adds one pixel to scrollLeft every 30 ms and resets to 0 once it has
                // scrolled the full width of Roll1. Because Roll2 duplicates Roll1, the view at 0
                // matches the view at that point, so the jump is not visible.
                context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
            }
            catch (Exception ex)
            {
                // The exception is logged with single quotes doubled and then swallowed, so any
                // script already written stays in the response.
                Lib.MyLog("系统日志", 2, "Archive.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                // Disposes the command and closes the connection whether the query succeeded or
                // failed.
                sqlCom.Dispose();
                sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        /// <summary>
        /// Encodes for an HTML attribute first and then escapes the result as a JavaScript string,
        /// matching markup nested inside document.write('...').
        /// </summary>
        private static string ToScriptHtml(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// Must stay false because ProcessRequest overwrites the instance's option fields.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
