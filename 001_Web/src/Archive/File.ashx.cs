/*
 * Streams one stored file out of a Web_Archive row. The id query value picks the row, and the
 * digits in fid pick which numbered File column to read, together with its Name and Type columns.
 * The handler reads the first matching row, chooses a content type, adds an attachment header and
 * writes the raw bytes. Requests without id or fid, or with a fid that is not all digits, get an
 * empty response. Database or cast errors are logged and cleared, so the client gets no error
 * page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;

namespace Web.Archive
{
    //根据档案库表名称和字段id参数、文件名返回所需字段的文件
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            // fid must be all digits because it is spliced into column names, while id goes in as
            // a parameter; for example fid=2 selects File2, File2Name and File2Type.
            if (id != null && fid != null && Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                string TableName = "Web_Archive";
                string ComStr = "SELECT File" + fid.ToString()
                    + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type"
                    + " FROM " + TableName + " WHERE id = @id";
                SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand Comm = new SqlCommand(ComStr, Conn);
                // id is bound as a string; SQL Server converts it when comparing with the id
                // column.
                Comm.Parameters.AddWithValue("@id", id.ToString());
                try
                {
                    if (Conn.State != ConnectionState.Open)
                        Conn.Open();
                    SqlDataReader sdr = Comm.ExecuteReader();
                    // When no row matches, nothing is written and the body stays empty.
                    if (sdr.Read())
                    {
                        string FileName = sdr["File" + fid.ToString() + "Name"].ToString();
                        string FileType = sdr["File" + fid.ToString() + "Type"].ToString();
                        // Images and the six listed Office types keep their stored MIME type
                        // unless a down query value is present; every other type is sent as a
                        // generic binary stream.
                        if (down == null && (FileType.StartsWith("image/")
                            || FileType == "application/msword"
                            || FileType == "application/vnd.ms-excel"
                            || FileType == "application/vnd.ms-powerpoint"
                            || FileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
                            || FileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
                            || FileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        {
                            //显示预览图像
                            context.Response.ContentType = FileType;
                        }
                        else
                        {
                            //保存下载
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // Both branches use an attachment disposition, and the stored name goes
                        // through Lib.ToHexString before it is quoted into the header.
                        context.Response.AddHeader("content-disposition",
                                "attachment;filename=\"" + Lib.ToHexString(FileName) + "\"");
                        // The cast needs the column to hold binary data; a DBNull value throws
                        // InvalidCastException, which the catch below logs.
                        context.Response.BinaryWrite((byte[])sdr["File" + fid.ToString()]);
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                catch (Exception err)
                {
                    // Single quotes are doubled in the message and source before they are handed
                    // to the log call.
                    Lib.MyLog("系统日志", 2, "Archive.File：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on both success and failure, so the command and connection are always
                    // released.
                    Comm.Dispose();
                    Conn.Close();
                    Conn.Dispose();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
