/*
 * Streams one stored attachment of an archive record to the caller, after checking in SQL that the
 * signed-in user may read it. The "id" and "fid" query values choose the record and which of its
 * ten file slots to return, and the selected slot is aliased back to the File0 column names. Word,
 * Excel and PowerPoint files are converted to PDF in memory for in-browser viewing. Images and
 * PDFs are sent as they are. Any other type, or any request carrying "down", is sent as a generic
 * binary download.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Web;

namespace WebOA.App.OA.Archive
{
    /// <summary>
    /// 文档路径：按权限限制访问
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            #region 文档路径：按权限限制访问
            // Without an "id" value the handler writes nothing and the response is empty.
            object Id = context.Request.QueryString["id"];
            // Only the presence of "down" is tested, so "down=0" also forces a download.
            object isDown = context.Request.QueryString["down"];
            if (Id != null)
            {
                string sqlComm;
                // Limits the slot number to 0–9; a missing, non-numeric or out-of-range value such
                // as fid=12 falls back to slot 0.
                int f; if (!int.TryParse(context.Request.QueryString["fid"], out f) || f < 0 || f > 9) f = 0;
                // Aliases the chosen slot to File0 names, e.g. fid=3 yields "File3 AS File0", so
                // the reader below needs only one set of column names.
                sqlComm = "SELECT WebOA_Archive.File" + f + " AS File0,WebOA_Archive.File" + f + "Name AS File0Name,WebOA_Archive.File" + f + "Type AS File0Type";
                sqlComm += " FROM WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code";
                // A row is returned only when the user sent the record, manages its kind, or
                // passes the read-rule condition text that MyRule builds for the kind; otherwise
                // Read() finds nothing and no body is written.
                sqlComm += " WHERE (WebOA_Archive.id = @Id) AND (WebOA_Archive.Addresser = @User OR WebOA_ArchiveKind.RuleManage = @User OR " + Web.Lib.MyRule("WebOA_ArchiveKind.RuleRead", context.User.Identity.Name) + ")";
                SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand comm = new SqlCommand(sqlComm, conn);
                comm.Parameters.AddWithValue("@Id", Id.ToString());
                // An unauthenticated request binds an empty user name instead of null, so the
                // parameter always has a value.
                comm.Parameters.AddWithValue("@User", context.User.Identity.Name ?? "");
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = comm.ExecuteReader();
                    if (sdr.Read())
                    {
                        // Always 0, because the query already renamed the requested slot to File0,
                        // File0Name and File0Type.
                        object i = 0;
                        string fileName = sdr["File" + i.ToString() + "Name"].ToString();
                        string fileType = sdr["File" + i.ToString() + "Type"].ToString();
                        // Assumes the slot holds binary data; a NULL slot makes this cast throw,
                        // which lands in the catch below and is only logged.
                        byte[] fileData = (byte[])sdr["File" + i.ToString()];
                        if (isDown == null)
                        {
                            // Types the browser can show once converted or as-is: images, PDF, and
                            // the three legacy and three Open XML Office formats.
                            if (fileType.StartsWith("image/") || fileType == "application/pdf" || //图片，PDF
                                fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || //doc,xls,ppt
                                fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation") //docx,xlsx,pptx
                            {
                                // Images and PDFs skip conversion; only the six Office types reach
                                // the converters.
                                if (!fileType.StartsWith("image/") && fileType != "application/pdf") //doc,xls,ppt
                                {
                                    try
                                    {
                                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                                        if (fileType == "application/msword" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document") //doc,docx => pdf
                                        {
                                            // Each branch loads the stored bytes into the matching
                                            // document library and saves them as PDF into ms.
                                            new Aspose.Words.Document(new System.IO.MemoryStream(fileData)).Save(ms, Aspose.Words.SaveFormat.Pdf);
                                        }
                                        else if (fileType == "application/vnd.ms-excel" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet") //xls,xlsx => pdf
                                        {
                                            new Aspose.Cells.Workbook(new System.IO.MemoryStream(fileData)).Save(ms, Aspose.Cells.SaveFormat.PDF);
                                        }
                                        else if (fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation") //ppt,pptx => pdf
                                        {
                                            new Aspose.Slides.Presentation(new System.IO.MemoryStream(fileData)).Save(ms, Aspose.Slides.Export.SaveFormat.Pdf);
                                        }
                                        // Reached only when Save succeeded; if any converter
                                        // throws, the empty catch leaves the original bytes, name
                                        // and type to be sent unchanged.
                                        fileData = ms.ToArray();
                                        ms.Close();
                                        //doc,docx,xls,xlsx,ppt,pptx => pdf
                                        fileName = new Regex(@"\.(doc|docx|xls|xlsx|ppt|pptx)$").Replace(fileName, ".pdf");
                                        fileType = "application/pdf";
                                    }
                                    catch (Exception) { }
                                }
                            }
                            else //文件下载而非文档在线浏览
                            {
                                fileType = "APPLICATION/OCTET-STREAM";
                            }
                        }
                        else //文件下载
                        {
                            fileType = "APPLICATION/OCTET-STREAM";
                        }
                        // The header always says attachment; whether the browser shows the file
                        // inline depends on the content type set next.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Web.Lib.ToHexString(fileName) + "\"");
                        context.Response.ContentType = fileType;
                        context.Response.BinaryWrite(fileData);
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                catch (Exception exp)
                {
                    // Quotes are doubled before logging, and the error is cleared, so the client
                    // gets an empty response instead of an error page.
                    Web.Lib.MyLog("系统日志", 2, "App.OA.Archive.File：" + exp.Message.Replace("'", "''"), "", exp.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Disposal runs on success and failure alike, closing the connection opened
                    // above.
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }//END TRY
            }//END IF
            #endregion
        }

        /// <summary>
        /// False makes ASP.NET create a fresh handler for each request.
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
