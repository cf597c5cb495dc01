/*
 * Stores each posted file's bytes in a WebOA_File row that has ten numbered slots (File0 to
 * File9), then writes a JSON object listing the stored files and an error message. The user id,
 * display name and size limit come from the forms-authentication ticket's user data, which is
 * parsed as JSON. When the form's id is empty or "null", the first accepted file inserts a new row
 * and that row's identity becomes id. Any later files in the same request are then put into that
 * row's free slots. One connection and one command, whose parameters are reused for each file,
 * serve the whole request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model = System.Data.SqlDbType;
using Connection = System.Data.SqlClient.SqlConnection;
using Command = System.Data.SqlClient.SqlCommand;
using System.Web;
using System.Web.SessionState;
using Web;
using System.IO;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Text;

namespace WebOA.App.OA.Files {
    /// <summary>
    /// Upload 的摘要说明
    /// </summary>
    public class Upload : IHttpHandler, IReadOnlySessionState, IRequiresSessionState {

        /// <summary>
        /// Nothing is written to the response when the request carries no files.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection hf = HttpContext.Current.Request.Files;
            if (hf.Count > 0)
            {
                Connection conn = new Connection(Lib.ConnWebOA);
                Command cmd = new Command();
                // Parameters are declared once and only their values change per file; @Id and
                // @UserText are set only in the branches that use them.
                cmd.Parameters.Add("@File", Model.Image);
                cmd.Parameters.Add("@User", Model.NVarChar);
                cmd.Parameters.Add("@UserText", Model.NVarChar);
                cmd.Parameters.Add("@Name", Model.NVarChar);
                cmd.Parameters.Add("@Type", Model.NVarChar);
                cmd.Parameters.Add("@Size", Model.Int);
                cmd.Parameters.Add("@Id", Model.BigInt);
                cmd.Connection = conn;
                // CommandTimeout is in seconds, so each statement carrying a whole file may run up
                // to ten minutes.
                cmd.CommandTimeout = 600;
                try
                {
                    //连接指定的数据库
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    string strError  = "";
                    // The keys read are "size" (a limit in megabytes, where empty means no limit),
                    // "user" and "name"; a missing key throws KeyNotFoundException.
                    Dictionary<string, string> dic = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>((HttpContext.Current.User.Identity as FormsIdentity).Ticket.UserData);
                    string id = context.Request.Form["id"];
                    DataRow dr = null;
                    StringBuilder json = new StringBuilder("");
                    for (int i = 0; i < hf.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        // The limit is megabytes times 1048576 bytes. For example, with size "5",
                        // files over 5242880 bytes are skipped and their names are collected for
                        // the error message.
                        if (dic["size"] != "" && file.ContentLength > Convert.ToInt32(dic["size"]) * 1048576)
                        {
                            strError += "\\n" + HttpUtility.JavaScriptStringEncode(file.FileName);
                            continue;
                        }
                        //创建存放文件的数组
                        byte[] fileLength = new byte[file.ContentLength];
                        //将文件读入数组
                        file.InputStream.Read(fileLength, 0, file.ContentLength);
                        //获取文件名
                        string name = Path.GetFileName(file.FileName);
                        cmd.Parameters["@File"].Value = fileLength;
                        cmd.Parameters["@Name"].Value = (object)name ?? DBNull.Value;
                        cmd.Parameters["@Type"].Value = (object)file.ContentType ?? DBNull.Value;
                        cmd.Parameters["@Size"].Value = file.ContentLength;
                        if (id == "" || id == "null")
                        {
                            //新建附件
                            cmd.Parameters["@User"].Value = (object)dic["user"].ToString() ?? DBNull.Value;
                            cmd.Parameters["@UserText"].Value = (object)dic["name"].ToString() ?? DBNull.Value;
                            cmd.CommandText = "INSERT INTO WebOA_File (Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@User,@UserText,@File,@Name,@Type,@Size); SELECT SCOPE_IDENTITY()";
                            // After the insert, id holds the new row's identity, so later files in
                            // this loop take the append branch instead of creating more rows.
                            id = cmd.ExecuteScalar().ToString();
                            json.Append(json.Length == 0 ? "" : ",");
                            // fid is 0 because a new row's first file goes into slot 0.
                            json.Append("{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(name) + "\",\"fileSize\":\"" + Lib.MaxUnit(file.ContentLength) + "\"}");
                        }
                        else
                        {
                            //追加附件
                            long fileId = Convert.ToInt64(id);
                            cmd.Parameters["@Id"].Value = fileId;
                            cmd.Parameters["@User"].Value = (object)dic["user"].ToString() ?? DBNull.Value;
                            //获取已有附件名称
                            if (dr == null) dr = Lib.GetFields("WebOA_File", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + fileId);
                            int j = 0;
                            for (; j <= 9; j++)
                            {
                                // The first slot whose name is null or empty takes the file; for
                                // example, if File0Name and File1Name are set, j stops at 2.
                                if (string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                                {
                                    // The update matches only when the user is the row's Addresser
                                    // or is the RuleManage of the row's Kind; zero affected rows
                                    // forces j to 10.
                                    cmd.CommandText = "UPDATE WebOA_File SET File" + j + " = @File,File" + j + "Name = @Name,File" + j + "Type = @Type,File" + j + "Size = @Size WHERE id = @Id AND (Addresser = @User OR Kind IN (SELECT Code FROM WebOA_FileKind WHERE RuleManage = @User))";
                                    if (cmd.ExecuteNonQuery() == 0) { j = 10; break; }
                                    dr["File" + j + "Name"] = file.FileName;
                                    json.Append((json.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(name) + "\",\"fileSize\":\"" + Lib.MaxUnit(file.ContentLength) + "\"}");
                                    break;
                                }
                            }
                            // j is 10 either when all ten slots are full or when the update
                            // matched no row, and the remaining files are then not processed.
                            if (j == 10) break;
                        }
                    }
                    // The oversize message takes priority; otherwise an empty result is reported
                    // as the ten-attachment limit, which also covers a refused update.
                    if (strError != "")
                    {
                        strError = "下列附件大小超出" + dic["size"] + "M限制，上传失败！\\n" + strError;
                    } else if (json.Length == 0)
                    {
                        strError = "附件上传失败：最多只能上传10个附件！";
                    }
                    // The JSON is built by hand: file names are escaped with
                    // JavaScriptStringEncode, and strError already holds escaped "\n" sequences.
                    context.Response.Write("{\"data\":[" + json + "], \"error\":\"" + strError + "\"}");
                }
                catch (Exception) { throw; } finally { cmd.Dispose(); conn.Close(); conn.Dispose(); }
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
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
