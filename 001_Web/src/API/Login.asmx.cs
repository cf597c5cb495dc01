/*
 * Exposes a script-callable web method that checks a user name and password with the configured
 * membership provider, returning an empty string when they match and an error message when they do
 * not.
 */
using System.Web;
using System.Web.Services;
using System.Web.Security;

namespace Web.API {
    /// <summary>
    /// 用户登录接口
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Login : System.Web.Services.WebService {

        [WebMethod]
        public string ValidateUser(string UserName, string PassWord) {
            string msg = "";
            if (!Membership.ValidateUser(UserName, PassWord)) msg = "用户名或密码错误！";
            return msg;
        }

    }
}
