/*
 * Emits JavaScript that writes a list of approved Web_Info records under a kind prefix, in one of
 * two modes. With page 0 it writes a plain ul of the first amount records. With a page number it
 * writes the category name, that page's records and a pager whose links reuse the including page's
 * URL with a changed page value. kind and page are read both from this request and from the
 * referrer's query, so an including page can drive the list through its own URL. Errors in paged
 * mode are logged and swallowed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Web.Info
{
    //信息列表
    public class ListJs : IHttpHandler
    {
        public string kind = "";//表示类型
        /// <summary>
        /// 0 selects the plain list; 1 and above select paged mode.
        /// </summary>
        public int page;//表示页码
        /// <summary>
        /// Rows per page in paged mode, and the row cap for the plain list.
        /// </summary>
        public int amount = 30;//表示每页数量
        public int length = 19;//表示标题字符长度
        public string url = "view.aspx";//表示跳转链接
        public string target = "_blank";//表示打开方式
        public void ProcessRequest(HttpContext context)
        {
           
            // Starts empty so that qs can be read below even when there is no referrer.
            System.Collections.Specialized.NameValueCollection qs = new System.Collections.Specialized.NameValueCollection();
            if (context.Request.UrlReferrer != null)
            {
                qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (qs["kind"] != null)
            {
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // Checked after this request's value and overrides it, so a pager link on the
                // including page changes which page is shown.
                if (qs["page"] != null)
                {
                    page = int.Parse(qs["page"]);
                }
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                if (page == 0)//表示首页
                {
                    StringBuilder MyBuilder = new StringBuilder("<ul>");
                    StringBuilder MyURL = new StringBuilder();
                    // Example: amount 30 and length 19 give the first 30 rows with titles cut to
                    // 19 characters; rows need a Subject and Censor = 1.
                    DataTable MyRows = Lib.GetTable("Web_Info", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                    for (int i = 0; i < MyRows.Rows.Count; i++)
                    {
                        // The builder is reused for every row, so it is cleared before each link
                        // is built.
                        MyURL.Clear();
                        if (!string.IsNullOrEmpty(MyRows.Rows[i]["Url"].ToString()))
                        {
                            MyURL.Append(MyRows.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            // Team names the detail page under /info/; without a Team value, the
                            // url option is used.
                            MyURL.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/info/" + (string.IsNullOrEmpty(MyRows.Rows[i]["Team"].ToString()) ? EncodeAttribute(url) : MyRows.Rows[i]["Team"].ToString()) + "?kind=" + MyRows.Rows[i]["kind"].ToString() + "&id=" + MyRows.Rows[i]["Id"].ToString());
                        }
                        // The subject, target and shortened title are each attribute-encoded and
                        // then JavaScript-escaped for the single-quoted literal.
                        MyBuilder.Append("<li><a href=\"" + MyURL + "\" title=\"" + EncodeAttribute(MyRows.Rows[i]["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(MyRows.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    MyBuilder.Append("</ul>");
                    context.Response.Write("document.write('" + MyBuilder + "');");
                }
                else//表示分页翻页功能大厅列表标签使用
                {
                    // The heading is the name of the category whose code matches kind exactly, not
                    // as a prefix.
                    string MyTitle = Lib.GetField("Web_InfoKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + MyTitle + "</div>');");
                    // Total counts every approved record under the prefix. Unlike the plain list,
                    // this mode counts and lists rows without a Subject as well.
                    int Total = Convert.ToInt32(Lib.GetField("Web_Info", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // Example: Total 65 and amount 30 give Pages 3, and page 4 is then reset to 1.
                    // Total 0 gives Pages 0, so any page resets to 1.
                    int Pages = Convert.ToInt32(Math.Ceiling(Total * 1.0 / amount));
                    if (page > Pages) { page = 1; }
                    SqlConnection MyConn = new SqlConnection(Lib.ConnWeb);
                    // ROW_NUMBER follows the same order as the plain list; page 2 with amount 30
                    // keeps RowId 31 to 60.
                    SqlCommand MyComm = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Info WHERE Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%') AS dt WHERE dt.RowId > " + (amount * (page - 1)) + " AND dt.RowId <= " + (amount * page), MyConn);
                    try
                    {
                        if (MyConn.State != ConnectionState.Open) { MyConn.Open(); }
                        SqlDataReader MyData = MyComm.ExecuteReader();
                        while (MyData.Read())
                        {
                            string ms = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // Copies the including page's page parameter onto each detail
                                // link. Referrer ...?kind=0006&page=2 yields &page=2, and a
                                // leading ? becomes & because the link already has a query.
                                ms = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), "(\\?|&)page=([^&]*)").Value, "^\\?", "&");
                            }
                            string MyURL = MyData["Url"].ToString();
                            // ms is appended only to links built here; a stored Url is used as it
                            // stands.
                            if (string.IsNullOrEmpty(MyURL)) { MyURL = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(MyData["Team"].ToString()) ? url : MyData["Team"].ToString()) + "?kind=" + MyData["kind"].ToString() + "&id=" + MyData["Id"].ToString() + ms; }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(MyURL) + "\" title=\"" + EncodeAttribute(MyData["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(MyData["Title"].ToString()) + "</a><br>');");
                        }
                        // Pager links reuse the including page's full URL, with page= added when
                        // it is absent so the regex below has a value to replace. Example:
                        // /Info/List.aspx?kind=0006 becomes /Info/List.aspx?kind=0006&page=, and
                        // each link then fills in a number.
                        string root = context.Request.UrlReferrer.ToString();
                        if (qs != null)
                        {
                            if (qs.Count == 0)
                            {
                                root += "?page=";
                            }
                            else if (qs["page"] == null)
                            {
                                root += "&page=";
                            }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        // On the first page the first and previous markers are grey text without
                        // links; otherwise they link to page 1 and to page - 1.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(root, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(root, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        // Status line with total, current page and page count, e.g. 65条 第2页/共3页.
                        context.Response.Write("document.write('" + Total + "条 第" + page + "页/共" + Pages + "页');");
                        context.Response.Write("document.write(' ');");
                        // page >= Pages also covers Pages 0 when there are no records, so the next
                        // and last markers then stay unlinked.
                        if (page >= Pages)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(root, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(root, "page=([^&]*)", "page=" + Pages)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception ex)
                    {
                        Lib.MyLog("系统日志", 2, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        MyComm.Dispose();
                        MyConn.Close();
                        MyConn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Attribute-encodes first, then escapes the result for a JavaScript string, since every
        /// use sits inside a single-quoted document.write literal.
        /// </summary>
        private static string EncodeAttribute(string value)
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
