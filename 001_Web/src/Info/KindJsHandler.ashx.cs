/*
 * Emits JavaScript that writes links to the subcategories of a category. The first four characters
 * of kind pick the parent. Every approved Web_InfoKind code under that parent, except the parent
 * code itself, becomes a link, and the link whose code equals the full kind is shown in red. Each
 * link is its own document.write, laid out in a row or one per line depending on direction.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Info
{
    /// <summary>
    /// 分类显示
    /// </summary>
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// Must have at least four characters: Substring(0, 4) runs before the try, so a shorter
        /// kind throws without being logged here.
        /// </summary>
        public string kind = "";//表示类型
        public int amount = 10;//表示数量
        public int length = 6;//表示字符长度
        public string target = "_self";//表示打开方式
        /// <summary>
        /// Only the exact value horizontal puts the links in a row; any other value puts each link
        /// on its own line.
        /// </summary>
        public string direction = "horizontal";//表示排序方向
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection qs = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qs["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                if (context.Request.QueryString["direction"] != null) { direction = context.Request.QueryString["direction"].ToString(); }
                SqlConnection MyConn = new SqlConnection(Lib.ConnWeb);
                // Example: kind 00060002 selects codes starting with 0006 but not 0006 itself,
                // such as 00060001 and 00060002, ordered by OrderNo and then Code.
                SqlCommand MyComm = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_InfoKind WHERE Censor = 1 AND Code LIKE '" + kind.Substring(0, 4).Replace("'", "''") + "%' AND Code <> '" + kind.Substring(0, 4).Replace("'", "''") + "' Order By OrderNo,Code", MyConn);
                try
                {
                    if (MyConn.State != ConnectionState.Open) { MyConn.Open(); }
                    SqlDataReader MyData = MyComm.ExecuteReader();
                    while (MyData.Read())
                    {
                        // Either the stored Url or view.aspx under the app root gets ?kind= and
                        // the code appended; e.g. with the app at /, this gives
                        // /Info/view.aspx?kind=00060001.
                        string MyURL = (string.IsNullOrEmpty(MyData["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/view.aspx" : MyData["Url"].ToString()) + "?kind=" + MyData["code"].ToString();
                        // Single quotes in titles become double quotes so they cannot end the
                        // document.write literal. The current category, whose code equals kind, is
                        // wrapped in red.
                        string MyTitle = MyData["code"].ToString() == kind ? "<span style=\"color:red\">" + MyData["Title"].ToString().Replace("'", "\"") + "</span>" : MyData["Title"].ToString().Replace("'", "\"");
                        if (direction == "horizontal")
                        {
                            // A per-row Target value overrides the handler's target option.
                            context.Response.Write("document.write('<a href=" + MyURL + " target=\"" + (string.IsNullOrEmpty(MyData["Target"].ToString()) ? EncodeAttribute(target) : MyData["Target"].ToString()) + "\" title = " + MyData["Name"].ToString().Replace("'", "\"") + ">" + MyTitle + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=" + MyURL + " target=\"" + (string.IsNullOrEmpty(MyData["Target"].ToString()) ? EncodeAttribute(target) : MyData["Target"].ToString()) + "\" title = " + MyData["Name"].ToString().Replace("'", "\"") + ">" + MyTitle + "</a><br/>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Info.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    MyComm.Dispose();
                    MyConn.Close();
                    MyConn.Dispose();
                }
            }
        }

        private static string EncodeAttribute(string value)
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
