/*
 * Code-behind for a page that shows or edits a user's detail row, including an avatar image,
 * through FormView1 and SqlDataSource1. The image bytes travel through Session.
 * FormView1_DataBound stores the bound row's image, and FormView1_ItemUpdating may replace it with
 * an uploaded or cropped image and sets the ImageType parameter. SqlDataSource1_ImageData then
 * attaches the bytes as @Image and clears the Session entry. Uploads larger than 200 by 200 pixels
 * are center-cropped to a square and saved as a 200 by 200 PNG.
 */
namespace Web.App
{
    public partial class UserDetail : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.FormView FormView1;
        protected System.Web.UI.ScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                // Without a user query value, the page binds the signed-in user's own row and
                // opens it for editing. With one, it opens read-only, and the UserName parameter
                // keeps whatever default the markup gives it.
                if (Request.QueryString["user"] == null)
                {
                    SqlDataSource1.SelectParameters["UserName"].DefaultValue = User.Identity.Name;
                    FormView1.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
                }
                else
                {
                    FormView1.DefaultMode = System.Web.UI.WebControls.FormViewMode.ReadOnly;
                }
            }
        }

        protected void FormView1_DataBound(object sender, System.EventArgs e)
        {
            // With no bound row, the Session entries keep their earlier values.
            if (FormView1.DataItem == null)
            {
                return;
            }
            // Keeping the current image in Session means an update without a new upload writes the
            // stored bytes back through SqlDataSource1_ImageData.
            Session["system_UserDetail_ImageType"] = ((System.Data.DataRowView)FormView1.DataItem)["ImageType"];
            Session["system_UserDetail_Image"] = ((System.Data.DataRowView)FormView1.DataItem)["Image"];
        }

        protected void FormView1_ItemUpdating(object sender, System.Web.UI.WebControls.FormViewUpdateEventArgs e)
        {
            System.Web.UI.WebControls.CheckBox cbxImageEmpty = FormView1.FindControl("cbxImageEmpty") as System.Web.UI.WebControls.CheckBox;
            // Both FindControl results are used without a null check, so the edit template must
            // contain cbxImageEmpty and fupImage.
            if (cbxImageEmpty.Checked)
            {
                SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "NULL";
            }
            else
            {
                System.Web.UI.WebControls.FileUpload fupImage = FormView1.FindControl("fupImage") as System.Web.UI.WebControls.FileUpload;
                if (fupImage.HasFile)
                {
                    int maxWidth = 200, maxHeight = 200;
                    System.Drawing.Bitmap imgOriginal = new System.Drawing.Bitmap(new System.IO.MemoryStream(fupImage.FileBytes));
                    double origScale = imgOriginal.Width * 1.0 / imgOriginal.Height;
                    // The upload keeps its original bytes and detected MIME type only when both
                    // sides fit. Example: a 150 by 250 image fails on height and goes to the crop
                    // path, even though its width fits.
                    if ((maxWidth >= imgOriginal.Width) && (maxHeight >= imgOriginal.Height))
                    {
                        SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = GetImageMimeType(imgOriginal);
                        Session["system_UserDetail_Image"] = fupImage.FileBytes;
                    }
                    else
                    {
                        // destScale is 1 here. Example: a 400 by 300 upload has origScale 1.33, so
                        // the copy area is 300 by 300 at x = 50, y = 0. A 100 by 300 upload gives
                        // a 100 by 100 area at x = 0, y = 100. Either area is then scaled to 200
                        // by 200, so small sides are enlarged.
                        double destScale = maxWidth * 1.0 / maxHeight;
                        double scrCopyWidth = origScale > destScale ? imgOriginal.Height * destScale : imgOriginal.Width;
                        double scrCopyHeight = origScale > destScale ? imgOriginal.Height : imgOriginal.Width / destScale;
                        System.Drawing.Rectangle recScr = new System.Drawing.Rectangle(System.Convert.ToInt32((imgOriginal.Width - scrCopyWidth) / 2), System.Convert.ToInt32((imgOriginal.Height - scrCopyHeight) / 2), (int)scrCopyWidth, (int)scrCopyHeight);
                        System.Drawing.Rectangle recDest = new System.Drawing.Rectangle(0, 0, maxWidth, maxHeight);
                        System.Drawing.Bitmap imgCropped = new System.Drawing.Bitmap(maxWidth, maxHeight);
                        System.Drawing.Graphics grpCropped = System.Drawing.Graphics.FromImage(imgCropped);
                        grpCropped.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        grpCropped.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        grpCropped.DrawImage(imgOriginal, recDest, recScr, System.Drawing.GraphicsUnit.Pixel);
                        System.IO.MemoryStream mstCropped = new System.IO.MemoryStream();
                        imgCropped.Save(mstCropped, System.Drawing.Imaging.ImageFormat.Png);
                        SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "image/png";
                        Session["system_UserDetail_Image"] = mstCropped.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the decoder whose FormatID equals the image's RawFormat GUID and returns its MIME
        /// type. If no decoder matches, it returns a generic binary type.
        /// </summary>
        private static string GetImageMimeType(System.Drawing.Image image)
        {
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == image.RawFormat.Guid)
                {
                    return codec.MimeType;
                }
            }
            return "application/octet-stream";
        }

        protected void FormView1_ItemUpdated(object sender, System.Web.UI.WebControls.FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前用户信息修改成功！');", true);
        }

        protected void SqlDataSource1_ImageData(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e)
        {
            System.Data.SqlClient.SqlParameter parmImage = new System.Data.SqlClient.SqlParameter("@Image", System.Data.SqlDbType.Image);
            parmImage.Value = Session["system_UserDetail_Image"];
            e.Command.Parameters.Add(parmImage);
            // Clearing the entry means a later command without a fresh DataBound or upload sends a
            // null image.
            Session["system_UserDetail_Image"] = null;
        }
    }
}
