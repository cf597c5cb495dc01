/*
 * Manages system settings on a page where Menu1 switches between views of a MultiView. FormView1
 * and FormView2 each switch to insert mode when their data source returns no row. Saving FormView1
 * forces Lib_wx.getToken to refresh for "SYS_WX1". Binding FormView1 tests that token, and btnSend
 * sends a test message through Lib_wx.messageSend. Saving FormView2 rebinds FormView1, so the test
 * runs again.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Web.App.Sys
{
    public class Parameter : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Menu Menu1;
        protected MultiView MultiView1;
        protected View View1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Status;
        protected FormView FormView1;
        protected View View2;
        protected SqlDataSource SqlDataSource2;
        protected Label lbl_GsmName;
        protected Label lbl_GsmSignal;
        protected Label lbl_GsmNum;
        protected FormView FormView2;
        protected View View3;
        protected View View4;
        protected Label lbl_SysMsg;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Each menu item's value must be a view index in MultiView1; a non-numeric value makes
            // int.Parse throw.
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }

        protected void hdf_Owner_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void tbx_SMTP_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "8613000000000";
        }

        protected void EmailTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "9600";
        }

        protected void cbxSMTP_SSL_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // An empty result switches to insert mode so the first settings row can be created.
            if (((FormView)sender).DataItemCount <= 0)
            {
                ((FormView)sender).ChangeMode(FormViewMode.Insert);
            }
            else
            {
                string name = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Name").ToString();      // 发送者用户名
                string password = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Email").ToString(); // 发送者邮箱
                string secret = System.Web.UI.DataBinder.Eval(FormView1.DataItem, "Password").ToString(); // 发送者邮箱密码

                // The token check runs only when the Name, Email and Password columns are all
                // non-empty. getToken is called with false here, and a null result is reported as
                // an invalid configuration.
                if (name != "" && password != "" && secret != "")
                {
                    //2，测试微信消息发送接口
                    if (Lib_wx.getToken("SYS_WX1", false) == null)
                        lbl_SysMsg.Text = "失败：当前微信提醒接口配置无效！";
                    else
                        lbl_SysMsg.Text = "成功：当前微信提醒接口配置有效！";
                }
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //1，清空微信FileID，强制重新获取Token
            Lib_wx.getToken("SYS_WX1", true);
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //1，清空微信FileID，强制重新获取Token
            Lib_wx.getToken("SYS_WX1", true);
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            string tbxToUser = ((TextBox)FormView1.FindControl("tbxTouser")).Text;
            string tbxContent = ((TextBox)FormView1.FindControl("tbxContent")).Text;
            // Both the user ID and the content must be filled in before anything is sent.
            if (tbxToUser != "" && tbxContent != "")
            {
                //2，获取微信消息发送的Token
                System.Collections.Generic.Dictionary<string, string> qyWx = Lib_wx.getToken("SYS_WX1", false);
                System.Collections.Generic.Dictionary<string, object> result = Lib_wx.messageSend(tbxToUser, tbxContent, qyWx);
                if (result != null)
                {
                    // errcode 0 means success. A non-empty invaliduser value is appended to the
                    // message.
                    if (Convert.ToInt32(result["errcode"]) == 0)
                    {
                        lbl_SysMsg.Text = "成功：当前微信提醒消息发送成功！";
                        if(result["invaliduser"].ToString() != "")
                            lbl_SysMsg.Text += "（" + result["invaliduser"].ToString() + " 用户ID不存在）";
                    }
                    else
                    {
                        // For these two error codes the token is refreshed with true, so the next
                        // send gets a new one. The error is shown either way.
                        if (Convert.ToInt32(result["errcode"]) == 40014 || Convert.ToInt32(result["errcode"]) == 42001)
                            Lib_wx.getToken("SYS_WX1", true);
                        lbl_SysMsg.Text = "失败：" + result["errmsg"] + "（错误代码：" + result["errcode"] + " ）";
                    }
                }
                else
                    lbl_SysMsg.Text = "失败：当前微信提醒接口配置无效！";
            }
            else
                lbl_SysMsg.Text = "失败：请输入用户ID和消息内容后发送！";
        }

        protected void FormView2_DataBound(object sender, EventArgs e)
        {
            if (((FormView)sender).DataItemCount <= 0)
            {
                ((FormView)sender).ChangeMode(FormViewMode.Insert);
            }
        }

        protected void FormView2_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Rebinding FormView1 reruns its DataBound check against the saved settings.
            FormView1.DataBind();
        }

        protected void FormView2_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // The port is taken from the dropdown and set by hand, overriding the update
            // parameter's value.
            SqlDataSource2.UpdateParameters["SMTP_Port"].DefaultValue = ((DropDownList)FormView2.FindControl("ddl_SMTP_Port")).SelectedValue;
        }

        protected void FormView2_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            FormView1.DataBind();
        }
    }
}
