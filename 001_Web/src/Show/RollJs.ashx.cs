/*
 * Emits JavaScript that writes a scrolling marquee of the newest approved Web_Show article links
 * for a kind prefix. Kind comes from the query string or, failing that, from the referring page's
 * query; amount and target can be overridden. Each row links to its stored Url or to a generated
 * view.aspx link. The document.write calls are accumulated in one string, and the marquee opening
 * and closing are written together after the loop.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
namespace Web.Show
{
    // 文章滚动条
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// Per-request state; IsReusable returns false, so these defaults hold for each request.
        /// </summary>
        public string kind = "";    //类别
        public int amount = 20;     //滚动数量
        public string target = "_blank";    //打开目标属性
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // When the referrer's query has no kind, this is null and nothing is written.
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // amount is an integer spliced into TOP, while kind is bound as a parameter and
                // matched as a prefix.
                SqlCommand comm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Show WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", conn);
                comm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    SqlDataReader sdr = comm.ExecuteReader();
                    // The inline handlers pause the marquee while the pointer is over it and
                    // resume it when the pointer leaves.
                    string s = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (sdr.Read())
                    {
                        string Url = sdr["Url"].ToString();
                        if (string.IsNullOrEmpty(Url))
                        {
                            // The generated link always targets view.aspx under the application
                            // root; a root of "/" becomes empty to avoid a double slash.
                            Url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/view.aspx?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                        }
                        // Link, target and subject are HTML-encoded and then
                        // JavaScript-string-encoded because each sits inside a single-quoted
                        // document.write.
                        s = s + "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Url)) + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sdr["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    // With no rows, this still writes an empty marquee.
                    context.Response.Write(s + "document.write('</marquee>');");
                }
                catch (Exception err)
                {
                    Lib.MyLog("系统日志", 2, "Show.RollJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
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
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
