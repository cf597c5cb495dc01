/*
 * Serves news content in four ways: a page whose literal shows a stored HTML block, a handler that
 * streams one stored attachment, a handler that returns a stored image either unchanged or
 * center-cropped and scaled, and a handler that emits JavaScript which writes a numbered slideshow
 * banner. The banner's img tags point back at the image handler with id, fid and width, so the two
 * handlers work as a pair. Every handler reads its inputs from the query string into locals or
 * per-instance fields, and IsReusable is false, so field defaults start fresh for each request.
 * Exceptions are passed to Lib.MyLog and the server error is cleared.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Specialized;

namespace Web.News
{
    public class News : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The Body text goes through HtmlDecode before it reaches the Literal, so
                // entity-encoded markup in the column renders as HTML; the IsPostBack guard loads
                // it only on the first request.
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0005' AND Censor = 1"));
            }
        }
    }

    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            if (id == null || fid == null)
                return;
            int idValue, fidValue;
            // Both values must parse as integers before they are spliced into column names and the
            // WHERE clause; anything else ends the request with an empty response. For example,
            // id=12&fid=3 reads File3, File3Name and File3Type from row 12.
            if (!int.TryParse(id.ToString(), out idValue) || !int.TryParse(fid.ToString(), out fidValue))
                return;
            string table = "Web_News";
            string sql = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + table + " WHERE id = " + id.ToString();
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand Cmd = new SqlCommand(sql, Conn);
            try
            {
                if (Conn.State != ConnectionState.Open)
                {
                    Conn.Open();
                }
                SqlDataReader Dr = Cmd.ExecuteReader();
                // When no row matches, nothing is written and the response body stays empty.
                if (Dr.Read())
                {
                    string name = Dr["File" + fid.ToString() + "Name"].ToString();
                    string type = Dr["File" + fid.ToString() + "Type"].ToString();
                    // The stored type is sent only for images and the six listed Office types, and
                    // only when no down parameter is present. For example, "image/png" without
                    // down is sent as image/png, while "application/pdf" or any type with down
                    // becomes octet-stream.
                    if (down != null || (!type.StartsWith("image/") && type != "application/msword" && type != "application/vnd.ms-excel" && type != "application/vnd.ms-powerpoint" && type != "application/vnd.openxmlformats-officedocument.wordprocessingml.document" && type != "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" && type != "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                    {
                        context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                    }
                    else
                    {
                        context.Response.ContentType = type;
                    }
                    // The disposition is attachment in both branches, and the stored file name is
                    // passed through Lib.ToHexString before it goes into the header.
                    context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(name) + "\"");
                    // A DBNull in the blob column makes this cast throw InvalidCastException; the
                    // catch below logs it.
                    context.Response.BinaryWrite((byte[])Dr["File" + fid.ToString()]);
                }
                Dr.Close();
                Dr.Dispose();
            }
            catch (Exception ex)
            {
                // Single quotes in the message and source are doubled before they are passed to
                // Lib.MyLog.
                Lib.MyLog("系统日志", 2, "News.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }
    }

    /// <summary>
    /// IRequiresSessionState gives this handler access to context.Session, which it needs to read
    /// the Mobile flag.
    /// </summary>
    public class Img : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        #region IHttpHandler 成员

        /// <summary>
        /// These fields are defaults that ProcessRequest overwrites from the query string. A value
        /// of 0 for width or height means no limit on that side, and quality is used only when the
        /// image is re-encoded.
        /// </summary>
        public string table = "Web_News";
        public int quality = 80;
        public int width = 0;
        public int height = 0;

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            if (id == null || fid == null)
                return;
            int idValue, fidValue;
            if (!int.TryParse(id.ToString(), out idValue) || !int.TryParse(fid.ToString(), out fidValue))
                return;
            if (context.Request.QueryString["width"] != null)
            {
                width = Convert.ToInt32(context.Request.QueryString["width"]);
            }
            // When the session Mobile flag is true, width is forced to 358, overriding any width
            // in the query; height still comes from the query.
            if (Convert.ToBoolean(context.Session["Mobile"]))//手机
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
            // These are declared outside the try block so that the finally block can dispose
            // whatever was actually created.
            System.Drawing.Bitmap img = null;
            System.Drawing.Bitmap newimg = null;
            Graphics g = null;
            System.IO.MemoryStream ms = new MemoryStream();
            try
            {
                // Column 0 is the image blob and column 1 its stored MIME type; rows whose type
                // does not start with image/ produce an empty response.
                DataRow Dr = Lib.GetFields(table, "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = " + id.ToString());
                if (Dr != null)
                {
                    if (Dr[1].ToString().StartsWith("image/"))
                    {
                        img = new System.Drawing.Bitmap(new MemoryStream((byte[])Dr[0]));
                        // Because && binds tighter than ||, this reads (no size given) or (each
                        // requested side is 0 or at least the original). In those cases the
                        // original bytes are sent unchanged, so images are never enlarged on both
                        // sides. For example, an 800x600 image with width=1000 passes through, and
                        // with width=400 it is resized.
                        if (width == 0 && height == 0 || (width == 0 || width >= img.Width) && (height == 0 || height >= img.Height))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = Dr[1].ToString();
                            context.Response.BinaryWrite((byte[])Dr[0]);
                        }
                        else
                        {
                            double imgRatio = (double)img.Width / (double)img.Height;//原图片比例
                            // The missing side follows the source ratio: for 800x600 with
                            // width=400, imgRatio is 1.333, so height = 300.
                            if (width == 0)
                                width = Convert.ToInt32(height * imgRatio);
                            else if (height == 0)
                                height = Convert.ToInt32(width / imgRatio);
                            double dstRatio = (double)width / (double)height;//目标图片比例
                            // The crop keeps the target ratio. A source wider than the target
                            // keeps its full height and takes height*dstRatio of its width;
                            // otherwise it keeps its full width and takes width/dstRatio of its
                            // height. For 800x600 to 300x300, dstRatio is 1, so the crop is
                            // 600x600 at x=100, y=0.
                            double srcWidth = (imgRatio > dstRatio ? (double)img.Height * dstRatio : (double)img.Width);//原图片宽度
                            double srcHeight = (imgRatio > dstRatio ? (double)img.Height : (double)img.Width / dstRatio);//原图片高度
                            Rectangle imgRec = new Rectangle(Convert.ToInt32(((double)img.Width - srcWidth) / 2), Convert.ToInt32(((double)img.Height - srcHeight) / 2), (int)srcWidth, (int)srcHeight);//保持比例时截取后的图片矩形区域
                            Rectangle newimgRec = new Rectangle(0, 0, width, height);//生成图片矩形区域
                            // If only one side is smaller than the original, the other side can
                            // exceed it. For example, width=400&height=1000 on 800x600 crops
                            // 240x600 and stretches it to 400x1000.
                            newimg = new System.Drawing.Bitmap(width, height);
                            g = Graphics.FromImage(newimg);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // The white fill shows through wherever the source has transparent
                            // pixels.
                            g.Clear(Color.White);
                            g.DrawImage(img, newimgRec, imgRec, GraphicsUnit.Pixel);
                            // The encoder is matched by the stored MIME type, and the last match
                            // in the list wins. With no match, the bitmap is saved as JPEG while
                            // ContentType is still set to the stored type.
                            ImageCodecInfo[] icis = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo ici = null;
                            foreach (ImageCodecInfo i in icis)
                            {
                                if (i.MimeType == Dr[1].ToString())
                                {
                                    ici = i;
                                }
                            }
                            if (ici != null)
                            {
                                EncoderParameters ecps = new EncoderParameters(1);
                                ecps.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                                newimg.Save(ms, ici, ecps);
                            }
                            else
                            {
                                newimg.Save(ms, ImageFormat.Jpeg);
                            }
                            // ClearContent discards anything already buffered so that only the
                            // image bytes are sent.
                            context.Response.ClearContent();
                            context.Response.ContentType = Dr[1].ToString();
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "News.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                // Each object is disposed only if it was created, so an exception partway through
                // still releases what exists.
                if (img != null) img.Dispose();
                if (newimg != null) newimg.Dispose();
                if (g != null) g.Dispose();
                if (ms != null) ms.Dispose();
            }
        }
        #endregion
    }

    /// <summary>
    /// Writes JavaScript rather than HTML, so a page can include it with a script tag and have the
    /// banner written where that tag sits.
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        #region IHttpHandler 成员

        public bool IsReusable
        {
            get { return false; }
        }

        /// <summary>
        /// These are the default banner box size in pixels; width and height in the query override
        /// them.
        /// </summary>
        public int width = 640;
        public int height = 480;
        public void ProcessRequest(HttpContext context)
        {
            // The id is taken from the query first, then from the referring page's id. Failing
            // that, it is the first censored Web_News row whose Kind starts with the referrer's
            // kind, sorted by OrderNo and then newest SendTime. With neither a query id nor a
            // referrer, id stays empty and the request ends.
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection query = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = query["id"];
                if (string.IsNullOrEmpty(id))
                    id = Lib.GetField("Web_News", "TOP 1 Id", "Kind LIKE '" + (query["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,SendTime Desc").ToString();
            }
            if (string.IsNullOrEmpty(id))
                return;
            int idValue;
            // A non-integer id ends the request; this check also guards the int.Parse call to
            // Lib.MyView further down.
            if (!int.TryParse(id, out idValue))
                return;
            if (context.Request.QueryString["width"] != null)
            {
                width = Convert.ToInt32(context.Request.QueryString["width"]);
            }
            if (context.Request.QueryString["height"] != null)
            {
                height = Convert.ToInt32(context.Request.QueryString["height"]);
            }
            try
            {
                // The row holds the subject plus the name and type for each of the ten file slots,
                // File0 to File9.
                DataRow Dr = Lib.GetFields("Web_News", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id + "' AND Censor = 1");
                if (Dr != null)
                {
                    // Every chunk is wrapped in document.write so that it lands in the page at the
                    // script's position; jQuery is loaded from a path relative to the including
                    // page.
                    context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                    string html = "<style type=\"text/css\">";
                    html += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                    html += "#banner_list img {border:0px;}";
                    html += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                    html += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                    html += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                    html += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                    html += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                    html += "#banner_list a{position:absolute;}";
                    html += "</style>";
                    html += "<div id=\"banner\">";
                    html += "<div id=\"banner_bg\"></div>";
                    html += "<div id=\"banner_info\"></div>";
                    html += "<ul>";
                    string html_img = "";
                    int itemIndex = 0;
                    // Each of the ten slots whose type starts with image/ adds a numbered li and
                    // an img. For example, if slots 0 and 3 are images, they become li 1 and li 2
                    // with fid=0 and fid=3. Only width is passed, so Img derives the height from
                    // the image's own ratio.
                    for (int i = 0; i <= 9; i++)
                    {
                        if (Dr["File" + i + "Type"].ToString().StartsWith("image/"))
                        {
                            itemIndex++;
                            html += "<li>" + itemIndex.ToString() + "</li>";
                            // An application at the site root yields "/news/img.ashx"; under a
                            // virtual directory the path is prefixed, as in "/app/news/img.ashx".
                            html_img += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/news/img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.HtmlEncode(Dr["Subject"].ToString()) + "\" alt=\"" + HttpUtility.HtmlEncode(Dr["File" + i + "Name"].ToString()) + "\"/>";
                        }
                    }
                    html += "</ul>";
                    html += "<div id=\"banner_list\">";
                    html += html_img;
                    html += "</div>";
                    html += "</div>";
                    // JavaScriptStringEncode escapes the quotes and backslashes so the whole
                    // markup fits inside the single-quoted document.write literal.
                    context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(html) + "');");
                    // This script contains only double quotes, so it is written without encoding.
                    // In it, t is the timer handle, n the current slide and count the number of
                    // images.
                    html = "<script type=\"text/javascript\">";
                    html += "var t = n = 0, count;";
                    html += "function showAuto(){";
                    // The index wraps around: with count 3, n steps 0, 1, 2, 0.
                    html += "n = n >=(count - 1) ? 0 : ++n;";
                    html += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                    html += "document.onreadystatechange = function () {";
                    html += "if (document.readyState == \"complete\") {";
                    // Once the document is complete, every image except the first is hidden and
                    // the caption takes the first image's alt text.
                    html += "count=$(\"#banner_list img\").length;";
                    html += "$(\"#banner_list img:not(:first-child)\").hide();";
                    html += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                    html += "$(\"#banner li\").click(function() {";
                    html += "var i = $(this).text() - 1;";//获取Li元素内的值,获取到的li值从0开始；
                    html += "n = i;if (i >= count) return;";
                    html += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                    html += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                    html += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                    // The slideshow advances every 4000 ms; hovering over the banner clears the
                    // timer and leaving it starts a new one.
                    html += "t = setInterval(\"showAuto()\", 4000);";
                    html += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                    html += "</script>";
                    context.Response.Write("document.write('" + html + "');");
                    // Lib.MyView is called only after a row was found and the script was written.
                    Lib.MyView("Web_News", int.Parse(id), context.User.Identity.Name);
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", 2, "News.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
        }
        #endregion
    }
}
