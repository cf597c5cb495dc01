/*
 * Sends one stored image attachment of an archive record as the HTTP response, either unchanged or
 * center-cropped and scaled to a requested size. ProcessRequest checks the id and slot index, then
 * reads that slot's bytes and MIME type through Lib.GetFields. The query is limited by the
 * condition Lib.ReadArchives builds for the current user. The resize settings are instance fields
 * that each request overwrites, so IsReusable returns false and ASP.NET creates a fresh handler
 * per request, with the fields starting at their defaults.
 */
using System;
using System.Linq;
using System.Web;
using System.Drawing;
using System.Data.SqlClient;

namespace WebOA.App.OA.Archive
{
    /// <summary>
    /// OA档案附件图片输出
    /// </summary>
    public class Img : IHttpHandler
    {
        #region 调整图片大小：this.width = 图片宽度； this.height = 图片高度； this.quality=质量(0-100)
        /// <summary>
        /// Target size in pixels. A value of 0 means not requested; when only one side is given,
        /// the other is derived from the source aspect ratio further down.
        /// </summary>
        public int width = 0;
        public int height = 0;
        /// <summary>
        /// Encoder quality from 0 to 100, handed to the codec that matches the stored MIME type; it
        /// defaults to 80.
        /// </summary>
        public int quality = 80;
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            Object id = context.Request.QueryString["id"];
            Object fid = context.Request.QueryString["fid"];
            int rowId, fileIndex;
            // fid must be 0 to 9 because it is concatenated into the column names File0 to File9.
            // If any check fails, nothing is written and the response is empty.
            if (id != null && fid != null && int.TryParse(id.ToString(), out rowId) && int.TryParse(fid.ToString(), out fileIndex) && fileIndex >= 0 && fileIndex <= 9)
            {
                #region 调整图片大小
                // A non-numeric value makes Convert.ToInt32 throw here, before the try block, so
                // such errors are not logged by the catch below.
                if (context.Request.QueryString["width"] != null) { this.width = Convert.ToInt32(context.Request.QueryString["width"]); }
                if (context.Request.QueryString["height"] != null) { this.height = Convert.ToInt32(context.Request.QueryString["height"]); }
                if (context.Request.QueryString["quality"] != null) { this.quality = Convert.ToInt32(context.Request.QueryString["quality"]); }
                #endregion


                Bitmap big = null;
                Bitmap small = null;
                Graphics g = null;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                try
                {
                    // Column 0 is the raw file bytes and column 1 is the MIME type. When no row
                    // comes back, or the type does not start with image/, nothing is written.
                    System.Data.DataRow row = Lib.GetFields("WebOA_Archive", "File" + fileIndex + ",File" + fileIndex + "Type", "id = " + rowId + " AND " + Lib.ReadArchives(context.User.Identity.Name));
                    if (row != null && row[1].ToString().StartsWith("image/"))
                    {
                        big = new Bitmap(new System.IO.MemoryStream((byte[])row[0]));

                        #region 判断是否需要调整图片大小
                        // The original bytes are sent only when no size was asked for, or when
                        // both targets are at least the source size. Example: width=800 on a
                        // 640x480 image still goes to the resize branch, because height 0 is less
                        // than 480. It then becomes 800x600, so the image is enlarged.
                        if ((this.width == 0 && this.height == 0) || (this.width >= big.Width && this.height >= big.Height)) { //原图输出图片
                            context.Response.ClearContent();
                            context.Response.ContentType = row[1].ToString();
                            context.Response.BinaryWrite((byte[])row[0]);
                        #endregion

                        } else { //调整图片后输出图片

                            #region 计算调整参数
                            // k is the source aspect ratio. Example: a 1000x500 source with only
                            // width=200 gives k=2 and a derived height of 100.
                            double k = big.Width * 1.0 / big.Height;
                            if (this.width == 0) { this.width = Convert.ToInt32(this.height * k); }
                            else if (this.height == 0) { this.height = Convert.ToInt32(this.width / k); }

                            // k2 is the target aspect ratio. A source wider than the target keeps
                            // its full height and trims its width; otherwise it keeps its full
                            // width and trims its height. Example: 1000x500 to 100x100 gives k=2 >
                            // k2=1, so sw=sh=500 and sr=(250,0,500,500), the centered square.
                            double k2 = this.width * 1.0 / this.height;

                            double sw = (k > k2) ? big.Height * k2 : big.Width;
                            double sh = (k > k2) ? big.Height : big.Width / k2;

                            Rectangle sr = new Rectangle(Convert.ToInt32((big.Width - sw) / 2), Convert.ToInt32((big.Height - sh) / 2), (int)sw, (int)sh);
                            Rectangle fr = new Rectangle(0, 0, this.width, this.height);
                            #endregion

                            #region 生成
                            small = new Bitmap(this.width, this.height);
                            g = Graphics.FromImage(small);
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            // Fills the new bitmap with white first, so any edge pixels the drawn
                            // image does not reach are white rather than transparent.
                            g.Clear(System.Drawing.Color.White);
                            g.DrawImage(big, fr, sr, GraphicsUnit.Pixel);
                            #endregion

                            #region 查找编码格式
                            // Searches the installed GDI+ encoders for the stored MIME type; if
                            // several match, the last one wins. Only a matched encoder receives
                            // the quality setting, and with no match the bitmap is saved as JPEG
                            // at default quality.
                            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                            System.Drawing.Imaging.ImageCodecInfo ici = null;
                            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
                            {
                                if (codec.MimeType == row[1].ToString()) { ici = codec; }
                            }
                            #endregion

                            #region 保存图片
                            if (ici != null)
                            {
                                System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters(1);
                                ep.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)this.quality);
                                small.Save(ms, ici, ep);
                            }
                            else
                            {
                                small.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            #endregion

                            #region 输出图片
                            context.Response.ClearContent();
                            context.Response.ContentType = row[1].ToString();
                            context.Response.BinaryWrite(ms.ToArray());
                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors such as undecodable image bytes are logged, with single quotes
                    // doubled in the text, and then cleared. The client gets an empty response
                    // instead of an error page.
                    Web.Lib.MyLog("系统日志", 2, "OA.Archive.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Every GDI+ object and the stream are released here whichever branch ran,
                    // including after an exception.
                    if (big != null) { big.Dispose(); }
                    if (small != null) { small.Dispose(); }
                    if (g != null) { g.Dispose(); }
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
