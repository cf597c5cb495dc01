/*
 * Serves JavaScript that writes links to the approved sub-kinds of a kind, read from
 * Web_ArchiveKind. The kind comes from the handler's query string or the referrer's query, and the
 * layout options come from the query string. Each row becomes one anchor followed by a space for
 * horizontal layout or a line break otherwise. The option fields are set per request, matching
 * IsReusable returning false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Specialized;

namespace Web.Archive
{
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// 栏目号
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 记录数
        /// </summary>
        public int amount = 10;
        /// <summary>
        /// 标题长度
        /// </summary>
        public int length = 6;
        /// <summary>
        /// 目标窗口
        /// </summary>
        public string target = "_self";
        /// <summary>
        /// 方向
        /// </summary>
        public string direction = "horizontal";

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
            if (context.Request.QueryString["length"] != null)
            {
                length = Convert.ToInt32(context.Request.QueryString["length"]);
            }
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }
            if (context.Request.QueryString["direction"] != null)
            {
                direction = context.Request.QueryString["direction"].ToString();
            }

            SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
            // Code LIKE kind% combined with Code <> kind returns every descendant code but not the
            // kind itself, ordered by OrderNo and then Code. For example, kind ab returns abc and
            // abcd but not ab.
            SqlCommand sqlCom = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_ArchiveKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", sqlCon);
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
                    // Uses the row's own Url when present, else /Archive/view.aspx under the
                    // application path, and appends kind=<code> in both cases.
                    string strUrl = (string.IsNullOrEmpty(sqlDr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/view.aspx" : sqlDr["Url"].ToString()) + "?kind=" + sqlDr["code"].ToString();
                    // Single quotes in the title become double quotes so they don't close the
                    // single-quoted document.write string.
                    string strTitle = sqlDr["code"].ToString() == kind ? "<span style=\"color:red\">" + sqlDr["Title"].ToString().Replace("'", "\"") + "</span>" : sqlDr["Title"].ToString().Replace("'", "\"");
                    // Any direction value other than exactly horizontal gives the line-break
                    // layout.
                    if (direction == "horizontal")
                    {
                        // A row's own Target overrides the target parameter when it is not empty.
                        context.Response.Write("document.write('<a href=\"" + ToScriptHtml(strUrl) + "\" target=\"" + ToScriptHtml(string.IsNullOrEmpty(sqlDr["Target"].ToString()) ? target : sqlDr["Target"].ToString()) + "\" title = " + sqlDr["Name"].ToString().Replace("'", "\"") + ">" + strTitle + "</a>&nbsp;');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<a href=\"" + ToScriptHtml(strUrl) + "\" target=\"" + ToScriptHtml(string.IsNullOrEmpty(sqlDr["Target"].ToString()) ? target : sqlDr["Target"].ToString()) + "\" title = " + sqlDr["Name"].ToString().Replace("'", "\"") + ">" + strTitle + "</a><br/>');");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with single quotes doubled and then swallowed, so any
                // links already written stay in the response.
                Lib.MyLog("系统日志", 2, "Archive.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                // Disposes the command and closes the connection on both success and failure.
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

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
