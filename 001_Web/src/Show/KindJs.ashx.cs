/*
 * Emits JavaScript that writes links to the sub-kinds sharing the current kind's four-character
 * parent code, with the current kind highlighted. The kind comes from the query string or from the
 * referring page's query. Each Web_ShowKind row is written by its own document.write call,
 * separated by &nbsp; or a line break depending on direction. Errors are logged and cleared, and
 * the connection is closed in finally.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;

namespace Web.Show
{
    /// <summary>
    /// KindJs 的摘要说明
    /// </summary>
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// Settings start from these defaults on every request because IsReusable is false. Any
        /// direction other than horizontal stacks the links vertically.
        /// </summary>
        public string kind = "";
        public int amount = 10;
        public int length = 6;
        public string target = "_self";
        public string direction = "horizontal";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null) 
            {
                NameValueCollection qs = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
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
                // The first four characters of kind serve as the parent code. Every approved code
                // that starts with them is listed except the parent itself, ordered by OrderNo and
                // then Code: kind ABCD01 lists ABCD01, ABCD02 and so on. kind must be at least
                // four characters long; a shorter one makes Substring throw, and this line runs
                // before the try block.
                string strCommand = "SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_ShowKind WHERE Censor = 1 AND Code LIKE '" + kind.Substring(0,4).Replace("'", "''") + "%' AND Code <> '" + kind.Substring(0, 4).Replace("'", "''") + "' Order By OrderNo,Code";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strCommand, conn);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // A stored Url replaces the default view page, and ?kind= plus the row's
                        // code is appended in both cases.
                        string url = (string.IsNullOrEmpty(dr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/view.aspx" : dr["Url"].ToString()) + "?kind=" + dr["code"].ToString();
                        // The row matching the current kind is wrapped in a red span, and single
                        // quotes in its title become double quotes.
                        string stitle = dr["code"].ToString() == kind ? "<span style=\"color:red\">" + dr["Title"].ToString().Replace("'", "\"") + "</span>" : dr["Title"].ToString().Replace("'", "\"");
                        if (direction == "horizontal")
                        {
                            // A row's own Target overrides the target option. The whole anchor
                            // passes through JavaScriptStringEncode so it stays inside the
                            // single-quoted string.
                            context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode("<a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title = \"" + HttpUtility.HtmlAttributeEncode(dr["Name"].ToString()) + "\">" + stitle + "</a>&nbsp;") + "');");
                        }
                        else 
                        {
                            context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode("<a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title = \"" + HttpUtility.HtmlAttributeEncode(dr["Name"].ToString()) + "\">" + stitle + "</a><br/>") + "');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Show.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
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
            get
            {
                return false;
            }
        }
    }
}
