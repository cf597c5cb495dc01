/*
 * Lets the signed-in user view and save a single mail account settings row through FormView1 and
 * SqlDataSource1, filtered by Owner. When no row exists, the form switches to insert mode, and the
 * init handlers fill in default port and timeout values. Before an insert or update, non-empty
 * password boxes are stored as Base64 of their UTF-8 bytes, and a browser alert confirms each
 * save.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Kit
{
    public partial class MailSettings : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The Owner filter is set on the first load, so the form binds the current user's
                // row.
                SqlDataSource1.SelectParameters["Owner"].DefaultValue = User.Identity.Name;
            }
        }

        /// <summary>
        /// Fills the hidden owner field with the current user name each time the control
        /// initializes.
        /// </summary>
        protected void hdf_Owner_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = User.Identity.Name;
        }

        /// <summary>
        /// Default values are 110 and 25, the standard POP3 and SMTP ports, plus a timeout of 60 in
        /// the unit the settings use.
        /// </summary>
        protected void POP3_PortTextBox_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = "110";
        }

        protected void SMTP_PortTextBox_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = "25";
        }

        protected void TimeoutTextBox_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = "60";
        }

        /// <summary>
        /// Insert and update register the same alert under the same empty key.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //使用JS回调
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('邮箱设置成功！');", true);
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //使用JS回调
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('邮箱设置成功！');", true);
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // With no settings row yet, the form opens in insert mode so a new user gets an empty
            // form instead of nothing.
            if (FormView1.DataItemCount == 0)
            {
                FormView1.ChangeMode(FormViewMode.Insert);
            }
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty box becomes Base64 of its UTF-8 bytes, so abc is stored as YWJj. An
            // empty box leaves the parameter's configured default untouched.
            string pwd = (FormView1.FindControl("tbxPassword") as TextBox).Text;
            if (!string.IsNullOrEmpty(pwd))
            {
                SqlDataSource1.InsertParameters["Password"].DefaultValue = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(pwd));
            }
            string smtppwd = (FormView1.FindControl("tbxSmtpPassword") as TextBox).Text;
            if (!string.IsNullOrEmpty(smtppwd))
            {
                SqlDataSource1.InsertParameters["SMTP_Password"].DefaultValue = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(smtppwd));
            }
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // Same encoding as on insert, applied to the update parameters.
            string pwd = (FormView1.FindControl("tbxPassword") as TextBox).Text;
            if (!string.IsNullOrEmpty(pwd))
            {
                SqlDataSource1.UpdateParameters["Password"].DefaultValue = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(pwd));
            }
            string smtppwd = (FormView1.FindControl("tbxSmtpPassword") as TextBox).Text;
            if (!string.IsNullOrEmpty(smtppwd))
            {
                SqlDataSource1.UpdateParameters["SMTP_Password"].DefaultValue = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(smtppwd));
            }
        }
    }
}
