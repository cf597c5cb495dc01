/*
 * Shows single "serve" records. The page picks one of two stored HTML bodies depending on the
 * session Mobile flag. ViewJs emits JavaScript that sets the document title and writes the header
 * and body of one censored Web_Serve row. File streams one stored attachment from Web_Serve,
 * choosing the content type the same way as the news handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Specialized;

namespace Web.Serve
{
    public class View : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Sessions without the Mobile flag, or with it false, get the first body. Here the
                // text is not HtmlDecoded, unlike the Serve page.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00090002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000900020001' AND Censor = 1");
                }
            }
        }
    }

    public class ViewJs : IHttpHandler
    {
        #region IHttpHandler 成员

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {

            // The id is resolved from the query, then from the referrer's id, and then as the
            // first censored row with a subject under the referrer's kind prefix.
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = query["id"];
                if (string.IsNullOrEmpty(id))
                    id = Lib.GetField("Web_Serve", "TOP 1 Id", "Kind LIKE '" + (query["kind"] ?? "").Replace("'", "''") + "%' AND Subject IS NOT NULL AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
            }
            if (string.IsNullOrEmpty(id))
                return;
            int idValue;
            if (!int.TryParse(id, out idValue))
                return;
            try
            {
                // Style 120 formats SendTime as yyyy-mm-dd hh:mi:ss, and nvarchar(10) truncates
                // that to the date, as in "2020-01-31" form.
                DataRow Dr = Lib.GetFields("Web_Serve", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id + "' AND Censor = 1");
                if (Dr != null)
                {
                    // The title is only JavaScript-encoded because document.title is plain text.
                    // The Body is escaped by hand: backslashes are doubled first so the later \n
                    // and \r escapes are not doubled, single quotes become double quotes, and CRLF
                    // pairs are removed. For example, "a'b\r\nc" becomes a"bc, which stays one
                    // string literal.
                    string html = "document.title = '" + HttpUtility.JavaScriptStringEncode(Dr["Subject"].ToString()) +
                        "';document.write('" +
                        "<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Dr["Subject"].ToString())) + "</div><hr/><div align=center>" +
                        (string.IsNullOrEmpty(Dr["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Dr["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                        (string.IsNullOrEmpty(Dr["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") +
                        "日期：" + Dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + Dr["ViewAmount"] + "</div></p>" +
                        Dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") +
                        "');";
                    context.Response.Write(html);
                    // The view is recorded only after a row is found and the script is written.
                    Lib.MyView("Web_Serve", int.Parse(id), context.User.Identity.Name);
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "Serve.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
        }

        #endregion


    }

    /// <summary>
    /// Streams attachment fid of row id from Web_Serve, with log entries tagged Serve.File.
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            if (id == null || fid == null)
                return;
            int idValue, fidValue;
            if (!int.TryParse(id.ToString(), out idValue) || !int.TryParse(fid.ToString(), out fidValue))
                return;
            string table = "Web_Serve";
            string sql = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + table + " WHERE id = " + id.ToString();
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Cmd = new SqlCommand(sql, Conn);
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                SqlDataReader Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    string name = Dr["File" + fid.ToString() + "Name"].ToString();
                    string type = Dr["File" + fid.ToString() + "Type"].ToString();
                    // For example, an .xlsx type without down is sent with its stored type, and
                    // any type with down is sent as octet-stream.
                    if (down != null || (!type.StartsWith("image/") && type != "application/msword" && type != "application/vnd.ms-excel" && type != "application/vnd.ms-powerpoint" && type != "application/vnd.openxmlformats-officedocument.wordprocessingml.document" && type != "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" && type != "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                    {
                        context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                    }
                    else
                    {
                        context.Response.ContentType = type;
                    }
                    context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(name) + "\"");
                    context.Response.BinaryWrite((byte[])Dr["File" + fid.ToString()]);
                }
                Dr.Close();
                Dr.Dispose();
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "Serve.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
