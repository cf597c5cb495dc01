/*
 * Returns JavaScript that lists Web_Serve titles for a Kind prefix in one of two modes, chosen by
 * page. When page is 0, one Lib.GetTable call returns the first amount rows as a ul. Otherwise the
 * code writes the kind's name and counts the matching rows. It then reads one page through
 * ROW_NUMBER and writes links plus a pager. Both kind and page can come from the referring page's
 * query, so a page that embeds this script paginates by its own page parameter, and the pager
 * links rebuild the referrer URL.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.SessionState;  
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Serve
{
    public class ListJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 30;
        /// <summary>
        /// page defaults to 0, which selects the plain list mode.
        /// </summary>
        public int page;
        public int length = 19;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            // The referrer's query is parsed once and reused for kind, page and the pager; it
            // stays null when there is no referrer.
            NameValueCollection qscoll = null;
            if (context.Request.UrlReferrer != null)
            {
                qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (qscoll != null && qscoll["kind"] != null)
            {
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                    this.page = Convert.ToInt32(context.Request.QueryString["page"]);
                // The referrer's page is applied after the query's, so it wins when both are
                // present; a non-numeric value makes int.Parse throw here, outside any try.
                if (qscoll != null && qscoll["page"] != null)
                    this.page = int.Parse(qscoll["page"]);

                if (context.Request.QueryString["amount"] != null)
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);

                if (context.Request.QueryString["length"] != null)
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);

                if (context.Request.QueryString["url"] != null)
                    this.url = context.Request.QueryString["url"].ToString();
                if (context.Request.QueryString["target"] != null)
                    this.target = context.Request.QueryString["target"].ToString();

                if (page == 0)
                {
                    StringBuilder sbHtml = new StringBuilder("<ul>");
                    StringBuilder sbUrl = new StringBuilder();
                    // Only rows with a Subject appear, up to amount, with titles cut to length
                    // characters by LEFT.
                    DataTable dtRes = Lib.GetTable(
                        "Web_Serve",
                        "TOP " + this.amount + " Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url",
                        "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc"
                        );

                    for (int i = 0; i < dtRes.Rows.Count; i++)
                    {
                        sbUrl.Clear();
                        // Uses the stored Url or builds a lowercase /serve/ link from Team or the
                        // url field, then kind and id.
                        if (!string.IsNullOrEmpty(dtRes.Rows[i]["Url"].ToString()))
                        {
                            sbUrl.Append(dtRes.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            sbUrl.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/serve/" + (string.IsNullOrEmpty(dtRes.Rows[i]["Team"].ToString()) ? url : dtRes.Rows[i]["Team"].ToString()) + "?kind=" + dtRes.Rows[i]["kind"].ToString() + "&id=" + dtRes.Rows[i]["Id"].ToString());
                        }
                        // The visible title is encoded with JsAttr too, because it sits inside the
                        // single-quoted document.write string.
                        sbHtml.Append("<li><a href=\"" + JsAttr(sbUrl.ToString()) + "\" title=\"" + JsAttr(dtRes.Rows[i]["Subject"].ToString()) + "\" target=\"" + JsAttr(target) + "\">" + JsAttr(dtRes.Rows[i]["Title"].ToString()) + "</a></li>");
                    }

                    sbHtml.Append("</ul>");
                    context.Response.Write("document.write('" + sbHtml + "');");
                }
                else
                {
                    // The heading matches the kind's Code exactly, whereas the rows below use a
                    // prefix match.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + Lib.GetField("Web_ServeKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'") + "</div>');");
                    int total = Convert.ToInt32(Lib.GetField("Web_Serve", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // pagecount = ceil(total / amount): 45 rows with amount 30 give 2 pages. With
                    // no rows, pagecount is 0, so any positive page is reset to 1 below.
                    int pagecount = Convert.ToInt32(Math.Ceiling(total * 1.0 / this.amount));
                    // A page beyond the last falls back to 1, not to the last page.
                    if (page > pagecount)
                    {
                        page = 1;
                    }

                    SqlConnection connWeb = new SqlConnection(Lib.ConnWeb);
                    // Numbers rows in the same order as list mode and keeps those in
                    // (amount*(page-1), amount*page]; page 2 with amount 30 gives rows 31 to 60.
                    SqlCommand cmdWeb = new SqlCommand(
                        "SELECT * FROM (" +
                        "SELECT ROW_NUMBER() OVER (Order By OrderNo,SendTime Desc) AS RowId, Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url FROM Web_Serve " +
                        "WHERE Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'" +
                        ") AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page,
                        connWeb
                        );

                    try
                    {
                        if (connWeb.State != ConnectionState.Open)
                        {
                            connWeb.Open();
                        }

                        SqlDataReader sdrRes = cmdWeb.ExecuteReader();
                        while (sdrRes.Read())
                        {
                            string strQuery = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // Takes "?page=x" or "&page=x" from the referrer URL and turns a
                                // leading "?" into "&". For example, "&page=3" is appended after
                                // &id=, carrying the referrer's page into each detail link.
                                strQuery = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&");
                            }
                            string strUrl = sdrRes["Url"].ToString();
                            if (string.IsNullOrEmpty(strUrl))
                            {
                                // Stored Url as is, otherwise the built link with the referrer's
                                // page appended.
                                strUrl = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Serve/" + (string.IsNullOrEmpty(sdrRes["Team"].ToString()) ? url : sdrRes["Team"].ToString()) + "?kind=" + sdrRes["kind"].ToString() + "&id=" + sdrRes["Id"].ToString() + strQuery;
                            }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span>" + "<a href=\"" + JsAttr(strUrl) + "\" title=\"" + JsAttr(sdrRes["Subject"].ToString()) + "\" target=\"" + JsAttr(target) + "\">" + JsAttr(sdrRes["Title"].ToString()) + "</a><br>');");
                        }
                        //大于1页
                        string strHref = context.Request.UrlReferrer.ToString();
                        // Ensures strHref ends with a page parameter to rewrite. With no query,
                        // "?page=" is appended; with a query that lacks page, "&page=" is
                        // appended. A URL already holding page is left as is, so
                        // list.aspx?kind=0001 becomes list.aspx?kind=0001&page= before the regex
                        // replacements.
                        if (qscoll != null)
                        {
                            if (qscoll.Count == 0)
                            {
                                strHref = strHref + "?page=";
                            }
                            else if (qscoll["page"] == null)
                            {
                                strHref = strHref + "&page=";
                            }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        //首页 上页
                        if (page <= 1)
                        {
                            // On page 1 or below, these two controls are grey spans without links.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // Each link is the referrer URL with the page value replaced, by 1
                            // here and by page-1 next.
                            context.Response.Write("document.write('<A HREF=\"" + JsAttr(Regex.Replace(strHref, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + JsAttr(Regex.Replace(strHref, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        //共几条
                        context.Response.Write("document.write('" + total + "条 第" + page + "页/共" + pagecount + "页" + "');");
                        // Separates the count text from the following controls.
                        context.Response.Write("document.write(' ');");
                        //下页 末页
                        if (page >= pagecount)
                        {
                            // Reached also when there are no rows, since pagecount is then 0 and
                            // page has been reset to 1.
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');"); //下一页
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');"); //末页
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + JsAttr(Regex.Replace(strHref, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');"); //下一页
                            // The last-page link uses pagecount as its page value.
                            context.Response.Write("document.write('<A HREF=\"" + JsAttr(Regex.Replace(strHref, "page=([^&]*)", "page=" + pagecount)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');"); //末页
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged with single quotes doubled; output already written,
                        // such as the heading, stays in the response.
                        Lib.MyLog("系统日志", 2, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        cmdWeb.Dispose();
                        connWeb.Close();
                        connWeb.Dispose();
                    }
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// HTML attribute encoding first, then JavaScript string encoding, for attribute values
        /// inside single-quoted document.write calls.
        /// </summary>
        private static string JsAttr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
