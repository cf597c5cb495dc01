/*
 * Keeps ten free-text notes per user in the Note0 to Note9 columns of the user's system_UserDetail
 * row, matched on UserName = the signed-in name. Client script reads them with getData. It saves
 * through setNote, which overwrites all ten, or through setData, which writes only the keys it is
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    public partial class Note : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void hdfUser_Init(object sender, EventArgs e)
        {
            // Puts the signed-in name into the hidden field on the page.
            hdfUser.Value = User.Identity.Name;
        }

        //转义SQL文本中的单引号
        private static string SqlText(object value)
        {
            // Doubles single quotes for use inside a quoted SQL literal; a null becomes an empty
            // string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /*--jQuery和WebMethod start--*/
        [WebMethod]
        public static bool setNote(string Note0, string Note1, string Note2, string Note3, string Note4, string Note5, string Note6, string Note7, string Note8, string Note9)
        {
            // All ten columns are written on every call, so a null argument clears that note to an
            // empty string. The result is Lib.SetField's success flag.
            return Lib.SetField("system_UserDetail", "Note0 = '" + SqlText(Note0) +
                "',Note1 = '" + SqlText(Note1) +
                "',Note2 = '" + SqlText(Note2) +
                "',Note3 = '" + SqlText(Note3) +
                "',Note4 = '" + SqlText(Note4) +
                "',Note5 = '" + SqlText(Note5) +
                "',Note6 = '" + SqlText(Note6) +
                "',Note7 = '" + SqlText(Note7) +
                "',Note8 = '" + SqlText(Note8) +
                "',Note9 = '" + SqlText(Note9) + "'",
                "UserName='" + SqlText(HttpContext.Current.User.Identity.Name) + "'"
                );
        }

        [WebMethod]
        public static string getData()
        {
            // Selects the ten note columns for the signed-in user and wraps them in the data/error
            // envelope.
            string json = Lib.ToJson(Lib.GetTable("system_UserDetail", "note0, note1, note2, note3, note4, note5, note6, note7, note8, note9", "UserName = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            var jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            jsSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                var dic = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                var setField = "";
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    // Keys must be note plus exactly one digit, in any case, so note0 to note9
                    // pass and note10 rejects the whole save.
                    if (!Regex.IsMatch(kvp.Key, "^note[0-9]$", RegexOptions.IgnoreCase))
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                    if (setField == "")
                    {
                        setField = kvp.Key + " = '" + SqlText(kvp.Value) + "'";
                    }
                    else
                    {
                        // Joins the pairs with commas, e.g. {note2:"a", note5:"b"} gives note2 =
                        // 'a', note5 = 'b'.
                        setField = setField + ", " + kvp.Key + " = '" + SqlText(kvp.Value) + "'";
                    }
                }
                if (Lib.SetField("system_UserDetail", setField, "UserName = '" + SqlText(HttpContext.Current.User.Identity.Name) + "'"))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
            }
            catch (Exception ex)
            {
                // Errors, including malformed JSON, come back as error text.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }
        /*--jQuery和WebMethod end--*/
    }
}
