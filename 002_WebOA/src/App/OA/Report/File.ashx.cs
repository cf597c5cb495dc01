/*
 * Streams one attachment of a WebOA_Report row to the browser, as preview or download. The query
 * string gives the row id and a numeric slot; the slot picks the File{n}, File{n}Name and
 * File{n}Type columns. The row is returned only when the caller is its Addresser or passes the
 * recipient condition from Web.Lib.MyRule. Without a down parameter, Word, Excel and PowerPoint
 * files are converted to PDF with Aspose, and images and PDFs keep their stored type. Any other
 * type, and any request with down, is sent as a generic binary stream.
 */
using System;
using System.IO;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace WebOA.App.OA.Report
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object FID = context.Request.QueryString["id"];
            object FFile = context.Request.QueryString["fid"];
            object FDown = context.Request.QueryString["down"];
            // Both id and fid are required, and fid must be all digits because it is spliced into
            // column names, e.g. fid=2 selects File2, File2Name and File2Type; any other input
            // ends the request with an empty response.
            if (FID != null && FFile != null && Regex.IsMatch(FFile.ToString(), "^[0-9]+$"))
            {
                // The recipient condition is OR-ed with the Addresser test, so the sender or a
                // matching recipient gets the row; anyone else gets no row, Read returns false and
                // nothing is written.
                string strSql = "SELECT File" + FFile.ToString() + ",File" + FFile.ToString() + "Name,File" + FFile.ToString() + "Type FROM WebOA_Report WHERE (id = @id) AND (Addresser = @user OR " + Web.Lib.MyRule("Recipients", context.User.Identity.Name, 0) + ")";

                SqlConnection cnn = new SqlConnection(Lib.ConnWebOA);//数据库连接
                SqlCommand cmd = new SqlCommand(strSql, cnn);//创建SqlCommand对象
                cmd.Parameters.AddWithValue("@id", FID.ToString());
                cmd.Parameters.AddWithValue("@user", context.User.Identity.Name);
                try
                {
                    if (cnn.State != ConnectionState.Open) { cnn.Open(); }
                    SqlDataReader sdr = cmd.ExecuteReader();//创建DataReader
                    if (sdr.Read())
                    {
                        string FileName = sdr["File" + FFile.ToString() + "Name"].ToString();
                        string FileType = sdr["File" + FFile.ToString() + "Type"].ToString();
                        // The cast requires the column to hold bytes; a DBNull value throws
                        // InvalidCastException, which is caught and logged below with nothing
                        // sent.
                        byte[] FileContent = (byte[])sdr["File" + FFile.ToString()];

                        // The preview path is taken only when down is absent and the type is in
                        // this list; every other combination goes to the else branch and downloads
                        // as an octet stream.
                        if (FDown == null && (FileType.StartsWith("image/") || FileType == "application/pdf" || FileType == "application/msword" || FileType == "application/vnd.ms-excel" || FileType == "application/vnd.ms-powerpoint" || FileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || FileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || FileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        {
                            //转换为PDF格式文件
                            if (!FileType.StartsWith("image/"))
                            {
                                // Images and PDFs skip conversion and are sent with their stored
                                // bytes and type.
                                if (FileType != "application/pdf")
                                {
                                    // Any conversion exception is swallowed, leaving FileContent,
                                    // FileName and FileType as read from the row, so the original
                                    // Office file is sent with its own type.
                                    try
                                    {
                                        System.IO.MemoryStream default_stream = new System.IO.MemoryStream();
                                        // The six non-image, non-PDF types in the preview list
                                        // each match exactly one of these three branches, so a
                                        // successful save always fills default_stream.
                                        if (FileType == "application/msword" || FileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document")
                                        {
                                            Aspose.Words.Document doc = new Aspose.Words.Document(new MemoryStream(FileContent));
                                            doc.Save(default_stream, Aspose.Words.SaveFormat.Pdf);
                                        }
                                        else if (FileType == "application/vnd.ms-excel" || FileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")
                                        {
                                            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook(new MemoryStream(FileContent));
                                            wb.Save(default_stream, Aspose.Cells.SaveFormat.Pdf);
                                        }
                                        else if (FileType == "application/vnd.ms-powerpoint" || FileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                                        {
                                            Aspose.Slides.Presentation ppt = new Aspose.Slides.Presentation(new MemoryStream(FileContent));
                                            ppt.Save(default_stream, Aspose.Slides.Export.SaveFormat.Pdf);
                                        }
                                        // The name and type change only after a successful save;
                                        // e.g. report.docx becomes report.pdf, while a name with
                                        // another extension keeps it but is still sent as
                                        // application/pdf.
                                        FileContent = default_stream.ToArray();
                                        default_stream.Close();
                                        //将文件扩展名转换为pdf
                                        FileName = System.Text.RegularExpressions.Regex.Replace(FileName, @"\.(doc|docx|xls|xlsx|ppt|pptx)$", ".pdf");
                                        FileType = "application/pdf";
                                    }
                                    catch (Exception) { }
                                }
                            }
                        }
                        else
                        {
                            // Forces a raw download whatever type is stored.
                            FileType = "APPLICATION/OCTET-STREAM";
                        }
                        // The name goes through Web.Lib.ToHexString before entering the header,
                        // and the attachment disposition is used for previews as well as
                        // downloads.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Web.Lib.ToHexString(FileName)+ "\"");
                        context.Response.ContentType = FileType;
                        context.Response.BinaryWrite(FileContent);
                    }
                    // The reader is closed only on the success path; the finally block below
                    // releases the command and connection in every case.
                    sdr.Close(); sdr.Dispose();
                }
                catch (Exception ex)
                {
                    // Single quotes in the message and source are doubled before logging, and
                    // ClearError keeps the failure from surfacing as an error page.
                    Web.Lib.MyLog("系统日志", 2, "App.OA.Report.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally { cmd.Dispose(); cnn.Close(); cnn.Dispose(); }
            }
        }

        /// <summary>
        /// False makes ASP.NET create a new handler instance for each request.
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
