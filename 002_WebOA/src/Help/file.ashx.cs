/*
 * Streams an attachment from the system_Help table. The query parameters id and fid select the row
 * and which of its numbered file columns to read. The bytes go out with either their stored MIME
 * type or a generic download type. Failures are logged through Lib.MyLog and cleared, so the
 * request ends without an error page, and the command and connection are released in finally.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Web;

namespace WebOA.Help
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            Object sId = context.Request.QueryString["id"];
            Object sFid = context.Request.QueryString["fid"];
            Object sDown = context.Request.QueryString["down"];

            // If either parameter is absent, the handler returns an empty response.
            if (sId == null || sFid == null) return;

            int iId, iFid;
            // Both values must parse as integers, or nothing is written. This also ensures fid
            // contains only digits before it is spliced into column names.
            if (!int.TryParse(sId.ToString(), out iId) || !int.TryParse(sFid.ToString(), out iFid)) return;

            string sTable = "system_Help";
            // For example, fid=2 reads columns File2, File2Name and File2Type.
            string sql = "SELECT File" + sFid.ToString() + ",File" + sFid.ToString() + "Name,File" + sFid.ToString() + "Type FROM " + sTable + " WHERE id = " + sId.ToString();

            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand command = new SqlCommand(sql, conn);

            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();

                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    string fileName = reader["File" + sFid.ToString() + "Name"].ToString();
                    string fileType = reader["File" + sFid.ToString() + "Type"].ToString();

                    // The stored type is kept only for images and for Word, Excel and PowerPoint
                    // files, and only when no down parameter is present. Any other type, or any
                    // request with down, is sent as a generic octet stream.
                    if (sDown == null && (fileType.StartsWith("image/")
                        || fileType == "application/msword"
                        || fileType == "application/vnd.ms-excel"
                        || fileType == "application/vnd.ms-powerpoint"
                        || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
                        || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
                        || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        context.Response.ContentType = fileType;
                    else
                        context.Response.ContentType = "APPLICATION/OCTET-STREAM";

                    // The file name goes through Lib.ToHexString before it is placed in the
                    // header.
                    context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(fileName) + "\"");
                    context.Response.BinaryWrite((byte[])reader["File" + sFid.ToString()]);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception e)
            {
                // Messages are logged at level 2 under a fixed category, with quotes doubled.
                Lib.MyLog("系统日志", 2, "Help.File：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
				context.Server.ClearError();
            }
            finally
            {
                command.Dispose();
                conn.Close();
                conn.Dispose();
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
