/*
 * Streams one stored file from a Web_Lore row back to the client. ProcessRequest reads the row id,
 * a file slot number fid and an optional down flag from the query string. It selects that slot's
 * data, name and type columns, then writes a content type, an attachment header and the raw bytes
 * into the response. Exceptions are logged through Lib.MyLog and the server error is cleared. The
 * command and connection are released in finally whether or not the read succeeded.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;

namespace Web.Lore
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object objId = context.Request.QueryString["id"];
            object objFId = context.Request.QueryString["fid"];
            object objDown = context.Request.QueryString["down"];
            int intFId;
            // Requests without id or fid, or with an fid that does not parse to 0 through 9, fall
            // through and get an empty response. The check matters because the fid text is spliced
            // into column names below.
            if (objId != null && objFId != null && int.TryParse(objFId.ToString(), out intFId) && intFId >= 0 && intFId <= 9)
            {
                string strDb = "Web_Lore";
                // Column names come from the raw fid text, so fid=3 selects File3, File3Name and
                // File3Type. The id is bound as a parameter instead.
                string strSql = "SELECT File" + objFId.ToString() + ",File" + objFId.ToString() + "Name,File" + objFId.ToString() + "Type FROM " + strDb + " WHERE id = @Id";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@Id", objId.ToString());
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    // If no row matches the id, nothing is written and the response stays empty.
                    if (dr.Read())
                    {
                        string strFileName = dr["File" + objFId.ToString() + "Name"].ToString();
                        string strFileType = dr["File" + objFId.ToString() + "Type"].ToString();
                        // Without a down parameter, image types and the listed Word, Excel and
                        // PowerPoint types keep their stored content type. Every other type, and
                        // any request that carries down, is sent as a generic octet stream.
                        if (objDown == null)
                        {
                            if (strFileType.StartsWith("image/") || strFileType == "application/msword" || strFileType == "application/vnd.ms-excel" || strFileType == "application/vnd.ms-powerpoint" || strFileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || strFileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || strFileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            {
                                context.Response.ContentType = strFileType;
                            }
                            else
                            {
                                context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                            }
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // The disposition is attachment in every branch. The stored file name is
                        // passed through Lib.ToHexString before it goes into the quoted filename.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(strFileName) + "\"");
                        // The cast needs the slot's data column to hold bytes. A NULL column
                        // throws here, so the catch block logs it after the headers were already
                        // set.
                        context.Response.BinaryWrite((byte[])dr["File" + objFId.ToString()]);
                    }
                    dr.Close();
                    dr.Dispose();
                }
                catch (Exception ex)
                {
                    // Single quotes in the message and source are doubled before they are handed
                    // to the logger.
                    Lib.MyLog("系统日志", 2, "Lore.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returning false gives each request a fresh handler instance.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
