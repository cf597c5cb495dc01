/*
 * Serves the page that edits a user's ten memo notes. During control initialization the hidden
 * field receives the signed-in user's name. The static page method setNote writes all ten notes in
 * one update to that user's system_UserDetail row, which it selects by the same name.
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
using System.Web.Script.Serialization;

namespace Web.App
{
    public class Note : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfUser;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void hdfUser_Init(object sender, EventArgs e)
        {
            // Init runs before Load, so the hidden field already holds the authenticated name when
            // later page stages read it.
            hdfUser.Value = User.Identity.Name;
        }

        private static string Quote(string value)
        {
            // Doubles every single quote so the value fits inside a single-quoted SQL literal,
            // e.g. it's becomes it''s; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 备忘录信息
        /// </summary>
        [WebMethod]
        public static bool setNote(
            string Note0
            , string Note1
            , string Note2
            , string Note3
            , string Note4
            , string Note5
            , string Note6
            , string Note7
            , string Note8
            , string Note9)
        {
            // All ten columns are always overwritten, so an omitted note is saved as an empty
            // string ('' after concatenation with null), and the WHERE clause limits the update to
            // the caller's own row.
            return Lib.SetField("system_UserDetail", "Note0 = '" + Quote(Note0) + "',Note1 = '" + Quote(Note1) + "',Note2 = '" + Quote(Note2) + "',Note3 = '" + Quote(Note3) + "',Note4 = '" + Quote(Note4) + "',Note5 = '" + Quote(Note5) + "',Note6 = '" + Quote(Note6) + "',Note7 = '" + Quote(Note7) + "',Note8 = '" + Quote(Note8) + "',Note9 = '" + Quote(Note9) + "'", "UserName='" + Quote(HttpContext.Current.User.Identity.Name) + "'");
        }

    }
}
