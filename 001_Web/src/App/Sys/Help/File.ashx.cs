/*
 * Sends one stored attachment of a system_Help row back to the browser. The query string gives the
 * row id, the attachment slot fid and an optional down flag. The slot number picks which numbered
 * data, name and type columns are read. If id or fid is absent, the response is left empty. The
 * reply is always sent as an attachment. The stored content type is kept for images and Office
 * documents unless down is given; everything else goes out as a generic binary stream.
 */
using System;
using System.IO;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.App.Sys.Help
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];

            if (id != null && fid != null)
            {
                // Convert.ToInt32 throws on a non-numeric fid. The resulting number builds the
                // column names, so fid=3 selects File3, File3Name and File3Type.
                fid = Convert.ToInt32(fid);
                string tableName = "system_Help";
                string selectString = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + tableName + " WHERE id = @id";
                SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand myCmd = new SqlCommand(selectString, myConn);
                myCmd.Parameters.AddWithValue("@id", id.ToString());
                try
                {
                    if (myConn.State != ConnectionState.Open) myConn.Open();
                    SqlDataReader myReader = myCmd.ExecuteReader();

                    // When no row has this id, nothing is written and the client gets an empty
                    // response.
                    if (myReader.Read())
                    {
                        string FName = myReader["File" + fid.ToString() + "Name"].ToString();
                        string ContentType = myReader["File" + fid.ToString() + "Type"].ToString();

                        // Any value for down, for example down=1, skips this list and forces the
                        // generic binary type. Only the listed Office types and any type starting
                        // with image/ keep their stored value.
                        if (down == null && (ContentType.StartsWith("image/") 
                            || ContentType == "application/msword" || ContentType == "application/vnd.ms-excel" || ContentType == "application/vnd.ms-powerpoint" 
                            || ContentType ==  "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
                            || ContentType  == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" 
                            || ContentType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"
                            ))
                        {
                            context.Response.ContentType = ContentType;
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }

                        // The stored file name goes through Lib.ToHexString before it is placed in
                        // the quoted filename of the header.
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(FName) + "\"");
                        // A NULL data column comes back as DBNull, and this cast then throws
                        // InvalidCastException.
                        context.Response.BinaryWrite((byte[])myReader["File" + fid.ToString()]);
                    }

                    myReader.Close();
                    myReader.Dispose();
                }
                catch (System.Exception) { throw; }
                finally { myCmd.Dispose(); myConn.Close(); myConn.Dispose(); }
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
