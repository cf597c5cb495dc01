/*
 * Serves an image attachment from system_Help, optionally resized. The id and fid parameters
 * select the row and file column; width, height and quality also come from the query, and a
 * session Mobile flag forces width 358. The stored bytes go out unchanged when no size is asked
 * for, or when the requested box is not smaller than the source. Otherwise, the box is completed
 * from the aspect ratio, capped at the source size, filled by a centered crop and re-encoded.
 * Files whose type is not an image produce no output, and errors are logged and cleared.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Web;

namespace WebOA.Help
{
    public class Img : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {

        /// <summary>
        /// These are per-request settings. Because IsReusable is false, each request gets a fresh
        /// instance with these defaults.
        /// </summary>
        public int width = 0;
        public int height = 0;
        public int quality = 80;

        public void ProcessRequest(HttpContext context)
        {
            Object sId = context.Request.QueryString["id"];
            Object sFid = context.Request.QueryString["fid"];

            if (sId == null || sFid == null) return;

            int iId, iFid;
            if (!int.TryParse(sId.ToString(), out iId) || !int.TryParse(sFid.ToString(), out iFid)) return;

            if (context.Request.QueryString["width"] != null)
                width = Convert.ToInt32(context.Request.QueryString["width"]);
            // The Mobile flag overrides any width given in the query.
            if (Convert.ToBoolean(context.Session["Mobile"]))
                width = 358;
            if (context.Request.QueryString["height"] != null)
                height = Convert.ToInt32(context.Request.QueryString["height"]);
            if (context.Request.QueryString["quality"] != null)
                quality = Convert.ToInt32(context.Request.QueryString["quality"]);

            Bitmap sourceImage = null;
            Bitmap res = null;
            Graphics graphics = null;
            MemoryStream ms = new MemoryStream();
            try
            {
                DataRow sqlCmd = Lib.GetFields("system_Help", "File" + sFid.ToString() + ",File" + sFid.ToString() + "Type", "id = " + sId.ToString());

                if (sqlCmd != null && sqlCmd[1].ToString().StartsWith("image/"))
                {
                    sourceImage = new Bitmap(new MemoryStream((byte[])sqlCmd[0]));

                    // Resizing is skipped only when both sides are at least the source size, so a
                    // request with width alone never takes this branch.
                    if ((width == 0 && height == 0) || (width >= sourceImage.Width && height >= sourceImage.Height))
                    {
                        context.Response.ClearContent();
                        context.Response.ContentType = sqlCmd[1].ToString();
                        context.Response.BinaryWrite((byte[])sqlCmd[0]);
                    }
                    else
                    {
                        // The missing side follows the source aspect ratio. For example, 800x600
                        // with width 400 gives rate 1.333 and height 300.
                        double rate = sourceImage.Width * 1.0 / sourceImage.Height;
                        if (width == 0)
                            width = Convert.ToInt32(height * rate);
                        else if (height == 0)
                            height = Convert.ToInt32(width / rate);

                        // Scales both sides by the smaller ratio so neither exceeds the source.
                        // For example, 800x600 with width 1000 gives height 750 and scale 0.8,
                        // producing a re-encoded 800x600.
                        if (width > sourceImage.Width || height > sourceImage.Height)
                        {
                            double scale = Math.Min(sourceImage.Width * 1.0 / width, sourceImage.Height * 1.0 / height);
                            width = Math.Max(1, (int)(width * scale));
                            height = Math.Max(1, (int)(height * scale));
                        }

                        // Picks the largest source area with the target aspect ratio and centers
                        // it. For example, 800x600 into 800x240 (hotW 3.33) uses the full width
                        // and a 240-pixel-high strip starting at y 180.
                        double hotW = width * 1.0 / height;
                        double Width = rate > hotW ? sourceImage.Height * hotW : sourceImage.Width;
                        double Height = rate > hotW ? sourceImage.Height : sourceImage.Width / hotW;
                        Rectangle r1 = new Rectangle(Convert.ToInt32((sourceImage.Width - Width) / 2), Convert.ToInt32((sourceImage.Height - Height) / 2), (int)Width, (int)Height);
                        Rectangle r2 = new Rectangle(0, 0, width, height);
                        res = new Bitmap(width, height);
                        graphics = Graphics.FromImage(res);
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        // The white fill lies beneath any transparent pixels of the drawn source.
                        graphics.Clear(Color.White);
                        graphics.DrawImage(sourceImage, r2, r1, GraphicsUnit.Pixel);

                        ImageCodecInfo[] CodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                        ImageCodecInfo iciParam = null;
                        // The loop keeps the last encoder whose MIME type equals the stored type.
                        // When none matches, the image is saved as JPEG.
                        foreach (ImageCodecInfo ici in CodecInfo)
                        {
                            if (ici.MimeType == sqlCmd[1].ToString()) iciParam = ici;
                        }
                        if (iciParam != null)
                        {
                            EncoderParameters EParam = new EncoderParameters(1);
                            // The query quality (default 80) is passed to the encoder as a long.
                            EParam.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                            res.Save(ms, iciParam, EParam);
                        }
                        else
                            res.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                        context.Response.ClearContent();
                        context.Response.ContentType = sqlCmd[1].ToString();
                        context.Response.BinaryWrite(ms.ToArray());
                    }

                }
            }
            catch (Exception e)
            {
                Lib.MyLog("系统日志", 2, "Help.Img：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
				context.Server.ClearError();
            }
            finally
            {
                if (sourceImage != null) sourceImage.Dispose();
                if (res != null) res.Dispose();
                if (graphics != null) graphics.Dispose();
                if (ms != null) ms.Dispose();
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
