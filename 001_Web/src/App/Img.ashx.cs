/*
 * HTTP handler that writes a user's stored image. With a user query value it reads ImageType and
 * Image from system_UserDetail through Lib.GetFields; an empty value means the signed-in user. An
 * optional size rescales the image to that height and returns a PNG, and gray turns it grayscale.
 * When no row matches, nothing is written. With no user value at all, it writes an image held in
 * session, which is why it needs session state.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;

namespace Web.App
{
	public class Img : IHttpHandler, IRequiresSessionState
	{
		public void ProcessRequest(HttpContext context)
		{
			object u = context.Request.QueryString["user"]; //获取当前上下文用户
			if (u != null)
			{
				string userName = u.ToString();
				if (string.IsNullOrEmpty(userName))
					userName = context.User.Identity.Name;//登录系统用户
				DataRow dr = Lib.GetFields("system_UserDetail", "ImageType,Image", "UserName='" + (userName ?? "").Replace("'", "''") + "'");
				if (dr != null)
				{
					object sizeObj = context.Request.QueryString["size"];
					if (sizeObj != null)
					{
						int sizeVal = Convert.ToInt32(sizeObj);
						Bitmap sriird = new Bitmap(new MemoryStream((byte[])dr[1]));
						// The width keeps the aspect ratio using integer math: size 100 on a
						// 300x200 source gives 100*300/200 = 150.
						int width = sizeVal * sriird.Width / sriird.Height;
						Bitmap sriird1 = new Bitmap(sriird, width, sizeVal);
						if (context.Request.QueryString["gray"] != null)
						{
							for (int y = 0; y < sriird1.Height; y++)
							{
								for (int x = 0; x < sriird1.Width; x++)
								{
									Color pixel = sriird1.GetPixel(x, y);
									// The luma weights 0.3, 0.59 and 0.11 add up to 1, so pure
									// white stays 255 and every result fits a byte.
									int Gray = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11);
									sriird1.SetPixel(x, y, Color.FromArgb(Gray, Gray, Gray));
								}
							}
						}
						MemoryStream ms = new MemoryStream();
						sriird1.Save(ms, ImageFormat.Png);
						context.Response.ClearContent();
						context.Response.ContentType = "image/x-png";
						context.Response.BinaryWrite(ms.ToArray());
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
			else
			{
				context.Response.ContentType = (string)context.Session["system_UserDetail_ImageType"];
				context.Response.BinaryWrite((Byte[])context.Session["system_UserDetail_Image"]);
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
