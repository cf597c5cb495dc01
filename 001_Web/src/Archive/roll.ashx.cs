/*
 * Serves JavaScript that writes a marquee of links to the newest approved records of a kind that
 * have a Subject. The kind comes from the handler's query string or the referrer's query, while
 * amount and target come only from the query string. All statements are collected in one string
 * and written after the reader is exhausted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Collections.Specialized;

namespace Web.Archive
{
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// 档案分类
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 记录数
        /// </summary>
        public int amount = 20;
        /// <summary>
        /// 目标窗口
        /// </summary>
        public string target = "_blank";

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
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }

            SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
            // kind is bound as a parameter and matched as a prefix, so sub-kinds are included, and
            // rows are ordered by OrderNo and then newest SendTime.
            SqlCommand sqlCom = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Archive WHERE Subject IS NOT NULL AND Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,SendTime Desc", sqlCon);
            sqlCom.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (sqlCon.State != ConnectionState.Open)
                {
                    sqlCon.Open();
                }
                SqlDataReader sqlDr = sqlCom.ExecuteReader();
                // The opening tag and each link are separate document.write statements collected
                // in strEcho. They go out in one Response.Write after the loop, so a failure
                // partway through writes nothing.
                string strEcho = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                while (sqlDr.Read())
                {
                    string strUrl = sqlDr["Url"].ToString();
                    if (string.IsNullOrEmpty(strUrl))
                    {
                        // A record without a stored Url links to /Archive/view.aspx under the
                        // application path, with its kind and id.
                        strUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/view.aspx?kind=" + sqlDr["kind"].ToString() + "&id=" + sqlDr["Id"].ToString();
                    }
                    // The link, target and subject are encoded for an attribute or text and then
                    // for a JavaScript string, since they sit inside single-quoted document.write
                    // calls.
                    strEcho += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + ToScriptHtml(strUrl) + "\" target=\"" + ToScriptHtml(target) + "\">" + ToScriptHtml(sqlDr["Subject"].ToString()) + "</a>&nbsp;');";
                }
                context.Response.Write(strEcho + "document.write('</marquee>');");
            }
            catch (Exception ex)
            {
                // The exception is logged with single quotes doubled and then swallowed, leaving
                // the response empty.
                Lib.MyLog("系统日志", 2, "Archive.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                // Disposes the command and closes the connection whether or not the query
                // succeeded.
                sqlCom.Dispose();
                sqlCon.Close();
                sqlCon.Dispose();
            }
        }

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
