/*
 * Writes the newest Web_Base row with Censor = 1 whose Kind starts with kind as a box holding its
 * subject and body, through one document.write call.
 */
namespace Web.Base
{
    using System;
    using System.Text;
    using System.Web;

    /// <summary>
    /// 内容摘要
    /// </summary>
    public class SumJs : IHttpHandler
    {
        #region IHttpHandler 成员

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                // TOP 1 with this ORDER BY picks the first row in the same order the list handlers
                // use.
                string id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + context.Request.QueryString["kind"].Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
                if (!string.IsNullOrEmpty(id))
                {
                    try
                    {
                        System.Data.DataRow dr = Lib.GetFields("Web_Base", "Subject,Body", "Id = '" + id + "' AND Censor = 1");
                        if (dr != null)
                        {
                            StringBuilder qaxm = new StringBuilder("<div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div>" + dr["Subject"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "</div>");
                            // Backslashes are doubled first so the escapes added afterwards are
                            // not doubled again. Single quotes become double quotes and CRLF pairs
                            // are dropped. A lone line feed or carriage return becomes the
                            // two-character escape \n or \r.
                            qaxm.Append("<div class=\"box-body\">" + dr["Body"].ToString().Replace("\\", "\\\\").Replace("'", "\"").Replace("\r\n", "").Replace("\n", "\\n").Replace("\r", "\\r") + "</div>");
                            context.Response.Write("document.write('<div class=\"box\">" + qaxm + "</div>');");
                        }
                    }
                    catch (Exception e)
                    {
                        Lib.MyLog("系统日志", 2, "Base.SumJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();//清除异常
                    }
                }
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }

        #endregion
    }
}
