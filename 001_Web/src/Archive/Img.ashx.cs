/*
 * Serves an image stored in a numbered File column of Web_Archive, optionally scaled and
 * center-cropped to a requested size. The id and fid query values pick the row and column. The
 * width, height and quality values tune the output, and a true Mobile session flag forces the
 * width to 358. If no shrinking is needed, the stored bytes go out unchanged. Otherwise the
 * picture is drawn into a new bitmap of the target size and re-encoded with the encoder whose MIME
 * type matches the stored type, or as JPEG when none matches. Missing rows and non-image types
 * produce an empty response.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Drawing.Imaging;

namespace Web.Archive
{
    //根据档案库表名称和字段id参数返回所需字段的图片
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Encoder quality passed to the matching encoder; the quality query value replaces it, and
        /// IsReusable returning false means each request starts from this default.
        /// </summary>
        public int quality = 80;//允许更新的图片质量
        /// <summary>
        /// Zero means no width was requested; the resize branch then derives it from height and the
        /// source aspect ratio.
        /// </summary>
        public int width;
        public int height;
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            // Both values are checked to be digits because each is spliced into SQL text below.
            if (id != null && fid != null && Regex.IsMatch(id.ToString(), "^[0-9]+$") && Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    // Convert.ToInt32 throws on non-numeric text; this runs before the try block,
                    // so such a failure is not logged by this handler.
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // Checked after the width query value, so on a mobile session 358 replaces any
                // requested width.
                if (Convert.ToBoolean(context.Session["Mobile"]))
                {
                    width = Convert.ToInt32(358);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["quality"] != null)
                {
                    quality = Convert.ToInt32(context.Request.QueryString["quality"]);
                }
                System.Drawing.Bitmap img = null;
                System.Drawing.Bitmap hiddenimg = null;
                System.Drawing.Graphics g = null;
                System.IO.MemoryStream hiddenstr = new System.IO.MemoryStream();
                try
                {
                    string ComStr = "File" + fid.ToString() + ",File" + fid.ToString() + "Type";
                    string Colstr = "id = " + id.ToString();
                    // The two columns come back in the order data, type, which is why dr[0] and
                    // dr[1] are read by index.
                    DataRow dr = Lib.GetFields("Web_Archive", ComStr, Colstr);
                    if (dr != null && dr[1].ToString().StartsWith("image/"))
                    {
                        img = new System.Drawing.Bitmap(new System.IO.MemoryStream((Byte[])dr[0]));
                        // The original is returned when no size is given or when every given size
                        // is at least the source size, so images are never enlarged; for example
                        // an 800x600 source with width=1000 and no height returns the stored
                        // bytes, while width=400 goes to the resize branch.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= img.Width) && (height == 0 || height >= img.Height)))
                        {
                            //输出原通用图片
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite((Byte[])dr[0]);
                        }
                        else
                        {
                            //原图像宽高比
                            Double ori_w = img.Width * 1.0 / img.Height;
                            if (width == 0)
                            {
                                // Fills in the missing side from the source ratio: an 800x600
                                // source (ratio 1.333) with height=300 gets width 400, and with
                                // width=400 and no height it gets height 300.
                                width = Convert.ToInt32((height * ori_w));
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32((width / ori_w));
                            }
                            //目标图像宽高比
                            Double dest_w = width * 1.0 / height;
                            // Picks the largest source region with the target ratio: a source
                            // wider than the target keeps full height and cuts width to height
                            // times dest_w, otherwise it keeps full width; for 800x600 into
                            // 200x200 the region is 600x600.
                            Double rec_w = ori_w > dest_w ? img.Height * dest_w : img.Width;
                            Double rec_h = ori_w > dest_w ? img.Height : img.Width / dest_w;
                            // The region is centered, so in the 800x600 to 200x200 case it starts
                            // at x=100, y=0 and equal strips are cut from both sides.
                            System.Drawing.Rectangle destrec = new System.Drawing.Rectangle(Convert.ToInt32((img.Width - rec_w) / 2.0), Convert.ToInt32((img.Height - rec_h) / 2.0), (int)rec_w, (int)rec_h);
                            System.Drawing.Rectangle hiddenrec = new System.Drawing.Rectangle(0, 0, width, height);
                            hiddenimg = new System.Drawing.Bitmap(width, height);
                            g = System.Drawing.Graphics.FromImage(hiddenimg);
                            //平滑模式，优质模式，光线插补法。
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            // Fills the canvas with white first, so transparent source areas come
                            // out white rather than black.
                            g.Clear(System.Drawing.Color.White);
                            // Scales the cropped source region onto the whole target canvas in one
                            // draw.
                            g.DrawImage(img, hiddenrec, destrec, System.Drawing.GraphicsUnit.Pixel);

                            ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo ICI = null;
                            // Scans every installed encoder and keeps the last one whose MIME type
                            // equals the stored type.
                            foreach (ImageCodecInfo i in CodecInfo)
                            {
                                if (i.MimeType == dr[1].ToString())
                                {
                                    ICI = i;
                                }
                            }
                            if (ICI != null)
                            {
                                EncoderParameters EnPars = new EncoderParameters(1);
                                // The quality setting is used only with a matching encoder; the
                                // JPEG fallback below saves with default settings.
                                EnPars.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                hiddenimg.Save(hiddenstr, ICI, EnPars);
                            }
                            else
                            {
                                hiddenimg.Save(hiddenstr, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            //输出更新的通用图片
                            context.Response.ClearContent();
                            // The response declares the stored MIME type in both the original and
                            // the re-encoded paths.
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite(hiddenstr.ToArray());
                        }
                    }
                }
                catch (Exception err)
                {
                    Lib.MyLog("系统日志", 2, "Archive.Img：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Each GDI+ object and the memory stream is released here whether or not
                    // drawing or encoding threw.
                    if (img != null) img.Dispose();
                    if (hiddenimg != null) hiddenimg.Dispose();
                    if (g != null) g.Dispose();
                    if (hiddenstr != null) hiddenstr.Dispose();
                }
            }
        }
        public bool IsReusable
        {
            get { return false; }
        }
    }
}
