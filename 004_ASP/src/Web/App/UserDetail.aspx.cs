/*
 * Runs the edit cycle of a user-detail FormView backed by a SQL data source. Before an update it
 * reads the image upload or the clear checkbox from the form template, limits the upload size and
 * fills the image and extra values. It then sets the update's key to the session login name. After
 * the update, a success or error message is stored under the session key PopupMsg. The SQL command
 * hook adds an @Image parameter when the command lacks one.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.Configuration;
using Web.Box;

namespace Web.App
{
    public partial class UserDetail : BasePage
    {
        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            FileUpload FileUpload_fupImage = (FileUpload)FormView1.FindControl("fupImage");
            CheckBox CheckBox_cbxImageEmpty = (CheckBox)FormView1.FindControl("cbxImageEmpty");
            // A checked clear box wins over any upload; only ImageType is set, to the literal
            // "NULL".
            if (CheckBox_cbxImageEmpty.Checked) e.NewValues["ImageType"] = "NULL";
            else
            {
                if (FileUpload_fupImage.HasFile)
                {
                    byte[] bytes = FileUpload_fupImage.FileBytes;

                    // The limit is in bytes: 1,999,999 passes, 2,000,000 cancels the update.
                    if (bytes.Length < (2000000))
                    {                        
                        e.NewValues["ImageType"] = MyFun.Image2Bytes(ref bytes);
                        // Image2Bytes takes the array by ref and may set it to null, so Image is
                        // only set when bytes remain.
                        if (bytes != null) e.NewValues["Image"] = (byte[])bytes;
                    }
                    else
                    {
                        Session.Add("PopupMsg", "上传的图片太大");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            AddBoxValue(ref e);
            // The key comes from the session login, not from the form, and the UserName field is
            // cleared.
            e.NewValues["original_UserName"] = Session["system_Login_UserName"];
            e.NewValues["UserName"] = null;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            String PopupMsg = "";
            if (e.Exception == null) { PopupMsg = "数据已保存"; }
            else 
            {
                // Marking the exception handled keeps it from reaching the page, and its message
                // is shown instead.
                e.ExceptionHandled = true;
                PopupMsg = e.Exception.Message;
            }

            Session.Add("PopupMsg", PopupMsg);
        }
                
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.CurrentMode != FormViewMode.Edit) return;
            if (FormView1.Row == null) return;
            if (FormView1.DataItem == null) return;

            RowsDataBound_MyFun((FormView)sender);
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            SqlCommand c = (SqlCommand)e.Command;
            if (c.Parameters.Contains("@Image")) return;
            // The parameter holds DBNull with the largest size, so the command runs even when no
            // image value was supplied.
            SqlParameter ImageP = new SqlParameter("@Image", SqlDbType.Image, 0x7fffffff);       
            ImageP.Value = DBNull.Value;
            ImageP.Direction = ParameterDirection.Input;
            c.Parameters.Add(ImageP);           
        }
    }
}
