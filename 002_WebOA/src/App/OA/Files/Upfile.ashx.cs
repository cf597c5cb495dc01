/*
 * Stores uploaded files in the database. The handler reads every file posted in one request and
 * inserts each as its own WebOA_File row in the folder named by the "kind" form field, owned by
 * the user in the forms ticket. Only the "@File", "@FileName" and "@FileType" values change
 * between inserts. It then writes back the number of files received.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace WebOA.App.OA.Files
{
    public class Upfile : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection Files = HttpContext.Current.Request.Files;  //获取提交的文件         
            //提交的文件不为空时
            if (Files.Count > 0)
            {
                //实例化一个数据库通道
                SqlConnection myConn = new SqlConnection(Lib.ConnWebOA);
                //实例化一个命令通道
                SqlCommand sqlCommand = new SqlCommand();
                // Parameters are created once and their values swapped for each file, so one
                // command serves the whole batch.
                sqlCommand.Parameters.Add("@File", System.Data.SqlDbType.Image);
                sqlCommand.Parameters.Add("@FileName", System.Data.SqlDbType.NVarChar);
                sqlCommand.Parameters.Add("@FileType", System.Data.SqlDbType.NVarChar);
                sqlCommand.Connection = myConn;
                // The 600-second timeout gives large binary inserts time to finish.
                sqlCommand.CommandTimeout = 600;
                try
                {
                    if (myConn.State != System.Data.ConnectionState.Open) { myConn.Open(); }
                    var ticket = (HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity).Ticket;
                    var jsser = new JavaScriptSerializer();
                    Dictionary<string, string> profile = jsser.Deserialize<Dictionary<string, string>>(ticket.UserData);
                    string kind = context.Request.Form["kind"];
                    sqlCommand.Parameters.AddWithValue("@Kind", kind ?? "");
                    sqlCommand.Parameters.AddWithValue("@User", profile["user"].ToString());
                    sqlCommand.Parameters.AddWithValue("@UserText", profile["name"].ToString());
                    for (var i = 0; i < Files.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        byte[] rawdta = new byte[file.ContentLength];
                        // The buffer is sized to ContentLength, and the same length is written
                        // into File0Size.
                        file.InputStream.Read(rawdta, 0, file.ContentLength);
                        // GetFileName keeps only the last path segment when a client sends a full
                        // local path.
                        string fileName = System.IO.Path.GetFileName(file.FileName);
                        sqlCommand.CommandText = "INSERT INTO WebOA_File (Kind,Subject,Addresser,AddresserText,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@FileName,@User,@UserText,@File,@FileName,@FileType," + file.ContentLength + ",0); SELECT SCOPE_IDENTITY()";
                        sqlCommand.Parameters["@File"].Value = rawdta;
                        sqlCommand.Parameters["@FileName"].Value = fileName ?? "";
                        sqlCommand.Parameters["@FileType"].Value = file.ContentType ?? "";
                        // The id from SCOPE_IDENTITY is discarded.
                        sqlCommand.ExecuteScalar();
                    }
                    context.Response.Write(Files.Count);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    sqlCommand.Dispose();
                    myConn.Close();
                    myConn.Dispose();
                }
            }

        }

        /// <summary>
        /// False, so ASP.NET creates a new instance for each request.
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
