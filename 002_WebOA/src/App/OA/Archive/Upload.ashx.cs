/*
 * Stores uploaded attachments for a WebOA_Archive record, which has ten file slots (File0 to
 * File9, each with name, type and size columns), and answers with a JSON summary. If the form
 * carries no record id, the first accepted file creates a new row in slot 0, and that row's new
 * identity is used as the id for the rest of the request. Each later file fills the first empty
 * slot of that row. The uploader's login, display name and per-file size limit come from the JSON
 * user data of the forms authentication ticket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.IO;
using System.Data;

namespace WebOA.App.OA.Archive
{
    /// <summary>
    /// 附件上传
    /// </summary>
    public class Upload : IHttpHandler, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
    {

        #region ProcessRequest 上传附件
        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="context">HttpContext</param>
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
            if (files.Count > 0)
            {
                // One connection and one command serve every file in the request; only the
                // parameter values and CommandText change on each pass.
                SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand cmdInsert = new SqlCommand();
                cmdInsert.Parameters.Add("@File", SqlDbType.Image);
                cmdInsert.Parameters.Add("@FileName", SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@FileType", SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@FileSize", SqlDbType.Int);
                cmdInsert.Parameters.Add("@User", SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@UserName", SqlDbType.NVarChar);
                cmdInsert.Connection = conn;
                // The timeout is long because each file's whole content is sent as a single image
                // parameter.
                cmdInsert.CommandTimeout = 600;
                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }

                    String error = "";
                    #region 取Ticket中UserData
                    System.Web.Security.FormsIdentity id = System.Web.HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity;
                    FormsAuthenticationTicket ticket = id.Ticket;
                    string userData = ticket.UserData;
                    JavaScriptSerializer jss = new JavaScriptSerializer();
                    // The ticket's user data must be a JSON object with user, name and size keys;
                    // a missing key throws on lookup.
                    Dictionary<string, string> ud = jss.Deserialize<Dictionary<string, string>>(userData);
                    #endregion

                    cmdInsert.Parameters["@User"].Value = ud["user"].ToString();
                    cmdInsert.Parameters["@UserName"].Value = ud["name"].ToString();

                    String fileId = context.Request.Form["id"];
                    DataRow row = null;
                    System.Text.StringBuilder fileData = new System.Text.StringBuilder();
                    for (int i = 0; i < files.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        // An empty size means no limit. Otherwise the limit is in megabytes: size
                        // "5" allows up to 5 × 1048576 = 5242880 bytes. A larger file is only
                        // named in the error text and is not stored.
                        if (ud["size"] != "" && file.ContentLength > Convert.ToInt32(ud["size"]) * 1048576)
                        {
                            // The doubled backslash writes a literal \n into the JSON, which the
                            // client reads as a newline in the message.
                            error += "\\n" + file.FileName;
                        }
                        else
                        {
                            byte[] data = new byte[file.ContentLength];
                            file.InputStream.Read(data, 0, file.ContentLength);
                            String fileTitle = System.IO.Path.GetFileName(file.FileName);
                            cmdInsert.Parameters["@File"].Value = data;
                            cmdInsert.Parameters["@FileName"].Value = fileTitle;
                            cmdInsert.Parameters["@FileType"].Value = file.ContentType;
                            cmdInsert.Parameters["@FileSize"].Value = file.ContentLength;
                            // With no id yet, a new row is inserted with this file in slot 0.
                            // SCOPE_IDENTITY returns the new id, so the next file in the loop
                            // takes the update path for that row.
                            if (fileId == "" || fileId == "null")
                            {
                                cmdInsert.CommandText = "INSERT INTO WebOA_Archive (Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@User,@UserName,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                                fileId = cmdInsert.ExecuteScalar().ToString();
                                fileData.Append((fileData.Length == 0 ? "" : ",") + "{\"id\":\"" + fileId + "\",\"fid\":\"0\",\"fileName\":\"" + Web.Lib.FmtJson(fileTitle) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(file.ContentLength) + "\"}");
                            }
                            else
                            {
                                if (row == null)
                                {
                                    // The slot names are read once per request and then kept
                                    // current in memory, so there is no query per file.
                                    row = Lib.GetFields("WebOA_Archive", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt32(fileId));
                                }
                                int j = 0;
                                for (; j <= 9; j++)
                                {
                                    if (string.IsNullOrEmpty(row["File" + j + "Name"].ToString()))
                                    {
                                        cmdInsert.CommandText = "UPDATE WebOA_Archive SET File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = @FileSize WHERE id = " + Convert.ToInt32(fileId);
                                        cmdInsert.ExecuteScalar();
                                        // Marking the slot as used in the cached row makes the
                                        // next file take the following slot. For example, with
                                        // slots 0 and 1 filled, the next file goes to slot 2.
                                        row["File" + j + "Name"] = file.FileName;
                                        fileData.Append((fileData.Length == 0 ? "" : ",") + "{\"id\":\"" + fileId + "\",\"fid\":" + j + ",\"fileName\":\"" + Web.Lib.FmtJson(fileTitle) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(file.ContentLength) + "\"}");
                                        break;
                                    }
                                }
                                // j reaches 10 only when all ten slots are taken. The outer loop
                                // then stops, so this file and any remaining files are not stored.
                                if (j == 10) { break; }
                            }
                        }
                    }
                    // Size errors take priority. The ten-slot message appears only when nothing
                    // was stored and no file was too large.
                    if (error != "") { error = "下列附件大小超出" + ud["size"] + "M限制，上传失败！\\n" + error; }
                    else if (fileData.Length == 0) { error = "附件上传失败：最多只能上传10个附件！"; }

                    // The reply has the shape {data:[{id,fid,fileName,fileSize}], error}. fid is
                    // the slot index, written as the string "0" for a new row and as a bare number
                    // for an update.
                    context.Response.Write("{\"data\":[" + fileData.ToString() + "], \"error\":\"" + error + "\"}");
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // The command and connection are released whether the upload succeeded or
                    // threw.
                    cmdInsert.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Returning false makes ASP.NET create a fresh handler for each request.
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
