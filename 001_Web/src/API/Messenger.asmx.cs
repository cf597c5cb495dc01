/*
 * Lets a caller store a message for another user after proving its own identity with membership
 * credentials. The recipient counts as existing only if system_UserDetail yields a non-empty
 * TrueName for that user name. The stored text is headed by the current time and the sender's
 * TrueName. An empty return string means the message was handed to Lib.AddMessage.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Security;

namespace Web.API
{
    /// <summary>
    /// 发送消息接口
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Messenger : System.Web.Services.WebService
    {

        [WebMethod]
        public string AddMessage(string Addresser, string Password, string Recipients, string Message)
        {
            string msg = "";

            if (Membership.ValidateUser(Addresser, Password))//验证是否有发送权限
            {
                // Single quotes are doubled so a name containing an apostrophe stays inside the
                // SQL string literal; a null recipient is looked up as an empty name.
                if (String.IsNullOrEmpty(Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + (Recipients ?? "").Replace("'", "''") + "'"))) msg = "消息接收人不存在！";
                else
                {
                    string Addresser2 = Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + (Addresser ?? "").Replace("'", "''") + "'");
                    string msg2 = DateTime.Now.ToString() + " " + Addresser2 + "\r\n" + Message + "\r\n\r\n";
                    Lib.AddMessage(Recipients, Addresser, msg2);
                }
            }
            else msg = "用户名或密码错误！";

            return msg;
        }

    }
}
