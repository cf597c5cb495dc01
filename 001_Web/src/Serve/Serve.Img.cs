/*
 * Serves an image stored as bytes in a numbered file column of a Web_Serve row, either unchanged
 * or scaled and centre-cropped to a requested size. ProcessRequest reads id and fid from the query
 * string, along with optional width, height and quality. It loads the file bytes and MIME type
 * through Lib.GetFields and writes the stored bytes when no shrinking is needed. Otherwise it
 * draws a resized copy and re-encodes it. Sizing is kept in instance fields, which relies on
 * IsReusable returning false so no instance carries values into another request.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Web.Serve
{
    /// <summary>
    /// Session access is required because a Mobile flag in Session forces the output width.
    /// </summary>
    public class Img : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// A value of 0 means "not requested"; when only one dimension is given, the other is
        /// derived from the source aspect ratio before drawing.
        /// </summary>
        public int width;
        public int height;
        /// <summary>
        /// The default quality of 80 is passed as the encoder Quality parameter only when an
        /// encoder matching the stored MIME type is found.
        /// </summary>
        public int quality = 80;
        /// <summary>
        /// 输出2013-03-19 10:00
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpContext context)
        {
            Object oId = context.Request.QueryString["id"];
            Object oFid = context.Request.QueryString["fid"];
            // Both id and fid must be present; otherwise nothing is written and the response stays
            // empty.
            if (oId != null && oFid != null)
            {
                if (context.Request.QueryString["width"] != null)
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                // A true Mobile session flag replaces any width from the query with 358, while
                // height still comes from the query.
                if (Convert.ToBoolean(context.Session["Mobile"]))
                    this.width = 358;

                if (context.Request.QueryString["height"] != null)
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);

                if (context.Request.QueryString["quality"] != null)
                    this.quality = Convert.ToInt32(context.Request.QueryString["quality"]);

                Bitmap image = null;
                Bitmap bmpOut = null;
                Graphics g = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    // fid picks the column pair, so fid=3 reads File3 (bytes) and File3Type (MIME
                    // type); a non-numeric id or fid throws here and ends in the catch block.
                    int fid = int.Parse(oFid.ToString());
                    DataRow dataRow = Lib.GetFields("Web_Serve", "File" + fid + ",File" + fid + "Type", "id = " + int.Parse(oId.ToString()));
                    // Column 0 holds the bytes and column 1 the type; rows whose type does not
                    // start with "image/" produce an empty response.
                    if (dataRow != null && dataRow[1].ToString().StartsWith("image/"))
                    {
                        //建立Bitmap
                        image = new Bitmap(new MemoryStream((byte[])dataRow[0]));

                        // The original bytes go out untouched when no size is asked for or no
                        // requested dimension is smaller than the source, so images are never
                        // enlarged; e.g. an 800x600 source with width=1000 and no height passes
                        // straight through.
                        if ((this.width == 0 && this.height == 0) || ((this.width == 0 || this.width >= image.Width) && (this.height == 0 || this.height >= image.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dataRow[1].ToString();
                            context.Response.BinaryWrite((byte[])dataRow[0]);
                        }
                        else
                        {
                            // Missing dimension from the source ratio: an 800x600 source (ratio
                            // 1.333) with width=400 gets height = 400 / 1.333 = 300.
                            double dSource = image.Width * 1.0 / image.Height;
                            if (this.width == 0)
                            {
                                this.width = Convert.ToInt32(this.height * dSource);
                            }
                            else if (this.height == 0)
                            {
                                this.height = Convert.ToInt32(this.width / dSource);
                            }
                            double dTarget = this.width * 1.0 / this.height;
                            // x and y size the largest centred crop with the target ratio. For
                            // 800x600 into 300x300, dSource 1.333 > dTarget 1, so x = 600*1 = 600,
                            // y = 600, and the crop starts at ((800-600)/2, 0) = (100, 0).
                            double x = dSource > dTarget ? image.Height * dTarget : image.Width;
                            double y = dSource > dTarget ? image.Height : image.Width / dTarget;
                            Rectangle rectOut = new Rectangle(Convert.ToInt32((image.Width - x) / 2), Convert.ToInt32((image.Height - y) / 2), (int)x, (int)y);
                            Rectangle rectImage = new Rectangle(0, 0, this.width, this.height);
                            bmpOut = new Bitmap(this.width, this.height);
                            g = Graphics.FromImage(bmpOut);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // The white fill lies under the drawn image and shows only through
                            // transparent source pixels, because the crop is stretched over the
                            // whole output rectangle.
                            g.Clear(Color.White);
                            g.DrawImage(image, rectImage, rectOut, GraphicsUnit.Pixel);
                            ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo ici = null;
                            // Picks the installed encoder whose MIME type equals the stored type;
                            // when none matches, the bitmap is saved with the JPEG format below
                            // without a quality setting.
                            foreach (ImageCodecInfo item in info)
                            {
                                if (item.MimeType == dataRow[1].ToString())
                                {
                                    ici = item;
                                }
                            }
                            if (ici != null)
                            {
                                EncoderParameters ep = new EncoderParameters(1);
                                // Encoder.Quality takes a long value, hence the cast.
                                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)this.quality);
                                bmpOut.Save(ms, ici, ep);
                            }
                            else
                            {
                                bmpOut.Save(ms, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = dataRow[1].ToString();
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures inside the try block, such as a bad id or fid or bytes that are not
                    // a decodable image, are logged with single quotes doubled. Nothing further is
                    // written to the response.
                    Lib.MyLog("系统日志", 2, "Serve.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Releases the GDI+ objects and the stream on every path; the null checks
                    // cover the pass-through branch, where bmpOut and g are never created.
                    if (image != null) image.Dispose();
                    if (bmpOut != null) bmpOut.Dispose();
                    if (g != null) g.Dispose();
                    if (ms != null) ms.Dispose();
                }
            }
        }

        /// <summary>
        /// Must stay false: width, height and quality are instance fields that ProcessRequest
        /// overwrites per request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
