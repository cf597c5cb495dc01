/*
 * Sends one stored attachment of an article row as a download, only to the row's addresser or to a
 * user who passes the read rule of the row's kind. Table is virtual, so a subclass such as the
 * lore handler reuses the same query on its own table and that table's Kind companion.
 */
using System;
using System.Data;
using System.Web;

namespace WebOA.App.OA.News
{
    /// <summary>Attachment download of a news item: File{fid} of the row, for its addresser and the readers of its kind.</summary>
    public class File : IHttpHandler
    {
        protected virtual string Table { get { return "WebOA_News"; } }

        public void ProcessRequest(HttpContext context)
        {
            int id, fid;
            // fid is spliced into column names, so only 0 to 9 pass; fid=3 reads File3, File3Name
            // and File3Type. Bad input ends with an empty response.
            if (!int.TryParse(context.Request.QueryString["id"], out id) || !int.TryParse(context.Request.QueryString["fid"], out fid) || fid < 0 || fid > 9) return;
            string user = context.User.Identity.Name;
            DataRow row = Lib.GetFields(Table + " a LEFT JOIN " + Table + "Kind k ON a.Kind = k.Code", "a.File" + fid + " AS Data, a.File" + fid + "Name AS Name, a.File" + fid + "Type AS Type",
                "a.Id = " + id + " AND (a.Addresser = '" + user.Replace("'", "''") + "' OR " + Lib.MyRule("k.RuleRead", user, 1) + ")");
            if (row == null || row["Data"] == DBNull.Value) return;
            // Any down parameter, or an empty stored type, forces a generic binary content type.
            context.Response.ContentType = context.Request.QueryString["down"] == null && row["Type"].ToString() != "" ? row["Type"].ToString() : "APPLICATION/OCTET-STREAM";
            context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(row["Name"].ToString()) + "\"");
            context.Response.BinaryWrite((byte[])row["Data"]);
        }

        public bool IsReusable { get { return false; } }
    }
}
