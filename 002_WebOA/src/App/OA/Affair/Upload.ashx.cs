/*
 * Stores uploaded attachments in the ten file slots of an affair row. The size limit and identity
 * come from JSON user data in the forms ticket: size in megabytes, or empty for no limit, plus
 * user and name. When the posted id is empty or the text null, the first file creates a new row in
 * slot 0, and later files in the same request fill that row's free slots. Images wider than 700
 * pixels are scaled down to 700 pixels wide before storage. The response lists each stored file as
 * JSON together with an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace WebOA.App.OA.Affair
{
    public class Upload : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection myHttpFileCollection = HttpContext.Current.Request.Files;
            if (myHttpFileCollection.Count > 0)
            {
                SqlConnection cn = new SqlConnection(Lib.ConnWebOA); SqlCommand cmd = new SqlCommand();
                // The 600-second timeout allows for large binary writes. One command and one @File
                // parameter are reused for every file.
                cmd.Parameters.Add("@File", SqlDbType.Image); cmd.Connection = cn; cmd.CommandTimeout = 600;
                try
                {
                    if (cn.State != System.Data.ConnectionState.Open) { cn.Open(); }
                    string error = "";
                    System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                    // The identity must be a FormsIdentity whose ticket UserData is JSON
                    // containing the size, user and name keys used below.
                    Dictionary<string, string> map = serializer.Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
                    // id names the target row. node is stored in the chosen slot's Node column
                    // with each file.
                    string id = context.Request.Form["id"];
                    string node = context.Request.Form["node"];
                    DataRow dr = null;
                    System.Text.StringBuilder aFile = new System.Text.StringBuilder();
                    for (int i = 0; i < myHttpFileCollection.Count; i++)
                    {
                        HttpPostedFile myHttpPostedFile = context.Request.Files[i];
                        int fileSize = myHttpPostedFile.ContentLength;
                        // size is in megabytes. For example, size 10 rejects files over 10485760
                        // bytes; their names are collected in error while the other files
                        // continue.
                        if (map["size"] != "" && fileSize > Convert.ToInt32(map["size"]) * 1048576)
                        {
                            error += "\\n" + myHttpPostedFile.FileName;
                        }
                        else
                        {
                            // Path.GetFileName removes any folder part the client sends along with
                            // the name.
                            string fileName = Path.GetFileName(myHttpPostedFile.FileName);
                            Byte[] fileData = new Byte[fileSize];
                            myHttpPostedFile.InputStream.Read(fileData, 0, fileSize);
                            if (myHttpPostedFile.ContentType.StartsWith("image/"))
                            {
                                int w = 700;
                                System.Drawing.Bitmap source = new Bitmap(new MemoryStream(fileData));
                                double scale = source.Height * 1.0 / source.Width;
                                // h keeps the source ratio at width 700. For example, a 1400x1050
                                // image (scale 0.75) gets h 525.
                                int h = Convert.ToInt32(w * scale);
                                if (w < source.Width || h < source.Height)
                                {
                                    // Because h follows the source ratio, the source rectangle
                                    // covers the whole picture apart from rounding. In the
                                    // 1400x1050 example, it is 1400x1050 starting at 0,0.
                                    double scaleDest = w * 1.0 / h;
                                    double mapWidth = scale > scaleDest ? source.Height * scaleDest : source.Width;
                                    double mapHeight = scale > scaleDest ? source.Height : source.Width / scaleDest;
                                    Rectangle rect = new Rectangle(Convert.ToInt32((source.Width - mapWidth) / 2), Convert.ToInt32((source.Height - mapHeight) / 2), (int)mapWidth, (int)mapHeight);
                                    Rectangle rect2 = new Rectangle(0, 0, w, h);
                                    Bitmap dest = new Bitmap(w, h);
                                    Graphics graphics = Graphics.FromImage(dest);
                                    // Resizing on upload favours speed, with low interpolation and
                                    // high-speed smoothing, and uses quality 70, unlike the Img
                                    // handler's high-quality settings.
                                    graphics.InterpolationMode = InterpolationMode.Low;
                                    graphics.SmoothingMode = SmoothingMode.HighSpeed;
                                    graphics.DrawImage(source, rect2, rect, GraphicsUnit.Pixel);

                                    MemoryStream stream = new MemoryStream();
                                    ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                                    ImageCodecInfo encoder = null;
                                    // Reuses the encoder for the uploaded MIME type when GDI+ has
                                    // one; otherwise the image is saved as JPEG.
                                    foreach (ImageCodecInfo ice in encoders)
                                    {
                                        if (ice.MimeType == myHttpPostedFile.ContentType)
                                        {
                                            encoder = ice;
                                        }
                                    }
                                    if (encoder != null)
                                    {
                                        EncoderParameters encoderParams = new EncoderParameters(1);
                                        encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, 70L);
                                        dest.Save(stream, encoder, encoderParams);
                                    }
                                    else
                                    {
                                        dest.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    }
                                    // fileSize takes the re-encoded length, so the stored size
                                    // matches the stored bytes.
                                    fileData = stream.ToArray();
                                    fileSize = fileData.Length;
                                }
                            }
                            // The bytes go in as the @File parameter, while names, type and node
                            // are inlined with single quotes doubled.
                            cmd.Parameters["@File"].Value = fileData;
                            if (id == "" || id == "null")
                            {
                                cmd.CommandText = "INSERT INTO WebOA_Affair (Addresser,AddresserText,File0,File0Name,File0Type,File0Size,File0Node) VALUES('" + map["user"].ToString().Replace("'", "''") + "','" + map["name"].ToString().Replace("'", "''") + "',@File,'" + fileName.Replace("'", "''") + "','" + myHttpPostedFile.ContentType.Replace("'", "''") + "'," + fileSize + ",'" + (node ?? "").Replace("'", "''") + "'); SELECT SCOPE_IDENTITY()";
                                // SCOPE_IDENTITY returns the new row's id. That id is then used
                                // for every later file in this request, which goes through the
                                // update branch.
                                id = cmd.ExecuteScalar().ToString();
                                aFile.Append((aFile.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + Web.Lib.FmtJson(fileName) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(fileSize) + "\",\"fileNode\":\"" + node + "\"}");
                            }
                            else
                            {
                                if (dr == null)
                                {
                                    // The slot names are read once per request and then kept
                                    // current in memory. Several files in one request therefore
                                    // fill consecutive free slots.
                                    dr = Lib.GetFields("WebOA_Affair", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt32(id));
                                }
                                int fid = 0;
                                // The first empty slot wins. For example, with File0 and File1 in
                                // use, the next file goes to File2.
                                for (; fid <= 9; fid++)
                                {
                                    if (String.IsNullOrEmpty(dr["File" + fid + "Name"].ToString()))
                                    {
                                        cmd.CommandText = "UPDATE WebOA_Affair SET File" + fid + " = @File,File" + fid + "Name = '" + fileName.Replace("'", "''") + "',File" + fid + "Type = '" + myHttpPostedFile.ContentType.Replace("'", "''") + "',File" + fid + "Size = '" + fileSize + "',File" + fid + "Node = '" + (node ?? "").Replace("'", "''") + "' WHERE id = " + Convert.ToInt32(id);
                                        cmd.ExecuteScalar();
                                        // Marks the slot as taken in the cached row; the check
                                        // above only tests whether the name is empty.
                                        dr["File" + fid + "Name"] = myHttpPostedFile.FileName;
                                        aFile.Append((aFile.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + fid + ",\"fileName\":\"" + Web.Lib.FmtJson(fileName) + "\",\"fileSize\":\"" + Web.Lib.MaxUnit(fileSize) + "\",\"fileNode\":\"" + node + "\"}");
                                        break;
                                    }
                                }
                                // fid reaches 10 only when all ten slots are full. The file loop
                                // then stops, and the remaining files are not stored.
                                if (fid == 10) break;
                            }
                        }
                    }
                    // The size message takes precedence. The ten-file message appears only when
                    // nothing was stored and no file was too large.
                    if (error != "")
                    {
                        error = "下列附件大小超出" + map["size"] + "M限制，上传失败！\\n" + error;
                    }
                    else if (aFile.Length == 0)
                    {
                        error = "附件上传失败：最多只能上传10个附件！";
                    }
                    // The \\n sequences in error become line breaks once the client parses the
                    // JSON.
                    context.Response.Write("{\"data\":[" + aFile + "], \"error\":\"" + error + "\"}");
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // The command and connection are released even when the rethrown exception
                    // leaves the handler.
                    cmd.Dispose(); cn.Close(); cn.Dispose();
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
