/*
 * Serves JavaScript that writes archive listings for a kind in one of two modes, chosen by page.
 * With page 0 it writes a plain list of the top amount approved records. With any other page it
 * writes the kind's name, that page of records, and a pager whose links rewrite the page value in
 * the referring page's URL. Kind and page can come from the handler's query string or the
 * referrer's query. The option fields are set per request, matching IsReusable returning false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace Web.Archive
{
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// 档案分类
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 记录数
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// 标题长度
        /// </summary>
        public int length = 19;
        /// <summary>
        /// 链接地址
        /// </summary>
        public string url = "view.aspx";
        /// <summary>
        /// 目标窗口
        /// </summary>
        public string target = "_blank";
        public int page = 0;//页码

        public void ProcessRequest(HttpContext context)
        {
            // The referrer's query is parsed once because kind and page both fall back to it and
            // the pager later checks it for a page key.
            NameValueCollection nvcQuery = null;
            if (context.Request.UrlReferrer != null)
            {
                nvcQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (nvcQuery != null && nvcQuery["kind"] != null)
            {
                kind = nvcQuery["kind"];
            }
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

            if (context.Request.QueryString["page"] != null)
            {
                page = Convert.ToInt32(context.Request.QueryString["page"]);
            }
            // Unlike kind, a page in the referrer's query overrides the handler's own page
            // parameter, so the pager links that change the referrer's page decide which page is
            // shown. int.Parse throws on a non-numeric value.
            if (nvcQuery != null && nvcQuery["page"] != null)
            {
                page = int.Parse(nvcQuery["page"]);
            }
            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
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

            // page 0, the default, selects the simple list.
            if (page == 0)
            {
                StringBuilder strBuffer = new StringBuilder("<ul>");
                StringBuilder urlBuffer = new StringBuilder();
                // Only approved records that have a Subject and a Kind starting with kind are
                // listed, newest first within OrderNo.
                DataTable dt = Lib.GetTable("Web_Archive", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // urlBuffer is reused across rows, so it is cleared before each link is built.
                    urlBuffer.Clear();
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                    {
                        urlBuffer.Append(dt.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        // A record without a stored Url links to its Team page if set, else to
                        // url, with kind and id.
                        urlBuffer.Append(((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString()));
                    }
                    strBuffer.Append("<li><a href=\"" + ToScriptHtml(urlBuffer.ToString()) + "\" title=\"" + ToScriptHtml(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + ToScriptHtml(target) + "\">" + ToScriptHtml(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                }
                strBuffer.Append("</ul>");
                context.Response.Write("document.write('" + strBuffer + "');");
            }
            else
            {
                // Writes the kind's name from Web_ArchiveKind, matched by exact Code, as a
                // centered heading.
                context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + Lib.GetField("Web_ArchiveKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'") + "</div>');");
                int iTotal = Convert.ToInt32(Lib.GetField("Web_Archive", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                // The page count is the total divided by amount, rounded up. For example, 45
                // records with amount 30 give 2 pages.
                int iMaxPage = Convert.ToInt32(Math.Ceiling((double)iTotal / amount));
                // A page beyond the last falls back to 1. With 0 records, iMaxPage is 0, so any
                // page above 0 resets to 1.
                if (page > iMaxPage)
                {
                    page = 1;
                }
                SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
                // ROW_NUMBER in the listing order selects rows amount*(page-1)+1 through
                // amount*page. For example, page 2 with amount 30 gives rows 31 to 60.
                SqlCommand sqlCom = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page, sqlCon);
                sqlCom.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlCon.State != ConnectionState.Open)
                    {
                        sqlCon.Open();
                    }
                    SqlDataReader sqlDr = sqlCom.ExecuteReader();
                    while (sqlDr.Read())
                    {
                        string strPage = "";
                        // The referrer's page=... piece is appended to each generated record link.
                        // A leading ? becomes & because the link already has ?kind=. For example,
                        // a referrer of list.aspx?page=3 adds &page=3.
                        if (context.Request.UrlReferrer != null)
                        {
                            strPage = Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value;
                            if (strPage.StartsWith("?"))
                            {
                                strPage = "&" + strPage.Substring(1);
                            }
                        }
                        string strUrl = sqlDr["Url"].ToString();
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(sqlDr["Team"].ToString()) ? url : sqlDr["Team"].ToString()) + "?kind=" + sqlDr["kind"].ToString() + "&id=" + sqlDr["Id"].ToString() + strPage;
                        }
                        context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + ToScriptHtml(strUrl) + "\" title=\"" + ToScriptHtml(sqlDr["Subject"].ToString()) + "\" target=\"" + ToScriptHtml(target) + "\">" + ToScriptHtml(sqlDr["Title"].ToString()) + "</a><br>');");
                    }
                    // Pager links start from the full referrer URL, and page= is added when it is
                    // missing so the Regex.Replace calls below have something to rewrite. For
                    // example, list.aspx?kind=ab becomes list.aspx?kind=ab&page=, which the next
                    // link turns into ...&page=2.
                    string strable = context.Request.UrlReferrer.ToString();
                    if (nvcQuery != null)
                    {
                        if (nvcQuery.Count == 0)
                        {
                            strable += "?page=";
                        }
                        else if (nvcQuery["page"] == null)
                        {
                            strable += "&page=";
                        }
                    }
                    context.Response.Write("document.write('<hr/><div align=center>');");
                    // On page 1 or lower, the first and previous controls are gray spans without
                    // links. Otherwise they link to page 1 and to page-1.
                    if (page <= 1)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + ToScriptHtml(Regex.Replace(strable, @"page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + ToScriptHtml(Regex.Replace(strable, @"page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                    }
                    context.Response.Write("document.write('" + iTotal + "条 第" + page + "页/共" + iMaxPage + "页');");
                    context.Response.Write("document.write(' ');");
                    // On or past the last page, the next and last controls are gray and unlinked.
                    // This also covers iMaxPage 0 when there are no records.
                    if (page >= iMaxPage)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + ToScriptHtml(Regex.Replace(strable, @"page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + ToScriptHtml(Regex.Replace(strable, @"page=([^&]*)", "page=" + iMaxPage)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                    }
                    context.Response.Write("document.write('</div>');");
                }
                catch (Exception ex)
                {
                    // The exception is logged with single quotes doubled and then swallowed, so
                    // any output already written stays in the response.
                    Lib.MyLog("系统日志", 2, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlCom.Dispose();
                    sqlCon.Close();
                    sqlCon.Dispose();
                }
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

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
