/*
 * Returns JavaScript that writes links to the sub-kinds in Web_ServeKind that share the first four
 * characters of a kind. They are laid out horizontally or, for any other direction value,
 * vertically. The kind comes from the query string or the referrer's query, and the entry whose
 * code equals the full kind is shown in red. Each link goes to the row's own Url or to view.aspx,
 * with ?kind= and the sub-kind code appended.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Serve
{
    public class KindJs : IHttpHandler
    {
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
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                if (context.Request.QueryString["length"] != null)
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                //打开方式
                if (context.Request.QueryString["target"] != null)
                    this.target = context.Request.QueryString["target"].ToString();
                //排列方向
                if (context.Request.QueryString["direction"] != null)
                    this.direction = context.Request.QueryString["direction"].ToString();

                SqlConnection connWeb = new SqlConnection(Lib.ConnWeb);
                // kind needs at least four characters or Substring throws before the try block.
                // With kind 00090003, the query returns codes starting 0009 except 0009 itself,
                // deeper levels included, up to amount rows ordered by OrderNo and Code.
                SqlCommand cmdWeb = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + this.length.ToString() + ") AS Title,Url,Target FROM Web_ServeKind WHERE Censor = 1 AND Code LIKE '" + kind.Substring(0, 4).Replace("'", "''") + "%' AND Code <> '" + kind.Substring(0, 4).Replace("'", "''") + "' Order By OrderNo,Code", connWeb);

                try
                {
                    if (connWeb.State != ConnectionState.Open)
                    {
                        connWeb.Open();
                    }
                    SqlDataReader sdrRes = cmdWeb.ExecuteReader();
                    while (sdrRes.Read())
                    {
                        // The row's Url, or view.aspx under the app path, always gets "?kind="
                        // plus the row's code appended.
                        string strUrl = (string.IsNullOrEmpty(sdrRes["Url"].ToString()) ? (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Serve/view.aspx" : sdrRes["Url"].ToString()) + "?kind=" + sdrRes["code"].ToString();
                        // Single quotes in the title become double quotes so they cannot end the
                        // document.write string; the exact-match row is wrapped in a red span.
                        string strHtml = (sdrRes["code"].ToString() == kind) ? "<span style=\"color:red\">" + sdrRes["Title"].ToString().Replace("'", "\"") + "</span>" : sdrRes["Title"].ToString().Replace("'", "\"");
                        // Any direction other than "horizontal" falls into the vertical branch,
                        // which separates links with <br/> instead of a non-breaking space.
                        if (direction == "horizontal")
                        {
                            // A Target stored on the row overrides the handler's target.
                            context.Response.Write("document.write('<a href=\"" + JsAttr(strUrl) + "\" target=\"" + JsAttr(string.IsNullOrEmpty(sdrRes["Target"].ToString()) ? target : sdrRes["Target"].ToString()) + "\" title = " + sdrRes["Name"].ToString().Replace("'", "\"") + ">" + strHtml + "</a>&nbsp;');");
                        }
                        else
                        { //vertical
                            context.Response.Write("document.write('<a href=\"" + JsAttr(strUrl) + "\" target=\"" + JsAttr(string.IsNullOrEmpty(sdrRes["Target"].ToString()) ? target : sdrRes["Target"].ToString()) + "\" title = " + sdrRes["Name"].ToString().Replace("'", "\"") + ">" + strHtml + "</a><br/>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Serve.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// HTML attribute encoding, then JavaScript string encoding, for values placed in
        /// attributes inside the single-quoted document.write string.
        /// </summary>
        private static string JsAttr(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
