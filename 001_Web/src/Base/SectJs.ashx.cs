/*
 * Writes a titled box of links to the newest Web_Base rows with Censor = 1 whose Kind starts with
 * kind, in one document.write call. The header holds the kind's name, taken from the query or
 * looked up in Web_BaseKind, plus a link to view.aspx for the kind. Each item may carry a marker
 * for rows with attachment sizes and, when width is non-zero, the row's date. kind is read only
 * from the query string. There is no try block, so database or conversion errors propagate to
 * ASP.NET.
 */
namespace Web.Base
{
    using System;
    using System.Data;
    using System.Text;
    using System.Web;

    public class SectJs : IHttpHandler
    {
        public string kind = "";
        public string name = "";
        public int amount = 30;
        public int length = 19;
        public int width;
        public string url = "view.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                this.kind = context.Request.QueryString["kind"];
            }
            if (!string.IsNullOrEmpty(this.kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    this.amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    this.url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["name"] != null)
                {
                    // A name from the query is encoded here because it is later appended as text
                    // without Attr.
                    this.name = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(context.Request.QueryString["name"]));
                }
                if (string.IsNullOrEmpty(this.name))
                {
                    // The name is looked up only when no non-empty name was passed in.
                    this.name = Lib.GetField("Web_BaseKind", "Name", "Censor = 1 AND Code = '" + this.kind.Replace("'", "''") + "'");
                }

                //创建一个 StringBuilder 对象
                StringBuilder builder = new StringBuilder("<div class=\"box\">");
                builder.Append("<div class=\"box-head\">");
                builder.Append("<div class=\"box-icon\">&nbsp;</div>");
                builder.Append("<div class=\"box-more\"><a href=\"" + Attr((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/view.aspx?kind=" + this.kind) + "\" target=\"_blank\">&nbsp;</a></div>");
                builder.Append(this.name);
                builder.Append("</div>");
                builder.Append("<ul class=\"box-body\"");
                builder.Append(">");

                StringBuilder url = new StringBuilder();
                // FileSize adds the ten attachment size columns. SendTime is converted with style
                // 120 into ten characters, which keeps the yyyy-mm-dd part.
                DataTable list = Lib.GetTable("Web_Base", "TOP " + this.amount + " Kind,Team,Id,LEFT(Subject," + this.length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Subject IS NOT NULL AND Censor = 1 AND Kind LIKE '" + this.kind.Replace("'", "''") + "%' Order By OrderNo,SendTime Desc");
                for (int i = 0; i < list.Rows.Count; i++)
                {
                    // The link rule matches ListJs: use the stored Url first, else the virtual
                    // path plus Team or url, with kind and id.
                    url.Clear();
                    //如果记录链接为空，则使用相对地址
                    if (!string.IsNullOrEmpty(list.Rows[i]["Url"].ToString()))
                    {
                        url.Append(list.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        url.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/base/" + (string.IsNullOrEmpty(list.Rows[i]["Team"].ToString()) ? this.url : list.Rows[i]["Team"].ToString()) + "?kind=" + list.Rows[i]["kind"].ToString() + "&id=" + list.Rows[i]["Id"].ToString());
                    }
                    // Any non-zero total puts the red marker before the link. A total of 0 adds
                    // nothing.
                    string mark = Convert.ToInt32(list.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>";
                    // width only switches the layout. With 0, the default, the date is left out;
                    // any other value inserts the date span.
                    if (this.width == 0)
                    {
                        builder.Append("<li>" + mark + "<a href=\"" + Attr(url.ToString()) + "\" title=\"" + Attr(list.Rows[i]["Subject"].ToString()) + "\" target=\"" + Attr(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(list.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        builder.Append("<li>" + mark + "<span class=\"box-date\">" + list.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + Attr(url.ToString()) + "\" title=\"" + Attr(list.Rows[i]["Subject"].ToString()) + "\" target=\"" + Attr(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(list.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                }
                builder.Append("</ul></div>");
                // The markup uses double quotes so it stays inside the single-quoted
                // document.write argument.
                context.Response.Write("document.write('" + builder + "');");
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
