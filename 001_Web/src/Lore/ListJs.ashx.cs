/*
 * Emits JavaScript that document.writes a list of approved Web_Lore entries whose Kind starts with
 * the requested kind. The kind and page come from this handler's query string or, failing that,
 * from the query of the referring page, so a script tag picks up the hosting page's parameters.
 * Page 0, the default, writes a plain ul of the top amount entries and returns. Any other page
 * writes a kind heading, one line per entry of that page, and a pager whose links rewrite page= in
 * the referring URL. Public fields hold the per-request settings.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// Defaults: amount is rows per list or page, length is how many Subject characters go into
        /// Title, url is the page used when a row has no Team, and target is the link target.
        /// </summary>
        public string kind = "";
        public int page;
        public int amount = 30;
        public int length = 19;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            // nvc stays null when the request has no Referer header, and later steps test for
            // that.
            NameValueCollection nvc = null;
            if (context.Request.UrlReferrer != null)
            {
                nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            // A kind in the handler's own query string wins over the referrer's kind. An empty
            // result writes nothing at all.
            if (context.Request.QueryString["kind"] != null)
            {
                this.kind = context.Request.QueryString["kind"];
            }
            else if (nvc != null && nvc["kind"] != null)
            {
                this.kind = nvc["kind"];
            }
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    this.page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // This runs after the query-string check, so a page in the referrer's query
                // overrides one given to the handler. For example, handler page=2 with referrer
                // ?page=5 gives page 5.
                if (nvc != null && nvc["page"] != null)
                {
                    this.page = int.Parse(nvc["page"]);
                }
                if (context.Request.QueryString["amount"] != null)
                {
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    this.url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }
                if (this.page == 0)
                {
                    StringBuilder sb = new StringBuilder("<ul>");
                    StringBuilder href = new StringBuilder();
                    // LIKE with a trailing % also matches sub-kinds, so kind 0008 includes
                    // 00080002. Quotes are doubled because kind is embedded in a string literal.
                    // Order is OrderNo, then newest SendTime.
                    DataTable tableList = Lib.GetTable("Web_Lore", "TOP " + this.amount + " Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                    for (int intCount = 0; intCount < tableList.Rows.Count; intCount++)
                    {
                        href.Clear();
                        // A stored Url is used as is. Otherwise the link is built under /lore/
                        // using Team, or url when Team is empty. A root virtual path becomes empty
                        // to avoid a double slash, e.g. app /site, empty Team, kind 0008, id 12
                        // gives /site/lore/view.aspx?kind=0008&id=12.
                        if (!string.IsNullOrEmpty(tableList.Rows[intCount]["Url"].ToString()))
                        {
                            href.Append(tableList.Rows[intCount]["Url"].ToString());
                        }
                        else
                        {
                            href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/lore/" + (string.IsNullOrEmpty(tableList.Rows[intCount]["Team"].ToString()) ? this.url : tableList.Rows[intCount]["Team"].ToString()) + "?kind=" + tableList.Rows[intCount]["kind"].ToString() + "&id=" + tableList.Rows[intCount]["Id"].ToString());
                        }
                        // All markup sits inside one single-quoted document.write literal, so
                        // attribute values and Title are HTML-encoded first and JavaScript-encoded
                        // second.
                        sb.Append("<li><a href=\"" + AttributeValue(href.ToString()) + "\" title=\"" + AttributeValue(tableList.Rows[intCount]["Subject"].ToString()) + "\" target=\"" + AttributeValue(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(tableList.Rows[intCount]["Title"].ToString())) + "</a></li>");
                    }
                    sb.Append("</ul>");
                    context.Response.Write("document.write('" + sb + "');");
                    return;
                }
                // The heading uses an exact Code match in Web_LoreKind, while the entries use a
                // prefix match.
                context.Response.Write(@"document.write('<div style=""text-align:center;letter-spacing:10px;"">" + Lib.GetField("Web_LoreKind", "Name", "Censor = 1 AND Code = '" + this.kind.Replace("'", "''") + "'") + @"</div>');");
                int intTotal = Convert.ToInt32(Lib.GetField("Web_Lore", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%'"));
                // Pages are rounded up, e.g. 61 entries at amount 30 give 3 pages.
                int intPages = Convert.ToInt32(Math.Ceiling((double)intTotal / (double)this.amount));
                // A page past the end falls back to 1, e.g. page 5 of 3 shows page 1.
                if (this.page > intPages)
                {
                    this.page = 1;
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // ROW_NUMBER numbers the filtered rows in display order, and the outer filter
                // keeps one page. For example, page 2 at amount 30 keeps RowId 31 to 60.
                SqlCommand cmd = new SqlCommand(@"SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url FROM Web_Lore WHERE Censor = 1 AND Kind LIKE @Kind) AS dt WHERE dt.RowId > " + (this.amount * (this.page - 1)) + " AND dt.RowId <= " + (this.amount * this.page), conn);
                cmd.Parameters.AddWithValue("@Kind", this.kind + "%");
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        string param = "";
                        if (context.Request.UrlReferrer != null)
                        {
                            // Copies the referrer's page=value into each entry link, turning a
                            // leading ? into &. A referrer ending in ?page=2 adds &page=2, so the
                            // detail page can see which list page it came from.
                            param = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), "(\\?|&)page=([^&]*)").Value, "^\\?", "&");
                        }
                        string strUrl;
                        strUrl = dr["Url"].ToString();
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? this.url : dr["Team"].ToString()) + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString() + param;
                        }
                        context.Response.Write(@"document.write('<span style=color:orange;font-family:webdings>4</span><a href=""" + AttributeValue(strUrl) + "\" title=\"" + AttributeValue(dr["Subject"].ToString()) + "\" target=\"" + AttributeValue(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Title"].ToString())) + @"</a><br>');");
                    }
                    // Pager links start from the referring URL. With no Referer header this
                    // throws, the catch logs it, and the entries already written stay without a
                    // pager.
                    string strUrl1 = context.Request.UrlReferrer.ToString();
                    // Makes sure the URL contains page= so the replacements below have something
                    // to rewrite. A referrer with no query gets ?page=, and one whose query lacks
                    // page gets &page=.
                    if (nvc != null)
                    {
                        if (nvc.Count == 0)
                        {
                            strUrl1 += "?page=";
                        }
                        else if (nvc["page"] == null)
                        {
                            strUrl1 += "&page=";
                        }
                    }
                    context.Response.Write("document.write('<hr/><div align=center>');");
                    // On page 1 the two leading controls are written grey and unlinked. On later
                    // pages they link to page 1 and to the previous page.
                    if (this.page <= 1)
                    {
                        context.Response.Write(@"document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                        context.Response.Write(@"document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + AttributeValue(System.Text.RegularExpressions.Regex.Replace(strUrl1, "page=([^&]*)", "page=1")) + @""">" + "<span style=font-family:webdings;font-size:larger>9</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + AttributeValue(System.Text.RegularExpressions.Regex.Replace(strUrl1, "page=([^&]*)", "page=" + (this.page - 1))) + @""">" + "<span style=font-family:webdings;font-size:larger>7</span></A>');");
                    }
                    context.Response.Write("document.write('" + intTotal + "条 第" + page + "页/共" + intPages + "页');");
                    context.Response.Write("document.write(' ');");
                    // On the last page, or beyond when there are no pages, the two trailing
                    // controls are grey. Otherwise they link to the next page and to the last
                    // page.
                    if (this.page >= intPages)
                    {
                        context.Response.Write(@"document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                        context.Response.Write(@"document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + AttributeValue(System.Text.RegularExpressions.Regex.Replace(strUrl1, "page=([^&]*)", "page=" + (this.page + 1))) + @""">" + "<span style=font-family:webdings;font-size:larger>8</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + AttributeValue(System.Text.RegularExpressions.Regex.Replace(strUrl1, "page=([^&]*)", "page=" + intPages)) + @""">" + "<span style=font-family:webdings;font-size:larger>:</span></A>');");
                    }
                    context.Response.Write(@"document.write('</div>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                return;
            }
        }

        /// <summary>
        /// HTML attribute encoding is applied first and JavaScript string encoding second. The
        /// script literal is decoded before the markup is parsed, so this order yields correct
        /// attribute text.
        /// </summary>
        private static string AttributeValue(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// Not reusable, so the public fields start from their defaults on every request.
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
