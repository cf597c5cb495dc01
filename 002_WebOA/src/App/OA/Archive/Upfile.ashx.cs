/*
 * Stores a batch of uploaded files as new archive records in the folder named by the "kind" form
 * field. All files are written through one open connection and one command: its parameters are
 * declared once and filled again for each file. The user id and display name come from the JSON in
 * the forms ticket. The response body is the number of files received.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.Security;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.App.OA.Archive
{
    /// <summary>
    /// 文档批量上传
    /// </summary>
    public class Upfile : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            //文档批量上传

            HttpFileCollection files = HttpContext.Current.Request.Files;
            // A request with no files writes nothing.
            if (files.Count > 0)
            {
                SqlConnection conn = new SqlConnection(Lib.ConnWebOA);
                SqlCommand comm = new SqlCommand();
                comm.Parameters.Add("@File", SqlDbType.Image);
                comm.Parameters.Add("@Kind", SqlDbType.NVarChar);
                comm.Parameters.Add("@Name", SqlDbType.NVarChar);
                comm.Parameters.Add("@Type", SqlDbType.NVarChar);
                comm.Connection = conn;
                // Ten minutes allows large binary inserts.
                comm.CommandTimeout = 600;
                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    var ser = new JavaScriptSerializer();
                    // The forms ticket's UserData must be JSON containing "user" and "name" keys.
                    var dict = ser.Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
                    string kind = context.Request.Form["kind"];
                    for (int i = 0; i < files.Count; i++)
                    {
                        //添加到数据库中
                        HttpPostedFile f = context.Request.Files[i];
                        // The buffer is sized from ContentLength, e.g. a 0-byte file gives an
                        // empty array and a recorded size of 0.
                        byte[] data = new byte[f.ContentLength];
                        // Path.GetFileName drops any client-side directory part from the posted
                        // name.
                        string fileName = Path.GetFileName(f.FileName);
                        f.InputStream.Read(data, 0, f.ContentLength);
                        // The file name is used both as Subject and as File0Name, and Censor is
                        // set to 0.
                        comm.CommandText = "INSERT INTO WebOA_Archive (Kind,Subject,Addresser,AddresserText,File0,File0Name,File0Type,File0Size,Censor) VALUES(@Kind,@Name,'" +
                                            dict["user"].Replace("'", "''") + "','" + dict["name"].Replace("'", "''") + "',@File,@Name,@Type," +
                                            f.ContentLength + ",0); SELECT SCOPE_IDENTITY()";
                        comm.Parameters["@File"].Value = data;
                        // Null form values are bound as empty strings so each parameter always has
                        // a value.
                        comm.Parameters["@Kind"].Value = kind ?? "";
                        comm.Parameters["@Name"].Value = fileName ?? "";
                        comm.Parameters["@Type"].Value = f.ContentType ?? "";
                        comm.ExecuteScalar();
                    }
                    // Reports files.Count, which matches the number stored because any failed
                    // insert rethrows before this line.
                    context.Response.Write(files.Count);
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }//END TRY
            }//END IF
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
