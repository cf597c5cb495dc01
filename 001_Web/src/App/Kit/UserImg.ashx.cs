/*
 * Serves a user's stored picture from system_UserDetail. The user is the signed-in one unless a
 * user query value is given. With a size value, the picture can be grayed, is scaled to that
 * height with its aspect kept, and is sent as PNG. Otherwise the stored bytes go out with their
 * stored content type. When the row has no type, bytes and type held in session are sent instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Web.App.Kit
{
    public class UserImg : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            #region 定义标记
            string user = context.User.Identity.Name;
            if (context.Request.QueryString["user"] != null) user = context.Request.QueryString["user"];
            #endregion
            // Columns come back in select order, so index 0 is ImageType and index 1 is the image
            // bytes.
            DataRow dr = Lib.GetFields("system_UserDetail", "ImageType,Image", "UserName='" + Convert.ToString(user).Replace("'", "''") + "'");
            if (!string.IsNullOrEmpty(dr["ImageType"].ToString()))
            {
                #region 有图片信息时
                object size = context.Request.QueryString["size"];
                if (size != null)
                {
                    #region 缩略图输出
                    Bitmap bitmap = new Bitmap(new MemoryStream((byte[])dr[1])); ;
                    if (context.Request.QueryString["gray"] != null)
                    {
                        for (int j = 0; j < bitmap.Height; j++)
                            for (int i = 0; i < bitmap.Width; i++)
                            {
                                Color oldBitmap = bitmap.GetPixel(i, j);
                                // Luma weights sum to 1.0, so the result stays within 0 to 255.
                                // For example, (200,100,50) gives 60 + 59 + 5.5 = 124.5, which
                                // truncates to 124.
                                int newBitmap = (int)((oldBitmap.R * 0.30) + (oldBitmap.G * 0.59) + (oldBitmap.B * 0.11));
                                bitmap.SetPixel(i, j, Color.FromArgb(newBitmap, newBitmap, newBitmap));
                            }
                    }
                    int height = Convert.ToInt32(size);
                    // Integer math keeps the aspect ratio: size 48 on a 200 by 100 image gives
                    // width 96. A non-numeric size makes Convert.ToInt32 throw.
                    int width = height * bitmap.Width / bitmap.Height;
                    Bitmap b = new Bitmap(bitmap, width, height);
                    MemoryStream ms = new MemoryStream();
                    b.Save(ms, ImageFormat.Png);
                    context.Response.ClearContent();
                    context.Response.ContentType = "image/x-png";
                    context.Response.BinaryWrite(ms.ToArray());
                    #endregion
                }
                else
                {
                    context.Response.Clear();
                    context.Response.Buffer = true;
                    // The stored type is sent unchanged, so the browser gets the image in its
                    // original format.
                    context.Response.ContentType = dr[0].ToString();
                    context.Response.BinaryWrite((byte[])dr[1]);
                }
                #endregion
            }
            else if (context.Session["system_UserDetail_ImageType"] != null && !Convert.IsDBNull(context.Session["system_UserDetail_ImageType"]))
            {
                // When neither the row nor the session has an image, the response body is left
                // empty.
                context.Response.ContentType = (string)context.Session["system_UserDetail_ImageType"];
                context.Response.BinaryWrite((byte[])context.Session["system_UserDetail_Image"]);
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false stops ASP.NET from reusing one handler instance across requests.
                return false;
            }
        }
    }
}
