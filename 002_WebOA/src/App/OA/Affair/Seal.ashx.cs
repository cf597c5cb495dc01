/*
 * Serves the stamp image stored for an affair kind, looked up by its code. With a size parameter,
 * the image is scaled to that height, keeping its aspect ratio, and re-encoded as PNG. Without
 * one, the stored bytes are sent under the stored ImageType.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace WebOA.App.OA.Affair
{
    public class Seal : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            object code = context.Request.QueryString["code"];
            if (code != null)
            {
                // dr[0] is ImageType and dr[1] the image bytes. A missing code parameter, or an
                // unknown code, writes nothing.
                System.Data.DataRow dr = Lib.GetFields("WebOA_AffairKind", "ImageType,Image", "code='" + code.ToString().Replace("'", "''") + "'");
                if (dr != null)
                {
                    object size = context.Request.QueryString["size"];
                    if (size != null)
                    {
                        int height = Convert.ToInt32(size);
                        Bitmap source = new Bitmap(new MemoryStream((byte[])dr[1]));
                        // The width follows the source ratio using integer arithmetic. For
                        // example, size=60 on a 300x200 image gives 90x60.
                        int width = height * source.Width / source.Height;
                        Bitmap destination = new Bitmap(source, width, height);
                        MemoryStream stream = new MemoryStream();
                        destination.Save(stream, ImageFormat.Png);
                        context.Response.ClearContent();
                        context.Response.ContentType = "image/x-png";
                        context.Response.BinaryWrite(stream.ToArray());
                    }
                    else
                    {
                        context.Response.Clear();
                        context.Response.Buffer = true;
                        context.Response.ContentType = dr[0].ToString();
                        context.Response.BinaryWrite((byte[])dr[1]);
                    }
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
