/*
 * Returns JavaScript that writes one article's image attachments as a grid of thumbnails, each
 * linking to the stored image in a new window. The article id comes from the query string, else
 * from the referrer's id, else from the first censored article of the referrer's kind. Column and
 * height query values override the defaults. Images are collected from the ten file slots, and the
 * whole grid is written with a single document.write before the view is recorded.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// 显示多张图片
    /// </summary>
    public class ImgsJs : IHttpHandler
    {
        /// <summary>
        /// 图片一行展示个数
        /// </summary>
        public int column = 4;
        /// <summary>
        /// 图片展示列宽
        /// </summary>
        public int width = 160;
        /// <summary>
        /// 图片展示行高
        /// </summary>
        public int height = 120;

        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            //判断参数(如果为空，直接设定当前文章)
            if (context.Request.QueryString["id"] != null)//输入参数id
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //从视图文章页调用的js
                //利用UrlReferrer获得父Url信息
                NameValueCollection nameValue = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nameValue["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // When the referrer has no id, the first censored article whose Kind starts
                    // with the referrer's kind is used, ordered by OrderNo and then newest
                    // SendTime.
                    id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (nameValue["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["column"] != null)//输入参数column
                {
                    column = Convert.ToInt32(context.Request.QueryString["column"]);
                }
                if (context.Request.QueryString["width"] != null)//输入参数width
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)//输入参数height
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                try
                {
                    string fields = "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type";
                    //获得查询结果
                    DataRow dr = Lib.GetFields("Web_Base", fields, "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        string strJs = "";
                        int n = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            // Only slots whose stored type begins with "image/" are shown.
                            if (dr["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                // The break goes before image n when n is a nonzero multiple of
                                // column. With column 4 it comes before the 5th and 9th images.
                                // With column 0 the second image divides by zero; the exception
                                // lands in the catch and nothing is written.
                                if (n != 0 && n % column == 0)
                                {
                                    strJs = strJs + "<br/>";
                                }
                                // The link carries no size values, so it opens the image as
                                // stored. The thumbnail src adds only the height.
                                string imgPath = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + id + "&fid=" + i;
                                strJs = strJs + "<a href=\"" + imgPath + "\" target = \"_blank\"><img src=\"" + imgPath + "&height=" + height + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["File" + i + "Name"].ToString())) + "\"/></a>";
                                n++;
                            }
                        }
                        // All markup is written in one call after the loop, so an exception
                        // partway through writes nothing.
                        context.Response.Write("document.write('" + strJs + "');");
                        // The view is recorded after output. int.Parse requires numeric id text; a
                        // non-numeric id throws into the catch.
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Base.ImgsJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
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
