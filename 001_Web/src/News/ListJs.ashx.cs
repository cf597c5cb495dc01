/*
 * Writes a news list for a category as JavaScript, either as a short block or as one page of a
 * paged list with navigation. The category and page number come from this script's query string or
 * from the page that embeds it. With page 0, the default, the first amount items are read through
 * Lib.GetTable and written as a single <ul>. Otherwise it writes the category name and counts
 * items to get the page count. It then reads one page through a ROW_NUMBER window and writes
 * first, previous, next and last links built from the referring page's URL.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class ListJs : IHttpHandler
    {
        public string kind = "";
        public int page = 0;
        public int amount = 30;         //显示行数
        public int length = 19;         //标题长度
        public string url = "view.aspx";                //连接
        public string target = "_blank";                //新窗口打开

        /// <summary>
        /// 基础类：列表JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            // kind and page can both come from the embedding page's URL, so its query is parsed
            // once here. For page, the referrer's value is applied after the handler's own and so
            // takes precedence.
            NameValueCollection query = null;
            if (context.Request.UrlReferrer != null)
            { query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query); }
            //kind获取
            if (context.Request.QueryString["kind"] != null)
            { kind = context.Request.QueryString["kind"]; }
            else if (query != null && query["kind"] != null)
            { kind = query["kind"]; }
            //内容
            if (!string.IsNullOrEmpty(kind))
            {
                //当前页
                if (context.Request.QueryString["page"] != null)
                { page = Convert.ToInt32(context.Request.QueryString["page"]); }
                //当前页：设置了前一页的当前页时
                if (query != null && query["page"] != null)
                { page = int.Parse(query["page"]); }
                //行数
                if (context.Request.QueryString["amount"] != null)
                { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                //截取长度
                if (context.Request.QueryString["length"] != null)
                { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                //连接（无URL时默认连接）
                if (context.Request.QueryString["url"] != null)
                { url = context.Request.QueryString["url"].ToString(); }
                //标题打开方式
                if (context.Request.QueryString["target"] != null)
                { target = context.Request.QueryString["target"].ToString(); }
                // kindSql has its single quotes doubled because it goes inside quoted literals in
                // the conditions passed to Lib.GetTable and Lib.GetField. The SqlCommand below
                // uses the @kind parameter instead.
                string kindSql = kind.Replace("'", "''");
                //首页数据
                if (page == 0)
                {
                    StringBuilder content = new StringBuilder("<ul>");
                    StringBuilder targetMy = new StringBuilder();
                    // In block mode, rows need a Subject and Censor = 1, kind is a prefix match,
                    // and ordering is by OrderNo, then newest SendTime.
                    DataTable dt = Lib.GetTable("Web_News", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url",
                        "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kindSql + "%'" + " Order By OrderNo,SendTime Desc");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // targetMy is reused for every row, so it is cleared first. A stored Url
                        // is used as is; otherwise a link under /news/ is built from Team or from
                        // the url option.
                        targetMy.Clear();
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                        { targetMy.Append(dt.Rows[i]["Url"].ToString()); }
                        else
                        {
                            targetMy.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) +
                                "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                        }
                        content.Append("<li><a href=\"" + JsAttribute(targetMy.ToString()) + "\" title=\"" + JsAttribute(dt.Rows[i]["Subject"].ToString()) +
                            "\" target=\"" + JsAttribute(target) + "\">" + JsAttribute(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    content.Append("</ul>");
                    context.Response.Write("document.write('" + content + "');");
                    // Block mode ends here, before any SqlConnection is created, so the finally
                    // block below is not involved.
                    return;
                }
                //分页数据
                context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + Lib.GetField("Web_NewsKind", "Name", "Censor = 1 AND Code = '" + kindSql + "'") + "</div>');");
                //Total
                int total = Convert.ToInt32(Lib.GetField("Web_News", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kindSql + "%'"));
                //Pages
                int pages = Convert.ToInt32(Math.Ceiling((double)total / amount));
                // pages is total divided by amount, rounded up: 45 items at 30 per page give 2
                // pages. A requested page beyond that becomes 1. With no items pages is 0, so any
                // page becomes 1 and an empty list is shown.
                if (page > pages)
                { page = 1; }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // ROW_NUMBER numbers all matching rows in display order, and the outer filter
                // keeps one page: page 2 with amount 30 keeps RowId 31 to 60.
                SqlCommand sqlComm = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title," +
                    "Subject,Url FROM Web_News WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page, sqlConn);
                sqlComm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    string targetMy = "";
                    while (sqlReader.Read())
                    {
                        //列表补充参数：当前页
                        string pars = "";
                        // pars carries the list page into each article link. A referrer ending in
                        // ?kind=0001&page=3 yields &page=3, and a leading ?page=2 becomes &page=2
                        // so it can follow the kind and id already in the link. pars is added only
                        // to built links, never to a stored Url.
                        if (context.Request.UrlReferrer != null)
                        { pars = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&"); }
                        //列表
                        targetMy = sqlReader["Url"].ToString();
                        if (string.IsNullOrEmpty(targetMy))
                        {
                            targetMy = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/" + (string.IsNullOrEmpty(sqlReader["Team"].ToString()) ? url : sqlReader["Team"].ToString()) +
                                "?kind=" + sqlReader["kind"].ToString() + "&id=" + sqlReader["Id"].ToString() + pars;
                        }
                        // Each item is its own document.write call, so rows already written stay
                        // in the response if a later row fails.
                        context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + JsAttribute(targetMy) + "\" title=\"" + JsAttribute(sqlReader["Subject"].ToString()) +
                            "\" target=\"" + JsAttribute(target) + "\">" + JsAttribute(sqlReader["Title"].ToString()) + "</a><br>');");
                    }
                    //摘除旧页面，同时未出现新页面
                    string listUrl = context.Request.UrlReferrer.ToString();
                    // Navigation links are made by rewriting page= in the referrer's URL, so page=
                    // is appended when the URL has none. list.aspx?kind=0001 becomes
                    // list.aspx?kind=0001&page=, and page=3 is later substituted into it. With an
                    // empty query, ?page= is added instead.
                    if (query != null)
                    {
                        if (query.Count == 0)
                        { listUrl += "?page="; }
                        else if (query["page"] == null)
                        { listUrl += "&page="; }
                    }
                    //分页
                    context.Response.Write("document.write('<hr/><div align=center>');");
                    {
                        //首页
                        if (page <= 1)
                        {
                            // On the first page, the first and previous markers are written grey
                            // and without links.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // Each link replaces the page= value in listUrl; on page 3 of 5, these
                            // point to page 1 and page 2.
                            context.Response.Write("document.write('<A HREF=\"" + JsAttribute(Regex.Replace(listUrl, @"page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + JsAttribute(Regex.Replace(listUrl, @"page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        context.Response.Write("document.write('" + total + "条 第" + page + "页/共" + pages + "页');");
                        context.Response.Write("document.write(' ');");
                        //末页
                        if (page >= pages)
                        {
                            // On the last page, or when pages is 0, the next and last markers are
                            // written grey and unlinked.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            // On page 3 of 5, these point to page 4 and page 5.
                            context.Response.Write("document.write('<A HREF=\"" + JsAttribute(Regex.Replace(listUrl, @"page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + JsAttribute(Regex.Replace(listUrl, @"page=([^&]*)", "page=" + pages)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                    }
                    context.Response.Write("document.write('</div>');");
                }
                catch (Exception error)
                {
                    // Errors are logged with single quotes doubled and then cleared; parts already
                    // written stay in the response.
                    Lib.MyLog("系统日志", 2, "Base.ListJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                { sqlComm.Dispose(); sqlConn.Close(); sqlConn.Dispose(); }
            }
        }

        public bool IsReusable
        { get { return false; } }

        private static string JsAttribute(string value)
        {
            // HTML attribute encoding comes first, then JavaScript string encoding, because the
            // value lands in a double-quoted attribute inside a single-quoted document.write
            // string.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
