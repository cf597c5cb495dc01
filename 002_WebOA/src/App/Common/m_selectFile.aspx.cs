/*
 * Page methods behind a document picker. getFileKind returns the categories the caller manages,
 * with codes of up to eight characters, each with a count of documents filed under that code
 * prefix. getFile lists document ids and first file names for a chosen category.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using Web;

namespace WebOA.App.Common
{
    public partial class m_selectFile : System.Web.UI.Page
    {
        #region 获取文档类型
        [WebMethod]
        public static string getFileKind()
        {
            // LEN(Code) <= 8 keeps the upper code levels only. RuleManage must equal the caller's
            // account exactly.
            return Lib.GetTable("WebOA_FileKind", "Name,Code,(SELECT COUNT(*) FROM WebOA_File WHERE Kind LIKE '' + WebOA_FileKind.Code + '%') AS Total", " LEN(Code) <= 8 AND Censor = 1 AND RuleManage = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' ORDER BY OrderNo,Code").ToJson();
        }

        [WebMethod]
        public static string getFile(string kind)
        {
            string strSql = "SELECT Id,File0Name FROM WebOA_File";
            // A four-character kind is matched exactly and any other length as a prefix, so
            // choosing 010203 also returns documents filed under its subcodes. A null kind throws
            // here, since Length is read before any null check.
            if (kind.Length == 4)
            {
                strSql += " WHERE Kind = '" + kind.Replace("'", "''") + "' ORDER BY Id Desc";
            }
            else
            {
                strSql += " WHERE Kind LIKE '" + kind.Replace("'", "''") + "%' ORDER BY Id Desc";
            }

            return Lib.GetTable(strSql).ToJson();
        }
        #endregion
    }
}
