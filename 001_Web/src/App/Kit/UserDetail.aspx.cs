/*
 * Shows and edits a user's profile in FormView1 and its SqlDataSource1. Without a "user" query
 * value, the signed-in user's row opens in edit mode; otherwise the form is read-only. A profile
 * picture moves through Session: FormView1_DataBound stores the current one,
 * FormView1_ItemUpdating replaces it with an upload, scaled to fit 200×200, and
 * SqlDataSource1_ImageData binds it as @Image and then clears it. The static web methods read and
 * write profile fields as JSON for the signed-in user and change the password.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

namespace Web.App.Kit
{
    public partial class UserDetail : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Without a "user" value, the select parameter is set to the signed-in user; the
                // shown code does not set it otherwise.
                if (Request.QueryString["user"] == null)
                {
                    SqlDataSource1.SelectParameters["UserName"].DefaultValue = User.Identity.Name;
                    FormView1.DefaultMode = FormViewMode.Edit;
                }
                else
                {
                    FormView1.DefaultMode = FormViewMode.ReadOnly;
                }
            }
        }

        /// <summary>
        /// These are the only column names that setData accepts; the match ignores case.
        /// </summary>
        private static readonly HashSet<string> EditableFields = new HashSet<string>(
            new string[] { "trueName", "userName", "mobilePhone", "telephone", "privateEmail", "address", "sex", "birthday", "signature", "introduction" },
            StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Converts the value to text and doubles each single quote for use inside a '...' literal;
        /// a null object becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Stores the current picture and its type, so an update without a new upload writes the
        /// existing image back.
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.DataItem == null) return;
            Session["system_UserDetail_ImageType"] = ((DataRowView)FormView1.DataItem)["ImageType"];
            Session["system_UserDetail_Image"] = ((DataRowView)FormView1.DataItem)["Image"];
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // When the clear box is checked, ImageType is set to the literal text "NULL".
            if (((CheckBox)FormView1.FindControl("cbxImageEmpty")).Checked)
            {
                SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = "NULL";
            }
            else
            {
                FileUpload fupImage = (FileUpload)FormView1.FindControl("fupImage");
                // Without an upload, Session keeps the image stored by FormView1_DataBound.
                if (fupImage.HasFile)
                {
                    SqlDataSource1.UpdateParameters["ImageType"].DefaultValue = fupImage.PostedFile.ContentType;
                    int width = 200, height = 200;

                    Bitmap bmp = new Bitmap(new MemoryStream(fupImage.FileBytes));
                    double bmpRate = (Double)bmp.Width / (Double)bmp.Height;
                    // Images that fit within 200×200 are stored as uploaded, with their own
                    // format.
                    if (width >= bmp.Width && height >= bmp.Height)
                    {
                        Session["system_UserDetail_Image"] = fupImage.FileBytes;
                    }
                    else
                    {
                        double width_height_rate = (Double)width / (Double)height;
                        // Cuts the largest centred 1:1 area and scales it to 200×200. For example,
                        // 400×200 has a ratio of 2 > 1, so the crop is 200×200 at x 100. A 150×300
                        // image has a ratio of 0.5, so the crop is 150×150 at y 75, which is then
                        // enlarged.
                        double newCuteWidth = bmpRate > width_height_rate ? bmp.Height * width_height_rate : bmp.Width;
                        double newCuteHeight = bmpRate > width_height_rate ? bmp.Height : bmp.Width / width_height_rate;
                        //截取部分图像的原矩形框位置.    
                        Rectangle cuteRect = new Rectangle(Convert.ToInt32((bmp.Width - newCuteWidth) / 2), Convert.ToInt32((bmp.Height - newCuteHeight) / 2), (int)newCuteWidth, (int)newCuteHeight);
                        Rectangle repRect = new Rectangle(0, 0, width, height);

                        System.Drawing.Bitmap newBmp = new System.Drawing.Bitmap(width, height);
                        Graphics g = Graphics.FromImage(newBmp);
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.DrawImage(bmp, repRect, cuteRect, GraphicsUnit.Pixel);

                        MemoryStream ms = new MemoryStream();
                        newBmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        Session["system_UserDetail_Image"] = ms.ToArray();
                    }
                }
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('当前用户信息修改成功！');", true);
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            //添加参数
            SqlParameter paramName = new SqlParameter("@Image", SqlDbType.Image);
            paramName.Value = Session["system_UserDetail_Image"];
            e.Command.Parameters.Add(paramName);
            //清空内存
            Session["system_UserDetail_Image"] = null;
        }

        /// <summary>
        /// Returns the signed-in user's profile and kind name as JSON; style 120 cut to 10
        /// characters gives the birthday as yyyy-mm-dd.
        /// </summary>
        [WebMethod]
        public static string getData()
        {
            string json = global::Web.Lib.ToJson(global::Web.Lib.GetTable("system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code", "system_UserKind.Name AS deptName,trueName,userName,mobilePhone,telephone,privateEmail,address,sex,CONVERT(varchar(10),birthday,120) AS birthday,signature,introduction", "UserName = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            jsSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                //构造修改辞典
                Dictionary<string, object> metas = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                //构造表记录数据
                string sVals = "";
                //将每个单元格信息转化成更新信息
                foreach (KeyValuePair<string, object> meta in metas)
                {
                    if (!Regex.IsMatch(meta.Key, "^\\w+$") || !EditableFields.Contains(meta.Key)) throw new ArgumentException("Invalid field name: " + meta.Key);
                    //构造更新内容
                    if (sVals == "")
                    {
                        sVals = meta.Key + " = '" + SqlText(meta.Value) + "'";
                    }
                    else
                    {
                        sVals = sVals + ", " + meta.Key + " = '" + SqlText(meta.Value) + "'";
                    }
                }
                //保存数据到数据库中
                if (Lib.SetField("system_UserDetail", sVals, "UserName = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'"))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                else
                {
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
            }
            catch (Exception Err)
            {
                return "{\"data\":\"\",\"error\":\"" + Err.Message + "\"}";
            }
        }

        /// <summary>
        /// Changes the password only if the old one validates. The string returned by
        /// Lib.ResetPassword is passed as the current password to ChangePassword.
        /// </summary>
        [WebMethod]
        public static string setPassword(string oldPassword, string newPassword)
        {
            string sInfo = "";
            string sError = "";
            if (Membership.ValidateUser(System.Web.HttpContext.Current.User.Identity.Name, oldPassword))
            {
                MembershipUser UserInfo = Membership.GetUser(System.Web.HttpContext.Current.User.Identity.Name);
                UserInfo.ChangePassword(Lib.ResetPassword(UserInfo, "www.lorvonia.cn"), newPassword);
                //恢复登陆MAC地址
                Lib.SetField("system_UserDetail"
                             , "AllowMAC = '," + System.Web.HttpContext.Current.Request.UserAgent.GetHashCode().ToString("X") + ",'"
                             , "UserName = '" + SqlText(System.Web.HttpContext.Current.User.Identity.Name) + "'"
                );
                sInfo = "密码修改成功！";
            }
            else
            {
                sError = "原密码错误！";
            }
            // Exactly one of data and error is non-empty.
            return "{\"data\":\"" + sInfo + "\",\"error\":\"" + sError + "\"}";
        }
    }
}
