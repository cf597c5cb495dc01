/*
 * Streams an image stored in a Web_Info record, optionally cropped and scaled. ProcessRequest
 * reads the record id and file slot, then loads that slot's bytes and MIME type. When no requested
 * side is smaller than the image, it sends the stored bytes unchanged. Otherwise it centre-crops
 * to the target aspect ratio, scales with bicubic interpolation, re-encodes and sends the result.
 * Session state supplies a mobile flag that forces a fixed width, and failures are logged, leaving
 * an empty response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Web.Info
{
    /// <summary>
    /// 图片处理句柄
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 0 means not given; when only one side is 0, that side is derived from the image's aspect
        /// ratio.
        /// </summary>
        public int width;//输出宽度
        public int height;//输出高度
        /// <summary>
        /// Quality value passed to the encoder, only when an encoder matching the stored MIME type
        /// is found.
        /// </summary>
        public int quality = 80;//输出质量
        public void ProcessRequest(HttpContext context)
        {
            object ID = context.Request.QueryString["id"];
            object FID = context.Request.QueryString["fid"];
            if (ID != null && FID != null)
            {
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                // Set after the query width is read, so for a mobile session 358 always wins.
                if (Convert.ToBoolean(context.Session["Mobile"])) { width = 358; }
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                if (context.Request.QueryString["quality"] != null) { quality = Convert.ToInt32(context.Request.QueryString["quality"]); }
                Bitmap Input = null;
                Bitmap Output = null;
                Graphics Gr = null;
                MemoryStream Stream = new MemoryStream();
                try
                {
                    // Both ids go through Convert.ToInt32 before being joined into the column
                    // names and the filter, so fid=2 reads columns File2 and File2Type. A
                    // non-numeric id or fid throws inside the try and is logged.
                    DataRow MyRow = Lib.GetFields("Web_Info", "File" + Convert.ToInt32(FID).ToString() + ",File" + Convert.ToInt32(FID).ToString() + "Type", "id = " + Convert.ToInt32(ID).ToString());
                    if (MyRow != null && MyRow[1].ToString().StartsWith("image/"))
                    {
                        Input = new Bitmap(new MemoryStream((byte[])MyRow[0]));
                        // Example: an 800x600 source asked for width=1000 and height=0 is sent as
                        // stored, while width=200 falls through to scaling.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= Input.Width) && (height == 0 || height >= Input.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = MyRow[1].ToString();
                            context.Response.BinaryWrite((byte[])MyRow[0]);
                        }
                        else
                        {
                            // myW is the source aspect ratio, used to fill a missing side; e.g.
                            // 800x600 (1.333) with width=200 gives height=150.
                            double myW = Input.Width * 1.0 / Input.Height;
                            if (width == 0) { width = Convert.ToInt32(height * myW); }
                            else if (height == 0) { height = Convert.ToInt32(width / myW); }
                            // mw is the target aspect ratio. The crop keeps the full source height
                            // when the source is wider than the target, and the full width
                            // otherwise, so the crop matches the target's shape. Example: 800x600
                            // to 200x200 gives mw=1, uw=600, uh=600 and a crop starting at x=100,
                            // y=0.
                            double mw = width * 1.0 / height;
                            double uw = myW > mw ? Input.Height * mw : Input.Width;
                            double uh = myW > mw ? Input.Height : Input.Width / mw;
                            Rectangle fromR = new Rectangle(Convert.ToInt32((Input.Width - uw) / 2), Convert.ToInt32((Input.Height - uh) / 2), (int)uw, (int)uh);//要截取原始图片的尺寸                    
                            Rectangle toR = new Rectangle(0, 0, width, height);
                            // The output is exactly width x height; the white fill shows only
                            // where the source has transparent areas.
                            Output = new Bitmap(width, height);
                            Gr = Graphics.FromImage(Output);
                            Gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;//bi-cubic 插值
                            Gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//高质量
                            Gr.Clear(Color.White);
                            Gr.DrawImage(Input, toR, fromR, GraphicsUnit.Pixel); //把原始图像绘制到要输出的图像                 
                            ImageCodecInfo jpegCodec = null;
                            // Picks the encoder whose MIME type equals the stored type; if several
                            // match, the last one wins.
                            foreach (ImageCodecInfo iCodec in ImageCodecInfo.GetImageEncoders())
                            {
                                if (iCodec.MimeType == MyRow[1].ToString())
                                {
                                    jpegCodec = iCodec;
                                }
                            }
                            if (jpegCodec != null)
                            {
                                EncoderParameters encodeParams = new EncoderParameters(1);
                                encodeParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                Output.Save(Stream, jpegCodec, encodeParams);
                            }
                            else
                            {
                                // With no matching encoder the quality setting is not applied and
                                // the bitmap is saved in JPEG format.
                                Output.Save(Stream, ImageFormat.Jpeg);
                            }
                            // ClearContent drops anything buffered earlier, so only the image
                            // bytes go out.
                            context.Response.ClearContent();
                            context.Response.ContentType = MyRow[1].ToString();
                            context.Response.BinaryWrite(Stream.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", 2, "Info.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Releases the bitmaps, the graphics object and the buffer on every path,
                    // including when the record turns out not to be an image.
                    if (Input != null) Input.Dispose();
                    if (Output != null) Output.Dispose();
                    if (Gr != null) Gr.Dispose();
                    if (Stream != null) Stream.Dispose();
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
