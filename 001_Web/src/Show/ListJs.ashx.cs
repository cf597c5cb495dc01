/*
 * Produces JavaScript that document.writes a list of approved Web_Show articles whose Kind starts
 * with the requested kind code. Kind and page come from this handler's own query string or from
 * the query of the referring page, so a page can include the script without repeating its own
 * parameters. With page 0 it writes a plain list of the top amount articles. With a positive page
 * it writes a category heading, one page of entries selected with ROW_NUMBER, and first, previous,
 * next and last links built by rewriting page= in the referrer URL. Subjects, titles and target
 * are HTML-encoded and then JavaScript-string-encoded because they sit inside single-quoted
 * document.write calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
namespace Web.Show
{
    // 显示文章列表
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// These fields are per-request state; IsReusable returns false, so each request gets a
        /// fresh instance with these defaults.
        /// </summary>
        public int page = 0;        //当前页码
        public string kind = "";    //类别
        public int amount = 30;     //显示数量
        public int length = 19;     //标题长度
        public string url = "view.aspx";    //文章路径
        public string target = "_blank";    //打开目标属性
        public void ProcessRequest(HttpContext context)
        {
            NameValueCollection qs = null;
            if (context.Request.UrlReferrer != null)
            {
                // The referrer's query is parsed once and reused for both kind and page.
                qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                // kind 解析
                kind = context.Request.QueryString["kind"];
            }
            else if (qs != null && qs["kind"] != null)
            {
                kind = qs["kind"];
            }
             

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    // page 解析
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // Applied after the handler's own page value, so the referrer's page wins when
                // both exist; int.Parse throws on non-numeric text.
                if (qs != null && qs["page"] != null)
                {
                    page = int.Parse(qs["page"]);
                }
                if (context.Request.QueryString["amount"] != null)
                {
                    // amount 解析
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    // length 解析
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    // url 解析
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    // target 解析
                    target = context.Request.QueryString["target"].ToString();
                }
                // Encoded once up front and reused in every link written below.
                string targetAttr = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target));
                // url is path-encoded, attribute-encoded and JavaScript-encoded; it is used only
                // for rows whose Team column is empty.
                string urlPath = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(HttpUtility.UrlPathEncode(url)));
                if (page == 0)
                {
                    StringBuilder s = new StringBuilder("<ul>");
                    StringBuilder k = new StringBuilder();
                    // Kind is matched as a prefix, so a parent code also lists its children; for
                    // example kind 0001 matches 00010002. Quotes are doubled because kind is
                    // inlined, while amount and length are integers.
                    DataTable dt = Lib.GetTable("Web_Show", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        k.Clear();
                        // A stored Url column takes priority over the generated link.
                        if (!string.IsNullOrEmpty(dt.Rows[x]["Url"].ToString()))
                        {
                            k.Append(dt.Rows[x]["Url"].ToString());
                        }
                        else
                        {
                            // A virtual root of "/" becomes empty so the link does not start with
                            // a double slash; the Team column names the target page, falling back
                            // to url.
                            k.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) 
                                + "/show/" + (string.IsNullOrEmpty(dt.Rows[x]["Team"].ToString()) ? urlPath : dt.Rows[x]["Team"].ToString())
                                + "?kind=" + dt.Rows[x]["kind"].ToString() + "&id=" + dt.Rows[x]["Id"].ToString());
                        }
                        // The title attribute carries the full subject, while the visible text is
                        // the Title column cut to length characters.
                        s.Append("<li><a href=" + k + " title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dt.Rows[x]["Subject"].ToString()))
                            + "\" target=\"" + targetAttr + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dt.Rows[x]["Title"].ToString())) + "</a></li>");
                    }
                    s.Append("</ul>");
                    // The whole list is emitted in one document.write call, which is why the text
                    // parts were JavaScript-string-encoded.
                    context.Response.Write("document.write('" + s + "');");
                }
                else
                {
                    // 概述
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + Lib.GetField("Web_ShowKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'") + "</div>');");

                    // Counts approved rows with the same kind prefix to size the pager.
                    int recordCount = Convert.ToInt32(Lib.GetField("Web_Show", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // Rounds up, so 45 records at amount 30 give 2 pages and 0 records give 0
                    // pages.
                    int pageCount = Convert.ToInt32(Math.Ceiling(recordCount * 1.0 / amount));
                    // A page past the end falls back to the first; for example page 5 with 2 pages
                    // shows page 1.
                    if (page > pageCount)
                        page = 1;
                    SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                    // Keeps row numbers in the window (amount*(page-1), amount*page]; page 2 at
                    // amount 30 returns rows 31 to 60. Here kind is bound as a parameter.
                    SqlCommand comm = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Show WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > "+amount*(page-1)+" AND dt.RowId <= "+amount*page, conn);
                    comm.Parameters.AddWithValue("@kind", kind);
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                            conn.Open();
                        SqlDataReader sdr = comm.ExecuteReader();
                        while (sdr.Read())
                        {
                            string nstr="";
                            // Carries the referrer's page value into each generated article link,
                            // so the article can point back to the same list page.
                            if(context.Request.UrlReferrer!=null)
                            {
                                Match pm=Regex.Match(context.Request.UrlReferrer.ToString(),@"(\?|&)page=([^&]*)");
                                // The value is URL-decoded and then re-encoded, so it ends up
                                // encoded exactly once.
                                if(pm.Success)
                                    nstr=HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode("&page=" + HttpUtility.UrlEncode(HttpUtility.UrlDecode(pm.Groups[2].Value))));
                            }
                            // Rows with a stored Url keep it unchanged and do not get the page
                            // suffix.
                            string Url = sdr["Url"].ToString();
                            if (string.IsNullOrEmpty(Url))
                            {
                                Url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) 
                                    + "/Show/" + (string.IsNullOrEmpty(sdr["Team"].ToString()) ? urlPath : sdr["Team"].ToString())
                                    + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString()+nstr;
                            }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=" + Url
                                + " title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Subject"].ToString())) + "\" target=\"" + targetAttr + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sdr["Title"].ToString())) + "</a><br>');");
                        }
                        // v is the base URL for the pager links; it comes from the referrer, so
                        // with no referrer this throws and the catch logs it.
                        string v = context.Request.UrlReferrer.ToString();
                        // Makes sure v contains page= for the Regex.Replace calls below: a
                        // referrer without a query gets ?page=, and one with a query but no page
                        // gets &page=; for example list.aspx?kind=01 becomes
                        // list.aspx?kind=01&page=.
                        if (qs != null)
                        {
                            if (qs.Count == 0)
                                v +="?page=";
                            else if (qs["page"] == null)
                                v += "&page=";
                        }

                        
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        //上一页
                        if (page <= 1)
                        {
                            // On the first page, the two backward glyphs are written in grey
                            // without links.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // The first link rewrites the page value to 1 and the second to
                            // page-1; on page 3 they point to page=1 and page=2.
                            context.Response.Write("document.write('<A HREF=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Regex.Replace(v, "page=([^&]*)", "page=1")))
                                + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Regex.Replace(v, "page=([^&]*)", "page=" + (page - 1))))
                                + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        // Status text showing the record count, the current page and the page
                        // count.
                        context.Response.Write("document.write('" + recordCount + "条 第" + page + "页/共" + pageCount + "页');");
                        context.Response.Write("document.write(' ');");
                        //下一页
                        if (page >= pageCount)
                        {
                            // On the last page, or when there are no pages, the two forward glyphs
                            // are written in grey without links.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {

                            // The two forward links rewrite the page value to page+1 and to
                            // pageCount.
                            context.Response.Write("document.write('<A HREF=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Regex.Replace(v, "page=([^&]*)", "page=" + (page + 1))))
                                + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Regex.Replace(v, "page=([^&]*)", "page=" + pageCount)))
                                + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception err)
                    {
                        // Errors are logged with quotes doubled and then cleared, so the including
                        // page gets whatever script was already written.
                        Lib.MyLog("系统日志", 2, "Base.ListJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        comm.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            else
            {
                // With no kind from either source, the response is empty and the including page
                // shows nothing.
                context.Response.Write("");
            }
}
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
