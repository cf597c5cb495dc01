/*
 * Streams one attachment of a WebOA_File record to the browser. The record is chosen by the id
 * query value and the slot by fid, and SQL first checks that the current user sent the record,
 * manages its kind or passes the kind's read rule. Without a down value, Word, Excel and
 * PowerPoint files are converted to PDF in memory with Aspose, while images and PDFs are sent as
 * they are. Any other type, and any request that carries down, is sent as a generic byte stream.
 * Errors are logged and cleared, so the client gets an empty response rather than an error page.
 */
using System;
using System.Web;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Aspose.Words;
using Aspose.Cells;
using Aspose.Slides;
using Aspose.Slides.Export;
using Web;

namespace WebOA.App.OA.Files {
    public class File : System.Web.IHttpHandler {
        public void ProcessRequest(HttpContext context) {
            // When the query string has no id, nothing is written and the response stays empty.
            object id = context.Request.QueryString["id"];
            object down = context.Request.QueryString["down"];
            if (id != null) {
                // The record holds ten attachment slots, File0 to File9. A missing, non-numeric or
                // out-of-range fid falls back to slot 0, so fid=12 or fid=abc both read File0;
                // only a value kept in 0..9 is ever spliced into the column names.
                int f; if (!int.TryParse(context.Request.QueryString["fid"], out f) || f < 0 || f > 9) f = 0;
                // The chosen slot's columns are aliased as File0, File0Name and File0Type, so the
                // reading code below can always ask for index 0 whatever slot was requested.
                string SQL = "SELECT WebOA_File.File" + f + " AS File0,WebOA_File.File" + f + "Name AS File0Name,WebOA_File.File" + f + "Type AS File0Type";
                SQL += " FROM WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code";
                // A row is returned only if the user is the record's Addresser, is the RuleManage
                // of its kind, or meets the condition that Lib.MyRule builds from the kind's
                // RuleRead column and the user name.
                SQL += " WHERE (WebOA_File.id = @id) AND (WebOA_File.Addresser = @user OR WebOA_FileKind.RuleManage = @user OR " + Lib.MyRule("WebOA_FileKind.RuleRead", context.User.Identity.Name, 0) + ")";
                System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(Lib.ConnWebOA);
                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(SQL, myConnection);
                myCommand.Parameters.AddWithValue("@id", id.ToString());
                myCommand.Parameters.AddWithValue("@user", context.User.Identity.Name);
                try {
                    if (myConnection.State != ConnectionState.Open) {
                        myConnection.Open();
                    }
                    System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
                    // No row means the record does not exist or the user may not read it; in both
                    // cases nothing is written.
                    if (dr.Read()) {
                        object fid = 0;
                        string fileName = dr["File" + fid + "Name"].ToString(), fileType = dr["File" + fid + "Type"].ToString();
                        // A slot whose blob is DBNull makes this cast throw, and the outer catch
                        // logs the exception.
                        byte[] fileBlob = (byte[])dr["File" + fid];
                        // Inline preview is used only when down is absent and the stored type is
                        // an image, PDF or one of the six Office types listed here.
                        if (down == null && (fileType.StartsWith("image/") || fileType == "application/pdf" || fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")) {
                            // Images and PDFs skip conversion and go out with their stored bytes
                            // and type.
                            if (!fileType.StartsWith("image/") && fileType != "application/pdf") {
                                try {
                                    MemoryStream ms = new MemoryStream();
                                    if (fileType == "application/msword" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document") {
                                        new Aspose.Words.Document(new MemoryStream(fileBlob)).Save(ms, Aspose.Words.SaveFormat.Pdf);
                                    } else if (fileType == "application/vnd.ms-excel" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet") {
                                        new Aspose.Cells.Workbook(new MemoryStream(fileBlob)).Save(ms, Aspose.Cells.SaveFormat.Pdf);
                                    } else if (fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation") {
                                        new Aspose.Slides.Presentation(new MemoryStream(fileBlob)).Save(ms, Aspose.Slides.Export.SaveFormat.Pdf);
                                    }
                                    // The blob, name and type are replaced only after a save
                                    // succeeds. If Aspose throws, the empty catch below keeps the
                                    // original bytes, name and stored type.
                                    fileBlob = ms.ToArray();
                                    ms.Close();
                                    // Only a lowercase trailing Office extension is rewritten, so
                                    // "plan.docx" becomes "plan.pdf" and other names keep their
                                    // ending.
                                    fileName = Regex.Replace(fileName, @"\.(doc|docx|xls|xlsx|ppt|pptx)$", ".pdf");
                                    fileType = "application/pdf";
                                }
                                catch (Exception) { }
                            }
                        } else {
                            // Forcing this generic type makes the browser download the file
                            // instead of rendering it.
                            fileType = "APPLICATION/OCTET-STREAM";
                        }
                        // The header always says attachment, and the file name is passed through
                        // Lib.ToHexString before it goes into the header.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(fileName) + "\"");
                        context.Response.ContentType = fileType;
                        context.Response.BinaryWrite(fileBlob);
                    }
                    dr.Close();
                    dr.Dispose();
                }
                catch (Exception err) { Web.Lib.MyLog("系统日志", 2, "App.OA.Files.File：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System"); context.Server.ClearError(); }
                finally {
                    myCommand.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns false, so ASP.NET creates a new handler instance for each request.
        /// </summary>
        public bool IsReusable {
            get { return false; }
        }
    }
}
