/*
 * Stores uploaded files as attachments in system_Help rows, each row having ten slots named File0
 * to File9. The posted id chooses the row. When it is empty or "null", the first file creates a
 * new row in slot 0 and later files of the same request fill that row's free slots. Otherwise each
 * file takes the first slot with an empty name. The size limit and the uploader's identity come
 * from JSON in the forms ticket's UserData. The reply is JSON listing each stored file plus an
 * error text for oversized files or a full row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace Web.App.Sys.Help
{
    /// <summary>
    /// IReadOnlySessionState gives the handler read-only access to session state.
    /// </summary>
    public class Upload : IHttpHandler, System.Web.SessionState.IReadOnlySessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection fileCollection = HttpContext.Current.Request.Files;
            if (fileCollection.Count > 0)
            {
                SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand myCmd = new SqlCommand();
                // One command and its file parameters are reused for every file; only their values
                // change per file.
                myCmd.Parameters.Add("@File", SqlDbType.Image);
                myCmd.Parameters.Add("@FileName", SqlDbType.NVarChar);
                myCmd.Parameters.Add("@FileType", SqlDbType.NVarChar);
                myCmd.Parameters.Add("@FileSize", SqlDbType.Int);
                myCmd.Connection = myConn;
                // The command timeout is 600 seconds to leave room for large binary writes.
                myCmd.CommandTimeout = 600;
                try
                {
                    if (myConn.State != ConnectionState.Open) myConn.Open();

                    string msg = ""; //错误提示返回前端
                    JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                    // The user must be forms-authenticated, and the ticket's UserData must be JSON
                    // with the keys size, user and name.
                    Dictionary<string,string> upSetting = jsonSerializer.Deserialize<Dictionary<string,string>>((HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity).Ticket.UserData);
                    string ID = context.Request.Form["id"];
                    DataRow myDR = null;
                    StringBuilder jsonData = new StringBuilder();
 
                    for (int i = 0; i < fileCollection.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];

                        // The limit is in megabytes, and an empty size means no limit. For
                        // example, a size of 5 allows up to 5 × 1024 × 1024 = 5242880 bytes.
                        if (upSetting["size"] != "" && file.ContentLength > Convert.ToInt32(upSetting["size"]) * 1024 * 1024)
                        {
                            msg += ("\\n" + file.FileName);
                        }
                        else
                        {
                            byte[] fileData = new byte[file.ContentLength];
                            file.InputStream.Read(fileData, 0, file.ContentLength);
                            // GetFileName drops any client-side path sent with the name.
                            string fName = Path.GetFileName(file.FileName);
                            myCmd.Parameters["@File"].Value = fileData;
                            myCmd.Parameters["@FileName"].Value = fName;
                            myCmd.Parameters["@FileType"].Value = file.ContentType;
                            myCmd.Parameters["@FileSize"].Value = file.ContentLength;

                            // After the first insert, ID holds the new row's identity, so this
                            // branch runs at most once per request and @Addresser is added only
                            // once.
                            if (ID == "" || ID == "null")
                            {
                                myCmd.Parameters.AddWithValue("@Addresser", upSetting["user"].ToString());
                                myCmd.Parameters.AddWithValue("@AddresserText", upSetting["name"].ToString());
                                myCmd.CommandText = "INSERT INTO system_Help (Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES("
                                    + "@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize"
                                    + "); SELECT SCOPE_IDENTITY()";
                                ID = myCmd.ExecuteScalar().ToString();

                                jsonData.Append(
                                    (jsonData.Length == 0 ? "" : ",")
                                    + "{\"id\":\"" + ID 
                                    + "\",\"fid\":\"0\""
                                    + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fName) + "\"" 
                                    + ",\"fileSize\":\"" + Lib.MaxUnit(file.ContentLength) + "\"}"
                                    );
                            }
                            else
                            {
                                // The slot names are loaded once per request and cached in myDR.
                                // Convert.ToInt64 throws when ID is not numeric.
                                if (myDR == null) myDR = Lib.GetFields("system_Help","File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name",
                                      "id = " + Convert.ToInt64(ID));
                                int j = 0;
                                for (; j <= 9; j++)
                                {
                                    if (string.IsNullOrEmpty(myDR["File" + j + "Name"].ToString()))
                                    {

                                        myCmd.CommandText = "UPDATE system_Help SET File" + j + " = @File,File" + j + "Name = @FileName,File" + j
                                            + "Type = @FileType,File" + j + "Size = @FileSize WHERE id = " + Convert.ToInt64(ID);
                                        myCmd.ExecuteScalar();

                                        // The cached name marks the slot as taken, so the next
                                        // file in the same request moves on to a later slot.
                                        myDR["File" + j + "Name"] = file.FileName;
                                        jsonData.Append((jsonData.Length == 0 ? "" : ",")
                                          + "{\"id\":\"" + ID + "\""
                                          + ",\"fid\":" + j
                                          + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fName) + "\""
                                          + ",\"fileSize\":\"" + Lib.MaxUnit(file.ContentLength) + "\"}");
                                        break;
                                    }
                                }

                                // j reaches 10 only when all ten slots are full; the remaining
                                // files of the request are then skipped.
                                if (j == 10) break;
                            }
                        }
                    }

                    // Oversized files take priority in the message. Otherwise an empty result
                    // means no slot was free, because a new row always stores its first file.
                    if (msg != "")
                    {
                        // The doubled backslash leaves \n inside the JSON string, which the client
                        // decodes as a line break.
                        msg = "下列附件大小超出" + upSetting["size"] + "M限制，上传失败！\\n" + msg;
                    }
                    else if (jsonData.Length == 0)
                    {
                        msg = "附件上传失败：最多只能上传10个附件！";
                    }

                    //输出结果
                    context.Response.Write("{\"data\":["+ jsonData + "], \"error\":\"" + msg + "\"}");
                }
                catch (System.Exception) { throw; }
                finally { myCmd.Dispose(); myConn.Close(); myConn.Dispose(); }
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
