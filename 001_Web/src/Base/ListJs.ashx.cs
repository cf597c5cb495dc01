/*
 * Produces JavaScript made of document.write calls that render Web_Base rows with Censor = 1 whose
 * Kind starts with the requested code. ProcessRequest reads kind and page from the query string
 * and from the referring page's query, then branches. With page 0 it writes one <ul> of the newest
 * rows and returns. With any other page it writes the kind's name, one page of rows cut from a
 * ROW_NUMBER window, and paging links built from the referrer URL with its page value replaced.
 * Every database value put into markup passes through Attr.
 */
namespace Web.Base
{
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;

    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// kind is a code prefix, and page picks the mode, with 0 meaning the plain list. amount is
        /// rows per list or page, and length is how many Subject characters form the link text.
        /// Query values overwrite these defaults.
        /// </summary>
        public string kind = "";
        public int page;
        public int amount = 30;
        public int length = 19;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            NameValueCollection @params = null;
            if (context.Request.UrlReferrer != null)
            {
                @params = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                this.kind = context.Request.QueryString["kind"];
            }
            else if (@params != null && @params["kind"] != null)
            {
                this.kind = @params["kind"];
            }
            // When neither the query nor the referrer supplies a kind, the handler writes nothing.
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    // Convert.ToInt32 throws on a non-numeric value, and this runs before the try
                    // block, so such a failure is not logged by the catch below.
                    this.page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // This is assigned after the query-string page, so the referrer's page wins. For
                // example, ?page=1 on the script with a referrer holding page=3 gives page 3.
                if (@params != null && @params["page"] != null)
                {
                    this.page = int.Parse(@params["page"]);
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

                // page stays 0 unless a page value was supplied, so a script tag without paging
                // gets the simple list.
                if (this.page == 0)
                {
                    StringBuilder res = new StringBuilder("<ul>");
                    StringBuilder url = new StringBuilder();
                    // GetTable takes the table, the column list and a WHERE clause with ORDER BY
                    // appended. Doubling single quotes keeps kind inside its literal, and LIKE
                    // kind% matches kind and every longer code starting with it. Title is Subject
                    // cut to length characters; the full Subject becomes the tooltip.
                    DataTable list = Lib.GetTable("Web_Base", "TOP " + this.amount + " Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                    for (int i = 0; i < list.Rows.Count; i++)
                    {
                        // The builder is reused across rows, so it is cleared before each link is
                        // built.
                        url.Clear();
                        //如果记录链接为空，则使用相对地址
                        if (!string.IsNullOrEmpty(list.Rows[i]["Url"].ToString()))
                        {
                            url.Append(list.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            // Without a stored Url, the link goes under the application's virtual
                            // path, which is dropped at the site root so the URL does not start
                            // with //. A non-empty Team replaces the page name. For example, under
                            // /site with empty Team: /site/base/view.aspx?kind=01&id=7.
                            url.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/" + (string.IsNullOrEmpty(list.Rows[i]["Team"].ToString()) ? this.url : list.Rows[i]["Team"].ToString()) + "?kind=" + list.Rows[i]["kind"].ToString() + "&id=" + list.Rows[i]["Id"].ToString());
                        }
                        res.Append("<li><a href=\"" + Attr(url.ToString()) + "\" title=\"" + Attr(list.Rows[i]["Subject"].ToString()) + "\" target=\"" + Attr(this.target) + "\">" + Attr(list.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    res.Append("</ul>");
                    // The markup uses double quotes so it does not end the single-quoted
                    // document.write argument.
                    context.Response.Write("document.write('" + res + "');");
                    return;
                }

                //标题
                context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + Lib.GetField("Web_BaseKind", "Name", "Censor = 1 AND Code = '" + this.kind.Replace("'", "''") + "'") + "</div>');");

                // This is the total for the paging text. For example, 65 rows with amount 30 give
                // pagecount ceil(2.17) = 3.
                int count = Convert.ToInt32(Lib.GetField("Web_Base", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%'"));
                int pagecount = Convert.ToInt32(Math.Ceiling((double)count / (double)this.amount));//向上取整
                // A page past the end falls back to 1. With no matching rows pagecount is 0, so
                // any positive page becomes 1.
                if (this.page > pagecount)
                {
                    this.page = 1;
                }

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // ROW_NUMBER uses the plain list's order, and the outer filter keeps
                // amount*(page-1) < RowId <= amount*page. Page 2 with amount 30 selects rows 31 to
                // 60.
                SqlCommand cmd = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url FROM Web_Base WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + this.amount * (this.page - 1) + " AND dt.RowId <= " + this.amount * this.page, conn);
                cmd.Parameters.AddWithValue("@kind", this.kind);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        string view = "";
                        if (context.Request.UrlReferrer != null)
                        {
                            //从列表页的URL提取现有分页信息，有则原样用在生成的列表标题的URL上，否则不加分页参数
                            view = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&");
                        }
                        string url = rd["Url"].ToString();
                        if (string.IsNullOrEmpty(url))
                        {
                            url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/" + (string.IsNullOrEmpty(rd["Team"].ToString()) ? this.url : rd["Team"].ToString()) + "?kind=" + rd["kind"].ToString() + "&id=" + rd["Id"].ToString() + view;
                        }
                        context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + Attr(url) + "\" title=\"" + Attr(rd["Subject"].ToString()) + "\" target=\"" + Attr(this.target) + "\">" + Attr(rd["Title"].ToString()) + "</a><br>');");
                    }

                    // formaction starts as the full referrer URL and is made to end in an empty
                    // page= when it lacks one, so each Regex.Replace below has a page argument to
                    // fill.
                    string formaction = context.Request.UrlReferrer.ToString();
                    if (@params != null)
                    {
                        // For example, list.aspx becomes list.aspx?page= and list.aspx?kind=01
                        // becomes list.aspx?kind=01&page=, which the replacements then turn into
                        // page=2 and so on.
                        if (@params.Count == 0)
                        {//如果没有参数
                            formaction += "?page=";
                        }
                        else if (@params["page"] == null)
                        {
                            formaction += "&page=";
                        }
                    }
                    //分页
                    context.Response.Write("document.write('<hr/><div align=center>');");
                    // On the first page, the first and previous glyphs are written gray without
                    // links. Otherwise they link to page 1 and page-1.
                    if (this.page <= 1)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + Attr(Regex.Replace(formaction, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + Attr(Regex.Replace(formaction, "page=([^&]*)", "page=" + (this.page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                    }
                    context.Response.Write("document.write('" + count + "条 第" + this.page + "页/共" + pagecount + "页');");
                    context.Response.Write("document.write(' ');");
                    // Next and last are gray at or past pagecount. Otherwise they link to page+1
                    // and pagecount.
                    if (this.page >= pagecount)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + Attr(Regex.Replace(formaction, "page=([^&]*)", "page=" + (this.page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + Attr(Regex.Replace(formaction, "page=([^&]*)", "page=" + pagecount)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                    }
                    context.Response.Write("document.write('</div>');");
                }
                catch (Exception er)
                {
                    // After logging, the handler returns normally, so the client keeps whatever
                    // script was written before the failure.
                    Lib.MyLog("系统日志", 2, "Base.ListJs：" + er.Message.Replace("'", "''"), "", er.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();//清除异常
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a handler per request, so the public fields start
        /// from their defaults each time.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// Attribute-encodes first, then escapes for a JavaScript string, because each value lands
        /// in HTML inside the single-quoted document.write argument.
        /// </summary>
        private static string Attr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
