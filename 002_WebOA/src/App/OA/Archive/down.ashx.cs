/*
 * Serves a stored file as a download. It looks up a WebOA_Template row by the "code" query value
 * and, when that row has Image bytes, writes them as an attachment named from Name plus an
 * extension.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

using Web;

namespace WebOA.App.OA.Archive
{
    public class Down : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object code = context.Request.QueryString["code"];

            if (code != null)
            {
                // Single quotes in the code are doubled so the value stays inside the quoted SQL
                // literal.
                DataRow dr = Lib.GetFields("WebOA_Template", "Name, Target, Image, ImageType", "Code = '" + code.ToString().Replace("'", "''") + "'");

                if (dr != null && dr["Image"] != DBNull.Value)
                {
                    context.Response.Clear();
                    context.Response.Buffer = true;
                    context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                    // The extension comes from Target; only when Target is empty is one derived
                    // from ImageType through Lib.ToExtName. A missing code, or a row without
                    // Image, writes nothing.
                    context.Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode(dr["Name"].ToString() + "." + (string.IsNullOrEmpty(dr["Target"].ToString()) ? Lib.ToExtName(dr["ImageType"].ToString()) : dr["Target"].ToString())));
                    context.Response.BinaryWrite((byte[])dr["Image"]);
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
