/*
 * Streams one attachment of an affair to the browser. The id and fid query values pick the row and
 * one of the ten attachment slots, File0 to File9. The row is returned only if the caller sent it,
 * passes the Recipients or ruleManage rule, or appears as clerk in the Comment text. Without a
 * down parameter, images and PDFs keep their type, and Word, Excel and PowerPoint files are
 * converted to PDF with Aspose. Any other type, or any file when down is given, goes out as a
 * generic binary stream.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.IO;
using Aspose.Cells;
using Aspose.Slides;
using Aspose.Slides.Export;
using Aspose.Words;
using Aspose.Words.Saving;


namespace WebOA.App.OA.Affair
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            int idValue, fidValue;
            // Both values must parse as integers and fid must be 0 to 9, because fid becomes part
            // of column names. Any other request gets an empty response.
            if (id != null && fid != null && int.TryParse(id.ToString(), out idValue) && int.TryParse(fid.ToString(), out fidValue) && fidValue >= 0 && fidValue <= 9)
            {
                // For example, id=12 and fid=3 reads File3, File3Name and File3Type of row 12,
                // subject to the access conditions in the WHERE clause.
                string sql = "SELECT File" + fidValue + ",File" + fidValue + "Name,File" + fidValue + "Type FROM WebOA_Affair WHERE (id = " + idValue + ") AND (Addresser = '" + context.User.Identity.Name.Replace("'", "''") + "' OR " + Web.Lib.MyRule("Recipients", context.User.Identity.Name, 0) + " OR " + Web.Lib.MyRule("ruleManage", HttpContext.Current.User.Identity.Name, 0) + " OR Comment LIKE '%\"clerk\":\"" + context.User.Identity.Name.Replace("'", "''") + "\"%')";
                SqlConnection cn = new SqlConnection(Lib.ConnWebOA); SqlCommand cmd = new SqlCommand(sql, cn);
                try
                {
                    if (cn.State != System.Data.ConnectionState.Open) { cn.Open(); }
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string fileName = dr["File" + fid.ToString() + "Name"].ToString();
                        string fileType = dr["File" + fid.ToString() + "Type"].ToString();
                        Byte[] file = (Byte[])dr["File" + fid.ToString()];
                        // This is the preview path. It is entered only when down is absent and the
                        // stored MIME type is an image, PDF or one of the six Office types. Every
                        // other case falls to the else branch and is sent as
                        // APPLICATION/OCTET-STREAM.
                        if (down == null && (fileType.StartsWith("image/") || fileType == "application/pdf" || fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        {
                            // Images and PDFs need no conversion and are sent with their own bytes
                            // and type.
                            if (!fileType.StartsWith("image/") && fileType != "application/pdf")
                            {
                                // If any Aspose call throws, the empty catch leaves file, fileName
                                // and fileType untouched, so the original document is sent with
                                // its original type.
                                try
                                {
                                    MemoryStream msOut = new MemoryStream();
                                    if (fileType == "application/msword" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document")
                                    {
                                        new Document(new MemoryStream(file)).Save(msOut, Aspose.Words.SaveFormat.Pdf);
                                    }
                                    else if (fileType == "application/vnd.ms-excel" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")
                                    {
                                        new Workbook(new MemoryStream(file)).Save(msOut, Aspose.Cells.SaveFormat.Pdf);
                                    }
                                    else if (fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                                    {
                                        new Presentation(new MemoryStream(file)).Save(msOut, Aspose.Slides.Export.SaveFormat.Pdf);
                                    }
                                    file = msOut.ToArray();
                                    msOut.Close();
                                    // The download name follows the new content, so report.docx
                                    // becomes report.pdf. A name without one of these extensions
                                    // keeps its original ending.
                                    fileName = Regex.Replace(fileName, @"\.(doc|docx|xls|xlsx|ppt|pptx)$", ".pdf");
                                    fileType = "application/pdf";
                                }
                                catch (Exception) { }
                            }
                        }
                        else fileType = "APPLICATION/OCTET-STREAM";
                        // Every branch sends the file as an attachment, with the name passed
                        // through Web.Lib.ToHexString first. A missing row, or one the caller may
                        // not read, writes nothing.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Web.Lib.ToHexString(fileName) + "\"");
                        context.Response.ContentType = fileType;
                        context.Response.BinaryWrite(file);
                    }
                    dr.Close(); dr.Dispose();
                }
                catch (Exception e)
                {
                    // Failures go to the system log, with single quotes doubled in the message and
                    // source. The error is then cleared, so the client gets only what was written
                    // before the failure.
                    Web.Lib.MyLog("系统日志", 2, "App.OA.Affair.File：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released whether the read succeeded or threw.
                    cmd.Dispose();
                    cn.Close();
                    cn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a fresh handler instance for each request.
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
