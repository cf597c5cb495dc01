/*
 * Receives uploaded files for help documents and stores each one in a free attachment slot
 * (File0..File9) of a system_Help row, answering with JSON {"data":[entries],"error":message}.
 * When the form's "id" is empty or "null", the first stored file creates a new row in slot 0, and
 * that new Id is used for the rest of the request. Files above the per-user megabyte limit taken
 * from the ticket's "size" entry are skipped and reported. One connection and one command serve
 * all files, with parameter values and CommandText reset for each file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.SessionState;


namespace WebOA.App.Sys.Help
{
    /// <summary>
    /// IReadOnlySessionState gives the handler read-only session access.
    /// </summary>
    public class Upload : IHttpHandler, IRequiresSessionState, IReadOnlySessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection mFiles = HttpContext.Current.Request.Files;
            // With no files nothing is written to the response.
            if (mFiles.Count > 0)
            {
                SqlConnection mCon = new SqlConnection(Web.Lib.ConnWeb);
                SqlCommand mCom = new SqlCommand();
                // Parameters are declared once and reused for every file; size -1 maps the text
                // parameters to nvarchar(max).
                mCom.Parameters.Add("@File", System.Data.SqlDbType.Image);
                mCom.Parameters.Add("@Addresser", System.Data.SqlDbType.NVarChar, -1);
                mCom.Parameters.Add("@AddresserText", System.Data.SqlDbType.NVarChar, -1);
                mCom.Parameters.Add("@FileName", System.Data.SqlDbType.NVarChar, -1);
                mCom.Parameters.Add("@FileType", System.Data.SqlDbType.NVarChar, -1);
                mCom.Parameters.Add("@Id", System.Data.SqlDbType.NVarChar, -1);
                mCom.Connection = mCon;
                mCom.CommandTimeout = 600;
                try
                {
                    if (mCon.State != System.Data.ConnectionState.Open) mCon.Open();
                    string msg = "";
                    // The direct cast throws InvalidCastException when the identity is not a
                    // FormsIdentity.
                    FormsAuthenticationTicket ticket = ((FormsIdentity)HttpContext.Current.User.Identity).Ticket;
                    var serializer = new JavaScriptSerializer();
                    Dictionary<string, string> userData = serializer.Deserialize<Dictionary<string, string>>(ticket.UserData);
                    string id = context.Request.Form["id"];
                    DataRow drId = null;
                    StringBuilder mJson = new StringBuilder();
                    for (int i = 0; i < mFiles.Count; i++)
                    {
                        HttpPostedFile postedFile = context.Request.Files[i];
                        // An empty "size" means no limit; otherwise the limit is size × 1048576
                        // bytes, e.g. "5" allows 5242880. Larger files are only added to the
                        // message.
                        if (userData["size"] != "" && postedFile.ContentLength > Convert.ToInt32(userData["size"]) * 1048576)
                        {
                            msg += "\\n" + postedFile.FileName;
                        }
                        else
                        {
                            // The whole file is read into one buffer of its declared length.
                            byte[] content = new byte[postedFile.ContentLength];
                            postedFile.InputStream.Read(content, 0, postedFile.ContentLength);
                            // Path.GetFileName drops any client path, so "C:\docs\a.doc" is stored
                            // as "a.doc".
                            string fileName = Path.GetFileName(postedFile.FileName);
                            mCom.Parameters["@File"].Value = content;
                            mCom.Parameters["@FileName"].Value = fileName;
                            mCom.Parameters["@FileType"].Value = postedFile.ContentType;
                            // The literal text "null" sent by client script is treated the same as
                            // no id.
                            if (id == "" || id == "null")
                            {
                                mCom.Parameters["@Addresser"].Value = userData["user"].ToString();
                                mCom.Parameters["@AddresserText"].Value = userData["name"].ToString();
                                // The file length is written into the SQL text as an integer, and
                                // the other values are passed as parameters.
                                mCom.CommandText = "INSERT INTO system_Help (Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Addresser,@AddresserText,@File,@FileName,@FileType," + postedFile.ContentLength + "); SELECT SCOPE_IDENTITY()";
                                // Replacing id sends every later file of this request to the
                                // update branch for the new row.
                                id = mCom.ExecuteScalar().ToString();
                                mJson.Append((mJson.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fileName) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(postedFile.ContentLength)) + "\"}");
                            }
                            else
                            {
                                // The slot names are fetched once per request and then kept
                                // current in drId, so a freshly inserted row is seen with slot 0
                                // already taken.
                                if (drId == null) drId = Web.Lib.GetFields("system_Help", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = '" + (id ?? "").Replace("'", "''") + "'");
                                mCom.Parameters["@Id"].Value = id;
                                int j;
                                for (j = 0; j < 10; j++)
                                {
                                    if (string.IsNullOrEmpty(drId["File" + j + "Name"].ToString()))
                                    {
                                        mCom.CommandText = "UPDATE system_Help SET File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = '" + postedFile.ContentLength + "' WHERE id = @Id";
                                        mCom.ExecuteScalar();
                                        // Marks the slot as used in the cached row so the next
                                        // file picks the following empty slot without another
                                        // query.
                                        drId["File" + j + "Name"] = postedFile.FileName;
                                        mJson.Append((mJson.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fileName) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(Convert.ToInt64(postedFile.ContentLength)) + "\"}");
                                        break;
                                    }
                                }
                                // All ten slots are full, so this and all remaining files are
                                // dropped and the file loop ends.
                                if (j == 10)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // The size message takes precedence. The ten-attachment message is used only
                    // when nothing was stored and no file was too large.
                    if (msg != "")
                    {
                        msg = "下列附件大小超出" + userData["size"] + "M限制，上传失败！\\n" + msg;
                    }
                    else if (mJson.Length == 0)
                    {
                        msg = "附件上传失败：最多只能上传10个附件！";
                    }
                    // The \\n sequences in msg stay as \n escapes inside the JSON string.
                    context.Response.Write("{\"data\":[" + mJson + "], \"error\":\"" + msg + "\"}");
                }
                catch (Exception) { throw; }
                finally
                {
                    // The command and connection are released even when a database call throws;
                    // the exception still reaches the caller.
                    mCom.Dispose();
                    mCon.Close();
                    mCon.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // False, so ASP.NET creates a new handler instance for each request.
                return false;
            }
        }
    }
}
