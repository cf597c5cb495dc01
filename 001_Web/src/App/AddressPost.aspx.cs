/*
 * Code-behind for a page that inserts, edits or shows one system_Address record through FormView1
 * and SqlDataSource1. On first load, Page_Load picks the FormView mode from the id query value and
 * a write-rule check. The Init handlers then fill each template control, either from values that
 * SqlDataSource1_Inserted copied into ViewState after an insert or from fixed defaults and the
 * signed-in user. After an insert or update, script runs in the parent frame to refresh the
 * address tab. getItem is a separate static web method that returns name suggestions from the same
 * table.
 */
using System.Linq;

namespace Web.App
{
    public class AddressPost : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.FormView FormView1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected System.Web.UI.WebControls.HiddenField hdf_UserId;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The mode is set only on the first GET; on postbacks the FormView keeps whatever mode
            // it already has.
            if (!IsPostBack)
            {
                string status = "";
                // With no id, status stays empty and the switch below falls to Insert mode.
                if (Request.QueryString["id"] != null)
                {
                    // Doubles single quotes in the id before it is placed in the filter string.
                    // The record's RuleWrite value, the current user name and 0 go to Lib.InRule.
                    // A true result opens the record for editing, and false shows it read-only.
                    if (Lib.InRule(Lib.GetField("system_Address", "RuleWrite", "UserId = '" + Request.QueryString["id"].Replace("'", "''") + "'"), User.Identity.Name, 0))
                    {
                        status = "edit";
                    }
                    else
                    {
                        status = "read";
                    }
                }
                // Example: ?id=5 where InRule returns false gives "read" and ReadOnly mode. No id
                // at all gives Insert.
                switch (status)
                {
                    case "read":
                        FormView1.DefaultMode = System.Web.UI.WebControls.FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
                        break;
                }
            }
        }

        /// <summary>
        /// Static page method callable from client script. It returns at most count distinct
        /// TrueName values from rows whose RuleWrite equals the caller's user name.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] getItem(string prefixText, int count)
        {
            DB db = new DB();
            // The prefix is matched anywhere, not only at the start, against db.GetSpell(TrueName)
            // joined with TrueName itself. A typed string can therefore match either part.
            var items =
            from a in db.system_Address
            where a.RuleWrite == System.Web.HttpContext.Current.User.Identity.Name && (db.GetSpell(a.TrueName) + a.TrueName).Contains(prefixText)
            select System.Convert.ToString(a.TrueName);
            // Distinct runs before Take, so count limits unique names. The array may be shorter
            // than count or empty.
            return items.Distinct().Take(count).ToArray();
        }

        /// <summary>
        /// Sets the HTML readonly attribute rather than TextBox.ReadOnly. The browser blocks
        /// typing, but ASP.NET still loads the posted value, so text filled in by client script is
        /// saved.
        /// </summary>
        protected void Readonly_Init(object sender, System.EventArgs e)
        {
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbxCompanyName_Init(object sender, System.EventArgs e)
        {
            // ViewState holds a value here only after SqlDataSource1_Inserted has run in this
            // page's life. The rebuilt insert form then repeats the last company name, and
            // otherwise the box is left as the template set it.
            if (ViewState["CompanyName"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["CompanyName"].ToString();
            }
        }

        protected void tbxAddress_Init(object sender, System.EventArgs e)
        {
            if (ViewState["Address"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["Address"].ToString();
            }
        }

        protected void ddlKind_Init(object sender, System.EventArgs e)
        {
            // Setting SelectedValue requires the saved Kind to be one of the list's items.
            if (ViewState["Kind"] != null)
            {
                ((System.Web.UI.WebControls.DropDownList)sender).SelectedValue = ViewState["Kind"].ToString();
            }
        }

        protected void ddlTeam_Init(object sender, System.EventArgs e)
        {
            if (ViewState["Team"] != null)
            {
                ((System.Web.UI.WebControls.DropDownList)sender).SelectedValue = ViewState["Team"].ToString();
            }
        }

        protected void hdf_Region_Init(object sender, System.EventArgs e)
        {
            // Falls back to a fixed region code when nothing was saved. The text box filled in
            // tbx_RegionText_Init carries the matching display text, so the two defaults must be
            // changed together.
            if (ViewState["Region"] != null)
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = ViewState["Region"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = "420300";
            }
        }

        protected void tbx_RegionText_Init(object sender, System.EventArgs e)
        {
            if (ViewState["RegionText"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["RegionText"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = "湖北省十堰市";
            }
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdf_Industry_Init(object sender, System.EventArgs e)
        {
            // Same pattern as the region pair: a fixed code here, paired with the fixed display
            // text in tbx_IndustryText_Init.
            if (ViewState["Industry"] != null)
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = ViewState["Industry"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = "0003";
            }
        }

        protected void tbx_IndustryText_Init(object sender, System.EventArgs e)
        {
            if (ViewState["IndustryText"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["IndustryText"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = "制造行业";
            }
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdf_RuleWrite_Init(object sender, System.EventArgs e)
        {
            // The default write rule is the current user name, which is the value getItem later
            // compares against RuleWrite.
            if (ViewState["RuleWrite"] != null)
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = ViewState["RuleWrite"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = User.Identity.Name;
            }
        }

        protected void tbx_RuleWriteText_Init(object sender, System.EventArgs e)
        {
            if (ViewState["RuleWriteText"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["RuleWriteText"].ToString();
            }
            else
            {
                // Requires the identity to be a FormsIdentity whose ticket UserData is a JSON
                // object with a "name" key. Any other identity type, a non-object JSON value or a
                // missing key throws here.
                System.Collections.Generic.Dictionary<string, object> dictJson = (System.Collections.Generic.Dictionary<string, object>)
                    new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)System.Web.HttpContext.Current.User.Identity).Ticket.UserData);
                ((System.Web.UI.WebControls.TextBox)sender).Text = dictJson["name"].ToString();
            }
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdf_RuleRead_Init(object sender, System.EventArgs e)
        {
            // The default read rule is the current user name with a comma before and after it.
            if (ViewState["RuleRead"] != null)
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = ViewState["RuleRead"].ToString();
            }
            else
            {
                ((System.Web.UI.WebControls.HiddenField)sender).Value = "," + User.Identity.Name + ",";
            }
        }

        protected void tbx_RuleReadText_Init(object sender, System.EventArgs e)
        {
            if (ViewState["RuleReadText"] != null)
            {
                ((System.Web.UI.WebControls.TextBox)sender).Text = ViewState["RuleReadText"].ToString();
            }
            else
            {
                // Same ticket lookup and failure cases as in tbx_RuleWriteText_Init.
                System.Collections.Generic.Dictionary<string, object> dictJson = (System.Collections.Generic.Dictionary<string, object>)
                    new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(((System.Web.Security.FormsIdentity)System.Web.HttpContext.Current.User.Identity).Ticket.UserData);
                ((System.Web.UI.WebControls.TextBox)sender).Text = dictJson["name"].ToString();
            }
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Always overwrites the box with today's server date, formatted by the current culture's
        /// short date pattern.
        /// </summary>
        protected void Today_Init(object sender, System.EventArgs e)
        {
            ((System.Web.UI.WebControls.TextBox)sender).Text = System.DateTime.Today.ToShortDateString();
        }

        /// <summary>
        /// Reads the UserId query key, not the id key used in Page_Load. If the key is absent, the
        /// hidden field gets null.
        /// </summary>
        protected void hdf_UserId_Init(object sender, System.EventArgs e)
        {
            ((System.Web.UI.WebControls.HiddenField)sender).Value = Request.QueryString["UserId"];
        }

        protected void tbx_TrueName_Init(object sender, System.EventArgs e)
        {
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["OnFocus"] = "this.select()";
            ((System.Web.UI.WebControls.TextBox)sender).Focus();
        }

        /// <summary>
        /// The click handler builds the link target by prepending a scheme to the value of the
        /// sibling website text box. That box is found by replacing hlkWebsite with tbxWebsite in
        /// the link's client id, so both controls must share the same naming-container prefix.
        /// </summary>
        protected void hlkWebsite_Init(object sender, System.EventArgs e)
        {
            ((System.Web.UI.WebControls.HyperLink)sender).Attributes["OnClick"] = "this.href = 'http://' + document.getElementById(this.id.replace('hlkWebsite', 'tbxWebsite')).value";
        }

        /// <summary>
        /// Copies the submitted parameter values into ViewState. The Init handlers above read these
        /// keys, so they refill the new insert form with the last entry instead of the defaults.
        /// Each key here must match the parameter names declared on SqlDataSource1, or the indexer
        /// returns null and the next line throws.
        /// </summary>
        protected void SqlDataSource1_Inserted(object sender, System.Web.UI.WebControls.SqlDataSourceStatusEventArgs e)
        {
            ViewState["CompanyName"] = e.Command.Parameters["@CompanyName"].Value;
            ViewState["Address"] = e.Command.Parameters["@Address"].Value;
            ViewState["Kind"] = e.Command.Parameters["@Kind"].Value;
            ViewState["Team"] = e.Command.Parameters["@Team"].Value;
            ViewState["Region"] = e.Command.Parameters["@Region"].Value;
            ViewState["RegionText"] = e.Command.Parameters["@RegionText"].Value;
            ViewState["Industry"] = e.Command.Parameters["@Industry"].Value;
            ViewState["IndustryText"] = e.Command.Parameters["@IndustryText"].Value;
            ViewState["RuleWrite"] = e.Command.Parameters["@RuleWrite"].Value;
            ViewState["RuleWriteText"] = e.Command.Parameters["@RuleWriteText"].Value;
            ViewState["RuleRead"] = e.Command.Parameters["@RuleRead"].Value;
            ViewState["RuleReadText"] = e.Command.Parameters["@RuleReadText"].Value;
        }

        /// <summary>
        /// Registered script calls tabpanel in the parent window to reload tab_Address, then shows
        /// an alert. The page must therefore be hosted in a frame whose parent defines tabpanel.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, System.Web.UI.WebControls.FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_Address\");alert('当前联系人资料添加成功！');", true);
        }

        protected void FormView1_ItemUpdated(object sender, System.Web.UI.WebControls.FormViewUpdatedEventArgs e)
        {
            // After reloading the address tab and alerting, it also closes the parent's active
            // tab, which is expected to be the tab showing this page.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_Address\");alert('当前联系人资料修改成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);",
                true);
        }
    }
}
