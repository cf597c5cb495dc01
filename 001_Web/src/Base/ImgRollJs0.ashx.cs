/*
 * Returns JavaScript that writes a scrolling strip of all attachments of one article: the newest
 * censored article with a Subject in the given kind. The kind comes from the query string or the
 * referring page. The handler looks up that article's Id, reads its ten file-name columns, and
 * turns each non-empty slot into an img.ashx image. The images sit inside a duplicate-and-scroll
 * marquee script.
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
    public class ImgRollJs0 : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// 滚动列宽
        /// </summary>
        public int rollWidth = 1000;
        /// <summary>
        /// 图片列宽
        /// </summary>
        public int width = 200;
        /// <summary>
        /// 图片行高
        /// </summary>
        public int height = 150;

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
                // Despite its name, amount holds the Id text of the first matching article,
                // ordered by OrderNo and then newest SendTime. The kind's quotes are doubled
                // because the kind is placed directly into the condition.
                string amount = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + kind.Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                if (context.Request.QueryString["rollWidth"] != null)//输入参数rollWidth
                {
                    rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                }
                if (context.Request.QueryString["width"] != null)//输入参数width
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)//输入参数height
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                try
                {
                    string fields = "File0Name, File1Name, File2Name, File3Name, File4Name, File5Name ,File6Name ,File7Name ,File8Name ,File9Name";
                    //获得查询结果
                    DataRow dr = Lib.GetFields("Web_Base", fields, "Id = '" + amount + "' AND Censor = 1");
                    // A null row writes nothing, so the calling page is left unchanged.
                    if (dr != null)
                    {
                        string str = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                        for (int i = 0; i <= 9; i++)
                        {
                            // Any slot with a file name is shown, without checking its stored
                            // type. fid passes the slot index so img.ashx serves that attachment
                            // at the requested width and height.
                            if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                            {
                                string stra = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + amount + "&fid=" + i + "&width=" + width + "&height=" + height;
                                str = str + "<img src=\"" + stra + "\" style=\"border: solid 1px #ffffff;\"/>";
                            }
                        }
                        str += "</td><td id=Roll2></td></tr></table></div>";
                        context.Response.Write("document.write('" + str + "');");
                        // Roll2 copies Roll1, and scrollLeft moves 1px every 30 ms, resetting at
                        // Roll1's width so the loop looks continuous. Hovering stops the scroll
                        // and leaving the box resumes it.
                        context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Base.ImgRollJs0：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // A new instance is created for each request, because the size fields are
                // overwritten per request.
                return false;
            }
        }
    }
}
