/*
 * Offers JSON page methods that read and write the ten memo notes in the signed-in user's
 * system_UserDetail row. Rows are always selected by the user's name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.UI;
namespace Web.App
{
    public class m_Note : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        [WebMethod]
        public static string GetNote()
        {
            // Returns the table as JSON, with one row when the user's detail record exists.
            return Lib.ToJson(Lib.GetTable("system_UserDetail", "Note0, Note1, Note2, Note3, Note4, Note5, Note6, Note7, Note8, Note9", "UserName='" + Quote(HttpContext.Current.User.Identity.Name) + "'"));
        }
        [WebMethod]
        public static bool setNote(string Note0, string Note1, string Note2, string Note3, string Note4, string Note5, string Note6, string Note7, string Note8, string Note9)
        {
            // Overwrites all ten columns at once; null arguments end up stored as empty strings.
            return Lib.SetField("system_UserDetail", "Note0 = '" + Quote(Note0) + "',Note1 = '" + Quote(Note1) + "',Note2 = '" + Quote(Note2) + "',Note3 = '" + Quote(Note3) + "',Note4 = '" + Quote(Note4) + "',Note5 = '" + Quote(Note5) + "',Note6 = '" + Quote(Note6) + "',Note7 = '" + Quote(Note7) + "',Note8 = '" + Quote(Note8) + "',Note9 = '" + Quote(Note9) + "'", "UserName='" + Quote(HttpContext.Current.User.Identity.Name) + "'");
        }
    }
}
