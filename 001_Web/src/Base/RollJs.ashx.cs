/*
 * Writes a scrolling marquee of links to the newest Web_Base rows with Censor = 1 whose Kind
 * starts with kind, as document.write calls. kind comes from the query string or else from the
 * referring page's query. amount and target come only from the query string. All markup is
 * collected in one string and written after every row is read.
 */
namespace Web.Base
{
    using System;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Web;

    public class RollJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 20;
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                this.kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection @params = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // A referrer query without kind gives null, which the check below treats like an
                // empty kind, so nothing is written.
                this.kind = @params["kind"];
            }
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // amount is an int, so TOP receives a number, and kind goes in as a parameter.
                // LIKE @kind + '%' matches kind and every longer code starting with it.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + this.amount + " Kind,Id,Subject,Url FROM Web_Base WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", conn);
                cmd.Parameters.AddWithValue("@kind", this.kind);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader rd = cmd.ExecuteReader();
                    string res = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (rd.Read())
                    {
                        string url = rd["Url"].ToString();
                        if (string.IsNullOrEmpty(url))
                        {
                            // Rows without a stored Url link to Base/View.aspx under the
                            // application's virtual path, which is dropped at the site root.
                            url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/View.aspx?kind=" + rd["kind"].ToString() + "&id=" + rd["Id"].ToString();
                        }
                        // The subject is element text here, so it is HTML-encoded rather than
                        // attribute-encoded before the script-string escaping.
                        res += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + Attr(url) + "\" target=\"" + Attr(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(rd["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    // Because output is written only here, an exception while reading rows leaves
                    // the response empty.
                    context.Response.Write(res + "document.write('</marquee>');");
                }
                catch (Exception er)
                {
                    Lib.MyLog("系统日志", 2, "Base.RollJs：" + er.Message.Replace("'", "''"), "", er.Source.Replace("'", "''"), "System");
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

        public bool IsReusable
        {
            get { return false; }
        }

        private static string Attr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
