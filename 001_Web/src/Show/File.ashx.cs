/*
 * Streams one stored attachment of a Web_Show record directly from the database. ProcessRequest
 * uses fid to pick the file slot and reads its bytes, name and MIME type with a SqlDataReader. It
 * then serves the file inline under its own type or as a download. Any exception is logged through
 * Lib.MyLog and the error is cleared, so the client receives whatever had been written before the
 * failure.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Web.Show
{
    /// <summary>
    /// File 的摘要说明
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            // fid must be one digit from 0 to 9, which keeps it to the File0 to File9 column
            // groups it is spliced into. id is quoted with its single quotes doubled.
            if (id != null && fid != null && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]$"))
            {
                string strTable = "Web_Show";
                string strCommand = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + strTable + " WHERE id = '" + id.ToString().Replace("'", "''") + "'";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strCommand, conn);
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string strName = dr["File" + fid.ToString() + "Name"].ToString();
                        string strType = dr["File" + fid.ToString() + "Type"].ToString();
                        // Any value of down, even an empty one, forces a download.
                        if (down == null)
                        {
                            // Images and the listed audio, video and office types are sent inline
                            // with their stored type so the browser can display them; every other
                            // type becomes an attachment.
                            if (strType.StartsWith("image/") || strType == "audio/wav" || strType == "audio/mp3" || strType == "application/x-shockwave-flash" || strType == "application/ogg" || strType == "video/ogv" || strType == "video/mp4" || strType == "video/webm" || strType == "application/msword" || strType == "application/vnd.ms-excel" || strType == "application/vnd.ms-powerpoint" || strType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || strType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || strType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            {
                                context.Response.ContentType = strType;
                            }
                            else
                            {
                                context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                                // The stored file name passes through Lib.ToHexString before it is
                                // placed in the content-disposition header.
                                context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(strName) + "\"");
                            }
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                            context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(strName) + "\"");
                        }
                        // When no row matches, nothing is written and the response stays empty. A
                        // null file column makes this cast throw, and the catch below logs it.
                        context.Response.BinaryWrite((byte[])dr["File" + fid.ToString()]);
                    }
                    dr.Close();
                    dr.Dispose();
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Show.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    // ClearError discards the error so no error page replaces the response.
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on success and on failure alike, releasing the command and closing the
                    // connection opened above.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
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
