/*
 * Returns an image attachment of an affair, optionally reduced to fit a requested box.
 * ProcessRequest reads id and fid, plus optional width, height and quality, from the query string,
 * then loads the slot's bytes and type through Lib.GetFields. It either sends the stored bytes
 * unchanged or cuts a centred area matching the target aspect ratio and scales it into the box.
 * Non-image slots and missing rows produce an empty response. The GDI+ objects and the stream are
 * released in the finally block.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace WebOA.App.OA.Affair
{
    public class Img : IHttpHandler
    {
        /// <summary>
        /// Target size in pixels. 0 means that side is derived from the other one, or the image is
        /// left at its own size when both are 0.
        /// </summary>
        public int width = 0;
        public int height = 0;
        /// <summary>
        /// Quality value handed to the encoder, 80 unless the query overrides it.
        /// </summary>
        public int quality = 80;

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            int idValue, fidValue;
            // Same guard as the File handler: numeric id, and fid between 0 and 9, because fid is
            // built into column names.
            if (id != null && fid != null && int.TryParse(id.ToString(), out idValue) && int.TryParse(fid.ToString(), out fidValue) && fidValue >= 0 && fidValue <= 9)
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["quality"] != null)
                {
                    quality = Convert.ToInt32(context.Request.QueryString["quality"]);
                }
                Bitmap bitmap = null;
                Bitmap dest = null;
                Graphics graphics = null;
                MemoryStream stream = new MemoryStream();
                try
                {
                    DataRow dr = Lib.GetFields("WebOA_Affair", "File" + fidValue + ",File" + fidValue + "Type", "id = " + idValue);
                    // dr[0] holds the file bytes and dr[1] the MIME type, in the order of the
                    // field list.
                    if (dr != null && dr[1].ToString().StartsWith("image/"))
                    {
                        bitmap = new Bitmap(new MemoryStream((byte[])dr[0]));
                        // The image is not resized when no size is requested, or when neither
                        // requested side is smaller than the original. For example, width=800 on a
                        // 640x480 image returns the stored bytes.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= bitmap.Width) && (height == 0 || height >= bitmap.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite((byte[])dr[0]);
                        }
                        else
                        {
                            // scale is the source's width-to-height ratio, and a missing side is
                            // filled from it. For example, a 1200x800 image (scale 1.5) with
                            // height=200 gets width 300.
                            double scale = bitmap.Width * 1.0 / bitmap.Height;
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * scale);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / scale);
                            }

                            // If the source is relatively wider than the target, a full-height
                            // strip of height*scaleDest width is cut from the centre; otherwise a
                            // full-width band of width/scaleDest height is cut. For example,
                            // fitting 1200x800 into 200x200 cuts the middle 800x800 square
                            // starting at x=200.
                            double scaleDest = width * 1.0 / height;
                            double mapWidth = scale > scaleDest ? bitmap.Height * scaleDest : bitmap.Width;
                            double mapHeight = scale > scaleDest ? bitmap.Height : bitmap.Width / scaleDest;
                            Rectangle rect = new Rectangle(Convert.ToInt32((bitmap.Width - mapWidth) / 2), Convert.ToInt32((bitmap.Height - mapHeight) / 2), (int)mapWidth, (int)mapHeight);
                            Rectangle rect2 = new Rectangle(0, 0, width, height);
                            dest = new Bitmap(width, height);
                            graphics = Graphics.FromImage(dest);
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphics.SmoothingMode = SmoothingMode.HighQuality;
                            // A white fill sits under the drawn picture, so transparent source
                            // areas come out white.
                            graphics.Clear(Color.White);
                            graphics.DrawImage(bitmap, rect2, rect, GraphicsUnit.Pixel);

                            // Looks for a GDI+ encoder whose MIME type equals the stored type, so
                            // the resized image keeps its format when such an encoder exists. The
                            // last match wins.
                            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo encoder = null;
                            foreach (ImageCodecInfo ice in encoders)
                            {
                                if (ice.MimeType == dr[1].ToString())
                                {
                                    encoder = ice;
                                }
                            }
                            if (encoder != null)
                            {
                                EncoderParameters encoderParams = new EncoderParameters(1);
                                encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                                dest.Save(stream, encoder, encoderParams);
                            }
                            else
                            {
                                // With no encoder for the stored type, the picture is saved as
                                // JPEG and the quality setting is not applied.
                                dest.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite(stream.ToArray());
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors inside the try, such as undecodable image bytes, are logged to the
                    // system log and cleared, leaving the response empty or partial.
                    Web.Lib.MyLog("系统日志", 2, "OA.Affair.Img：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Each object is disposed only if it was created, so a failure at any step
                    // still releases whatever exists.
                    if (bitmap != null) bitmap.Dispose();
                    if (dest != null) dest.Dispose();
                    if (graphics != null) graphics.Dispose();
                    if (stream != null) stream.Dispose();
                }
            }
        }

        /// <summary>
        /// This must stay false. width, height and quality are instance fields changed per request,
        /// so a shared instance would carry one request's values into the next.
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
