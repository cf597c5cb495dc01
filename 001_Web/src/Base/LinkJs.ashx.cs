/*
 * Returns JavaScript that writes a block of image or text links for the censored articles of a
 * kind, starting a new line after a set number of items. The kind comes from the query string or
 * the referring page. Query values override the row count, items per line, image size and target.
 * A parameterized query reads the rows, and each row is written as a separate document.write, so
 * earlier items stay on the page if a later one fails.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// 可设置行数图文链接Js
    /// </summary>
    public class LinkJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// Upper bound on the number of rows, used as TOP n.
        /// </summary>
        public int amount = 20;
        /// <summary>
        /// Here this is the number of items per line, not a title length: a &lt;br&gt; follows
        /// every length-th item.
        /// </summary>
        public int length = 10;
        /// <summary>
        /// Image height passed to img.ashx.
        /// </summary>
        public int height = 31;
        /// <summary>
        /// Not initialized, so it stays 0 and is sent as width=0 unless a width query value is
        /// given.
        /// </summary>
        public int width;
        /// <summary>
        /// 链接方式
        /// </summary>
        public string target = "_blank";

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
                if (context.Request.QueryString["width"] != null)//输入参数width
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)//输入参数height
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["target"] != null)//输入参数target
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                // Only rows with a Subject are read, ordered by OrderNo and then Id.
                string strSql = "SELECT TOP " + amount + " Kind,Id,Subject,Url,File0Name FROM Web_Base WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id";
                SqlCommand cmd = new SqlCommand(strSql, cnn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (cnn.State != System.Data.ConnectionState.Open) cnn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    int n = 0;
                    while (dr.Read())
                    {
                        // Text entries start with a glyph in the webdings font, followed by the
                        // Subject, HTML-encoded and then JavaScript-escaped.
                        string strTitle = "<span style=color:orange;font-family:webdings>4</span>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString()));
                        string strUrl = dr["Url"].ToString();
                        // When slot 0 has a file name, the text is replaced entirely by that
                        // slot's img.ashx image, with the Subject as its tooltip. The stored type
                        // is not checked.
                        if (!string.IsNullOrEmpty(dr["File0Name"].ToString()))
                        {
                            strTitle = "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/img.ashx?id=" + dr["id"].ToString() + "&fid=0&width=" + width + "&height=" + height + "\" title=\"" + AttributeValue(dr["Subject"].ToString()) + "\">";
                        }
                        // A row without a Url is written as plain content with no link.
                        if (string.IsNullOrEmpty(strUrl))
                        {
                            context.Response.Write("document.write('" + strTitle + "');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + AttributeValue(strUrl) + "\" title=\"" + AttributeValue(dr["Subject"].ToString()) + "\" target=\"" + AttributeValue(target) + "\">" + strTitle + "</a>');");
                        }
                        n++;
                        // With length 10 and 25 rows, breaks follow items 10 and 20. With length
                        // 0, a DivideByZeroException is thrown after the first item is written,
                        // and the catch stops the remaining rows.
                        if (n % length == 0)
                        {
                            context.Response.Write("document.write('<br>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged with quotes doubled and then cleared, so the items
                    // already written stay on the page.
                    Lib.MyLog("系统日志", 2, "Base.LinkJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released on both success and failure.
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
                }
            }
        }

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
