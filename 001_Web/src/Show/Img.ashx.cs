/*
 * Serves an image attachment of a Web_Show record, scaled and centre-cropped to a requested size.
 * ProcessRequest reads width, height and quality from the query string and lets the session's
 * Mobile flag override the width. It loads the bytes and MIME type through Lib.GetFields. It then
 * either returns the original bytes or redraws the picture into a new bitmap and re-encodes it.
 * The finally block releases the bitmaps, the Graphics object and the output stream whatever
 * happens.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Web.Show
{
    /// <summary>
    /// Img 的摘要说明
    /// </summary>
    public class Img : IHttpHandler,System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// A width or height of 0 means unset. IsReusable is false, so each request starts from
        /// these defaults. The class implements IRequiresSessionState so that Session can be read
        /// for the Mobile check.
        /// </summary>
        public int width;
        public int height;
        /// <summary>
        /// quality is handed to the encoder as its Quality parameter, but only when an encoder
        /// matching the stored type is found.
        /// </summary>
        public int quality = 80;
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            if (id != null && fid != null && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]$"))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // A true Mobile session flag replaces any requested width with 358. These
                // conversions run before the try block, so a non-numeric value throws without
                // being caught.
                if (Convert.ToBoolean(context.Session["Mobile"])) 
                {
                    width = 358;
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["quality"] != null)
                {
                    quality = Convert.ToInt32(context.Request.QueryString["quality"]);
                }
                Bitmap img_org = null,img_new = null;
                Graphics graph = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    // File[0] holds the bytes of the chosen slot and File[1] its MIME type; a type
                    // that does not start with image/ produces an empty response.
                    DataRow File = Lib.GetFields("Web_Show", "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = '" + id.ToString().Replace("'", "''") + "'");
                    if(File != null && File[1].ToString().StartsWith("image/"))
                    {
                        img_org = new Bitmap(new MemoryStream((Byte[])File[0]));
                        // The original bytes are sent untouched when no size is requested, or when
                        // each requested side is unset or no smaller than the source. Images are
                        // therefore never enlarged: width=1000 on an 800x600 image returns the
                        // 800x600 original.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= img_org.Width) && (height == 0 || height >= img_org.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = File[1].ToString();
                            context.Response.BinaryWrite((Byte[])File[0]);
                        }
                        else
                        {
                            // A missing side is derived from the source aspect ratio: 800x600 with
                            // width=400 gives sRatio 1.333 and height 300.
                            double sRatio = img_org.Width / Convert.ToDouble(img_org.Height);
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * sRatio);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / sRatio);
                            }
                            double dRatio = width / Convert.ToDouble(height);
                            // The source rectangle is the largest centred region with the target
                            // ratio. For 800x600 scaled into 300x300, sRatio 1.333 exceeds dRatio
                            // 1, so w and h are both 600 and r1 starts at x=100, trimming 100
                            // pixels from each side.
                            double w = sRatio > dRatio ? img_org.Height * dRatio : img_org.Width;
                            double h = sRatio > dRatio ? img_org.Height : img_org.Width / dRatio;
                            Rectangle r1 = new Rectangle(Convert.ToInt32((img_org.Width - w) / 2), Convert.ToInt32((img_org.Height - h) / 2), (int)w, (int)h);
                            Rectangle r2 = new Rectangle(0, 0,width ,height );
                            img_new = new Bitmap(width, height);
                            //在图片的空白位置填入某种颜色 
                            graph = System.Drawing.Graphics.FromImage(img_new);
                            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            // White fills any pixels that the scaled draw leaves uncovered.
                            graph.Clear(Color.White);  
                            graph.DrawImage(img_org, r2, r1, GraphicsUnit.Pixel);

                            ImageCodecInfo jpegCodec = null;
                            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                            // Picks the encoder whose MIME type equals the stored type; if several
                            // match, the last one is kept.
                            foreach (ImageCodecInfo codec in encoders)
                            {
                                if (codec.MimeType == File[1].ToString())
                                {
                                    jpegCodec = codec;
                                }
                            }
                            if (jpegCodec != null)
                            {
                                EncoderParameters parameters = new EncoderParameters(1);
                                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                img_new.Save(ms, jpegCodec, parameters);
                            }
                            else
                            {
                                // Without a matching encoder the bitmap is saved as JPEG, and no
                                // quality setting is applied.
                                img_new.Save(ms, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            // The content type is the stored type in both branches.
                            context.Response.ContentType = File[1].ToString();
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Show.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    // Errors are logged and cleared, leaving the response empty.
                    context.Server.ClearError();
                }
                finally
                {
                    if (img_org != null) { img_org.Dispose(); }
                    if (img_new != null) { img_new.Dispose(); }
                    if (graph != null) { graph.Dispose(); }
                    if (ms != null) { ms.Dispose(); }
                }
            }
        }
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
