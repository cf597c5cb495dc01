/*
 * Code-behind for a FormView post form. It fills the new record's sender fields from the signed-in
 * user's login name and profile last name. It also sets the HTML required attribute on the subject
 * box and the kind dropdown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace WebOA.App.OA.Files
{
    public partial class Post : Web.PageBase
    {
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
        }
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // These values are written just before the insert, so the signed-in user is stored
            // even if the posted hidden fields were changed.
            e.Values["Addresser"] = User.Identity.Name;
            e.Values["AddresserText"] = Profile.UserInfo.LastName;
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
        }
        protected void Addresser_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = User.Identity.Name;
        }
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = Profile.UserInfo.LastName;
        }
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["required"] = "";
        }
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            (sender as DropDownList).Attributes["required"] = "";
        }
    }
}
