/*
 * Emits JavaScript that document.writes a scrolling marquee of the newest approved Web_Lore
 * subjects whose Kind starts with the requested kind. The kind comes from the query string or the
 * referring page's query, while amount and target come only from the query string. All
 * document.write calls are gathered into one string and sent after the reader is exhausted, so an
 * exception during the read sends nothing.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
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
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // The referrer may carry no kind, which leaves kind null. The check below then
                // writes nothing.
                this.kind = nvc["kind"];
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
                // amount goes into TOP directly, while the kind prefix is bound as a parameter
                // with % appended.
                SqlCommand cmd = new SqlCommand(@"SELECT TOP " + this.amount + " Kind,Id,Subject,Url FROM Web_Lore WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @Kind Order By OrderNo,SendTime Desc", conn);
                cmd.Parameters.AddWithValue("@Kind", this.kind + "%");
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    string strRoll = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (dr.Read())
                    {
                        string strUrl;
                        strUrl = dr["Url"].ToString();
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            // Without a stored Url, links always go to view.aspx here. Team is not
                            // selected or consulted.
                            strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/view.aspx?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                        }
                        // Subject is HTML-encoded and then JavaScript-encoded because it sits
                        // inside a single-quoted document.write literal.
                        strRoll = strRoll + @"document.write('<span style=color:orange;font-family:webdings>4</span><a href=""" + AttributeValue(strUrl) + "\" target=\"" + AttributeValue(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + @"</a>&nbsp;');";
                    }
                    context.Response.Write(strRoll + "document.write('</marquee>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Lore.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
        /// Attribute values are HTML-encoded first and JavaScript-encoded second, for the same
        /// nested-literal reason.
        /// </summary>
        private static string AttributeValue(string value)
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
