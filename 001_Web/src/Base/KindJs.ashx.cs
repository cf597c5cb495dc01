/*
 * Returns JavaScript that writes a navigation row or column of links to the sub-categories of a
 * kind. The kind comes from the query string or the referring page. A parameterized query over
 * Web_BaseKind finds the codes that extend it. Each row is written as its own document.write with
 * a shortened title, a link built from the row's Url or view.aspx, and a target taken from the row
 * or from the request.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// 导航行样式js
    /// </summary>
    public class KindJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// 显示条数
        /// </summary>
        public int amount = 10;
        /// <summary>
        /// 行展示长度
        /// </summary>
        public int length = 6;
        /// <summary>
        /// 链接方式
        /// </summary>
        public string target = "_self";
        /// <summary>
        /// 展示方向
        /// </summary>
        public string direction = "horizontal";

        public void ProcessRequest(HttpContext context)
        {
            //判断参数(如果为空，直接设定为滚动文章显示)
            if (context.Request.QueryString["kind"] != null)//输入参数kind
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //从视图文章页调用的js
                //利用UrlReferrer获得父Url信息
                NameValueCollection nameValue = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nameValue["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)//输入参数amount
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)//输入参数length
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["target"] != null)//输入参数target
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["direction"] != null)//输入参数direction
                {
                    direction = context.Request.QueryString["direction"].ToString();
                }
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                // Code LIKE @kind + '%' combined with Code <> @kind selects the descendants of the
                // kind but not the kind itself, ordered by OrderNo and then Code. amount and
                // length are integers written into the text.
                string strSql = "SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_BaseKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code";
                SqlCommand cmd = new SqlCommand(strSql, cnn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (cnn.State != System.Data.ConnectionState.Open) cnn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The base is the row's Url, or the default view page when Url is empty.
                        // "?kind=" and the row's code are appended in either case. At the
                        // application root, code "ab01" with no Url gives
                        // "/Base/view.aspx?kind=ab01".
                        string strUrl = (string.IsNullOrEmpty(dr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/view.aspx" : dr["Url"].ToString()) + "?kind=" + dr["code"].ToString();
                        // Single quotes in titles become double quotes so they cannot end the
                        // document.write string literal.
                        string strTitle = (dr["code"].ToString() == kind ? "<span style=\"color:red\">" + dr["Title"].ToString().Replace("'", "\"") + "</span>" : dr["Title"].ToString().Replace("'", "\""));
                        if (direction == "horizontal")
                        {
                            // A row's own Target takes priority over the request-level target, and
                            // the chosen value is encoded for the attribute.
                            context.Response.Write("document.write('<a href=" + strUrl + " target=\"" + AttributeValue(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title = " + dr["Name"].ToString().Replace("'", "\"") + ">" + strTitle + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=" + strUrl + " target=\"" + AttributeValue(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title = " + dr["Name"].ToString().Replace("'", "\"") + ">" + strTitle + "</a><br/>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged with quotes doubled and then cleared, so the links
                    // already written stay on the page.
                    Lib.MyLog("系统日志", 2, "News.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released whether or not reading succeeded.
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
                }
            }
        }

        private static string AttributeValue(string value)
        {
            // Encodes the value for an HTML attribute first and for a JavaScript string second,
            // because the JS literal is unescaped before the HTML is parsed.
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
