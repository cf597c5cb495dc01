/*
 * Returns one stored file of a Web_Lore row as an image, optionally resized and centre-cropped to
 * a requested box. id selects the row, fid selects which numbered File/FileType column pair to
 * read, and both must be present. With no size requested, or when the image already fits, the
 * stored bytes are sent unchanged. Otherwise a bitmap of the requested size is drawn from a
 * cropped region and re-encoded. Session state is needed because a mobile session fixes the width.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Web.Lore
{
	public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// A width or height of 0 means that side is unconstrained. quality is applied only when an
        /// encoder for the stored MIME type is found.
        /// </summary>
        public int width, height;
        public int quality = 80;

		public void ProcessRequest(HttpContext context)
		{
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
			if(id != null && fid != null)
			{
				if(context.Request.QueryString["width"] != null)
				{
					width = Convert.ToInt32(context.Request.QueryString["width"]);
				}
                // A mobile session replaces any requested width with 358.
                if (Convert.ToBoolean(context.Session["Mobile"]))
				{
					width = 358;
				}
				if(context.Request.QueryString["height"] != null)
				{
					height = Convert.ToInt32(context.Request.QueryString["height"]);
				}
				if(context.Request.QueryString["quality"] != null)
				{
					quality = Convert.ToInt32(context.Request.QueryString["quality"]);
				}
				Bitmap picture = null;
				Bitmap zoomPicture = null;
				Graphics g = null;
				MemoryStream ms = new MemoryStream();
				try
				{
                    // fid and id are converted to ints before being placed in the SQL text, so
                    // only numbers reach it; e.g. fid=2 reads File2 and File2Type.
                    int fileNo = Convert.ToInt32(fid);
                    DataRow dr = Lib.GetFields("Web_Lore","File" + fileNo + ",File" + fileNo + "Type", "id = " + Convert.ToInt32(id));
                    // dr[0] holds the file bytes and dr[1] the MIME type. A file that is not an
                    // image leaves the response empty.
                    if (dr != null && dr[1].ToString().StartsWith("image/"))
                    {
                        picture = new Bitmap(new MemoryStream((Byte[])dr[0]));
                        // The original is sent when no size is given, or when each given side is
                        // at least the image's size, e.g. a 300x200 image requested at width 400
                        // with no height.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= picture.Width) && (height == 0 || height >= picture.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite((Byte[])dr[0]);
                        }
                        else
                        {
                            // A missing side is derived from the aspect ratio. For example, a
                            // 400x300 image at width 200 gets height 200 / 1.333 = 150.
                            double imageWH = picture.Width * 1.0 / picture.Height;
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * imageWH);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / imageWH);
                            }
                            // The source region is the largest centred area with the output's
                            // aspect ratio. A relatively wider image keeps its full height and
                            // loses its sides, and a taller one loses its top and bottom. For
                            // example, 400x300 into 150x150 gives outWH 1 and a 300x300 region
                            // starting at x = 50.
                            double outWH = width * 1.0 / height;
                            double cWidth = imageWH > outWH ? picture.Height * outWH : picture.Width;
                            double cHeight = imageWH > outWH ? picture.Height : picture.Width / outWH;

                            Rectangle need = new Rectangle(Convert.ToInt32((picture.Width - cWidth) / 2), Convert.ToInt32((picture.Height - cHeight) / 2), (int)cWidth, (int)cHeight);
                            // Src is passed to DrawImage as the destination and covers the whole
                            // new bitmap; need is the source region.
                            Rectangle Src = new Rectangle(0, 0, width, height);

                            zoomPicture = new Bitmap(width, height);
                            g = Graphics.FromImage(zoomPicture);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // The white fill shows through wherever the source image is
                            // transparent.
                            g.Clear(Color.White);
                            g.DrawImage(picture, Src, need, System.Drawing.GraphicsUnit.Pixel);

                            ImageCodecInfo[] CodecInfos = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo czy = null;
                            // Looks for an encoder whose MIME type equals the stored type. If
                            // several match, the last one is used.
                            for (int i = 0; i < CodecInfos.Length; i++)
                            {
                                if (CodecInfos[i].MimeType == dr[1].ToString())
                                {
                                    czy = CodecInfos[i];
                                }
                            }
                            if (czy != null)
                            {
                                EncoderParameters Ep = new EncoderParameters(1);
                                Ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                zoomPicture.Save(ms, czy, Ep);
                            }
                            else
                            {
                                // With no matching encoder, the bitmap is saved as JPEG with
                                // default settings and quality is not applied.
                                zoomPicture.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }

                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
				}
                catch(Exception ex)
                {
                    // Failures while loading, decoding or encoding are logged, and the response
                    // then carries nothing from this handler.
                    Lib.MyLog("系统日志", 2, "Lore.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // All four objects are released whether or not an error occurred.
                    if (picture != null) { picture.Dispose(); }
                    if (zoomPicture != null) { zoomPicture.Dispose(); }
                    if (g != null) { g.Dispose(); }
                    if (ms != null) { ms.Dispose(); }
                }
			}
		}

		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
