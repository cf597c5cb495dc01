/*
 * Serves an application's icon image. With a code, it loads that system_Applications row's
 * IconType and Icon columns, then either writes the stored bytes with the stored content type or,
 * when size is given, rescales to that height and returns PNG. With no code, it writes the icon
 * and type held in session, which is why the handler needs session state.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.IO;
using Web;

namespace WebOA.App
{
    public class Icon : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            Object sId = context.Request.QueryString["code"];
            if (sId != null)
            {
                DataRow dataRow = Lib.GetFields("system_Applications", "IconType,Icon", "code='" + sId.ToString().Replace("'", "''") + "'");
                // An unknown code writes nothing.
                if (dataRow != null)
                {
                    Object Wsize = context.Request.QueryString["size"];
                    if (Wsize != null)
                    {
                        int dWn = Convert.ToInt32(Wsize);
                        Bitmap btSet = new Bitmap(new MemoryStream((byte[])dataRow[1]));
                        // The width keeps the aspect ratio using integer math. For example, a
                        // 64x32 icon with size=16 gives 16*64/32 = 32, producing a 32x16 PNG.
                        int tw = dWn * btSet.Width / btSet.Height;
                        Bitmap btTw = new Bitmap(btSet, tw, dWn);
                        MemoryStream ms = new MemoryStream();
                        btTw.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        context.Response.ClearContent();
                        context.Response.ContentType = "image/x-png";
                        context.Response.BinaryWrite(ms.ToArray());
                    }
                    else
                    {
                        context.Response.Clear();
                        context.Response.Buffer = true;
                        context.Response.ContentType = dataRow[0].ToString();
                        context.Response.BinaryWrite((byte[])dataRow[1]);
                    }
                }
            }
            else
            {
                // Both session keys must have been set earlier in the session, because this
                // handler only reads them.
                context.Response.ContentType = (string)context.Session["system_Applications_IconType"];
                context.Response.BinaryWrite((byte[])context.Session["system_Applications_Icon"]);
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
