/*
 * Writes links to the sub-categories of a category as JavaScript, one document.write call per row.
 * ProcessRequest takes the category from its query string or from the referring page. It reads
 * Web_NewsKind rows that share the category's first four characters, marks the current category in
 * red, and lays the links out horizontally or vertically.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class KindJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 10;
        public int length = 6;
        public string target = "_self";
        /// <summary>
        /// Only the exact value horizontal gives inline links separated by &amp;nbsp;; any other
        /// value stacks them with &lt;br/&gt;.
        /// </summary>
        public string direction = "horizontal";

        /// <summary>
        /// 基础类：横向/纵向二级栏目JS
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            //kind获取
            if (context.Request.QueryString["kind"] != null)
            { kind = context.Request.QueryString["kind"]; }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = query["kind"];
            }
            //内容
            if (!string.IsNullOrEmpty(kind))
            {
                //行数
                if (context.Request.QueryString["amount"] != null)
                { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                //截取长度
                if (context.Request.QueryString["length"] != null)
                { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                //标题打开方式
                if (context.Request.QueryString["target"] != null)
                { target = context.Request.QueryString["target"].ToString(); }
                //横向/纵向
                if (context.Request.QueryString["direction"] != null)
                { direction = context.Request.QueryString["direction"].ToString(); }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand sqlComm = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_NewsKind WHERE Censor = 1 AND Code LIKE @code + '%'" +
                    " AND Code <> @code Order By OrderNo,Code", sqlConn);
                // Only the first four characters of kind are used, so Substring needs kind to be
                // at least that long. kind=00010002 gives @code 0001, and the query returns every
                // code starting with 0001 except 0001 itself, including 00010002.
                sqlComm.Parameters.AddWithValue("@code", kind.Substring(0, 4));
                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    // Rows without Url go to /News/view.aspx, and ?kind= with the row's code is
                    // appended to either the stored Url or that default. The row whose Code equals
                    // the full kind is wrapped in a red span. Single quotes in titles become
                    // double quotes so they do not close the document.write literal.
                    while (sqlReader.Read())
                    {
                        //连接地址
                        string urlMy = (string.IsNullOrEmpty(sqlReader["Url"].ToString()) ?
                            (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/view.aspx" : sqlReader["Url"].ToString()) + "?kind=" + sqlReader["code"].ToString();
                        //标题
                        string title = sqlReader["code"].ToString() == kind ? "<span style=\"color:red\">" + sqlReader["Title"].ToString().Replace("'", "\"") + "</span>" :
                            sqlReader["Title"].ToString().Replace("'", "\"");
                        //横向显示
                        if (direction == "horizontal")
                        {
                            // The row's own Target overrides the target option when set. Name goes
                            // into the title attribute with only its single quotes replaced.
                            context.Response.Write("document.write('<a href=\"" + JsAttribute(urlMy) + "\" target=\"" + JsAttribute(string.IsNullOrEmpty(sqlReader["Target"].ToString()) ? target : sqlReader["Target"].ToString()) + "\" title = " +
                                sqlReader["Name"].ToString().Replace("'", "\"") + ">" + title + "</a>&nbsp;');");
                        }
                        //纵向显示
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + JsAttribute(urlMy) + "\" target=\"" + JsAttribute(string.IsNullOrEmpty(sqlReader["Target"].ToString()) ? target : sqlReader["Target"].ToString()) + "\" title = " +
                                sqlReader["Name"].ToString().Replace("'", "\"") + ">" + title + "</a><br/>');");
                        }
                    }
                }
                catch (Exception error)
                {
                    // Links written before a failure stay in the response. The error is logged
                    // with single quotes doubled and then cleared.
                    Lib.MyLog("系统日志", 2, "News.KindJs：" + error.Message.Replace("'", "''"), "", error.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                { sqlComm.Dispose(); sqlConn.Close(); sqlConn.Dispose(); }
            }
        }

        public bool IsReusable
        { get { return false; } }

        private static string JsAttribute(string value)
        {
            // HTML attribute encoding runs first, then JavaScript string encoding, since the value
            // sits in a double-quoted attribute inside a single-quoted document.write string.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
