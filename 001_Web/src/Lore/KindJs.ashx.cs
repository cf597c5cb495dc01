/*
 * Serves a script that writes links to the categories under a kind's four-character prefix into
 * the including page. The kind comes from the query string or the referrer's query. Web_LoreKind
 * rows whose Code starts with that prefix are selected, excluding the row whose Code equals it.
 * Each link gets its own document.write call, followed by a space or a line break, and the link
 * for the current kind is shown in red.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Lore
{
	public class KindJs : IHttpHandler
	{
        /// <summary>
        /// amount caps the number of links and length truncates each Name for the link text. target
        /// is used when a row has no Target of its own, and direction chooses between the
        /// horizontal layout and any other value.
        /// </summary>
        public string kind = "";
        public int amount = 10;
        public int length = 6;
        public string target = "_self";
        public string direction = "horizontal";

		public void ProcessRequest (HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscollection["kind"];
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
                using (SqlConnection myConn = new SqlConnection(Lib.ConnWeb))
                {
                    using (SqlCommand myCmd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_LoreKind WHERE Censor = 1 AND Code LIKE @code + '%' AND Code <> @code Order By OrderNo,Code", myConn))
                    {
                        // Substring(0, 4) throws for a kind shorter than four characters, and this
                        // happens before the try. A kind of abcd12 gives the code abcd, which
                        // lists abcd12 and its siblings but not abcd itself.
                        myCmd.Parameters.AddWithValue("@code", kind.Substring(0, 4));
                        try
                        {
                            if (myConn.State != ConnectionState.Open) { myConn.Open(); }
                            SqlDataReader myReader = myCmd.ExecuteReader();
                            while (myReader.Read())
                            {
                                // A row's own Url replaces the default view.aspx path, and ?kind=
                                // with the row's Code is appended to either.
                                string href = (String.IsNullOrEmpty(myReader["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/view.aspx" : myReader["Url"].ToString()) + "?kind=" + myReader["code"].ToString();
                                // Single quotes in names become double quotes so they cannot end
                                // the document.write string. Only the row whose Code equals the
                                // full kind is highlighted.
                                string title = (myReader["code"].ToString() == kind ? "<span style=\"color:red\">" + myReader["Title"].ToString().Replace("'", "\"") + "</span>" : myReader["Title"].ToString().Replace("'", "\""));
                                // Only the exact value horizontal keeps the links on one line with
                                // a space between them; any other value puts a line break after
                                // each link.
                                if (direction == "horizontal")
                                {
                                    // A row's stored Target is written as it is, while the
                                    // fallback target goes through EncodeAttr.
                                    context.Response.Write("document.write('<a href=" + href + " target=\"" + (string.IsNullOrEmpty(myReader["Target"].ToString()) ? EncodeAttr(target) : myReader["Target"].ToString()) + "\" title = " + myReader["Name"].ToString().Replace("'", "\"") + ">" + title + "</a>&nbsp;');");
                                }
                                else
                                {
                                    context.Response.Write("document.write('<a href=" + href + " target=\"" + (string.IsNullOrEmpty(myReader["Target"].ToString()) ? EncodeAttr(target) : myReader["Target"].ToString()) + "\" title = " + myReader["Name"].ToString().Replace("'", "\"") + ">" + title + "</a><br/>');");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Lib.MyLog("系统日志", 2, "Lore.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                            context.Server.ClearError();
                        }
                        finally
                        {
                            myCmd.Dispose();
                            myConn.Close();
                            myConn.Dispose();
                        }
                    }
                }
                return;
            }
        }

		/// <summary>
		/// Attribute encoding runs first and JavaScript-string encoding second, matching the
		/// nesting inside document.write('...'). A null value becomes an empty string.
		/// </summary>
		private static string EncodeAttr(string value)
		{
			return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value ?? ""));
		}

		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
