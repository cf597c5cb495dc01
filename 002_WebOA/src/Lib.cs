using System;
using System.Collections.Generic;
using System.Data;

namespace WebOA
{
    /// <summary>The helper of the office automation pages: Web.Lib plus the flow, rule and mail members.</summary>
    public class Lib : Web.Lib
    {
        /// <summary>
        /// Licence fields: registered name, product name, edition, licensed users, expiry, upgrade.
        /// No registration key can be verified on this server, so the product stays unregistered
        /// with no licensed users.
        /// </summary>
        public static string[] GetLicenses(string productCode)
        {
            DataRow row = GetFields("system_Licenses", "TOP 1 ProductName, ISNULL(Upgrade,0) AS Upgrade", "ProductCode = '" + (productCode ?? "").Replace("'", "''") + "' ORDER BY Id DESC");
            string product = row == null ? "" : row["ProductName"].ToString();
            string upgrade = row == null ? "0" : row["Upgrade"].ToString();
            return new string[] { "", product, "未注册", "0", "", upgrade };
        }

        /// <summary>Unread internal messages of a user (see Web.Lib.AddMessage); readTime is the RevertTime test, "NULL" for unread.</summary>
        public static int GetMsgAmount(string user, string readTime)
        {
            return CountCode("system_SMS", "Owner = 'MSG' AND Recipients = '" + (user ?? "").Replace("'", "''") + "' AND RevertTime IS " + readTime);
        }

        /// <summary>The flow nodes listed in the Target of a node (empty: the next node by OrderNo, after the last one the end 9999), as JSON [{Code,Name}].</summary>
        public static string NextNode(string table, string node)
        {
            string code = (node ?? "").Replace("'", "''");
            DataRow row = GetFields(table, "ISNULL(Target,'') AS Target, OrderNo", "Code = '" + code + "'");
            string target = row == null ? "" : row["Target"].ToString();
            DataTable dt = target != "" ? GetTable(table, "Code, Name", "CHARINDEX(',' + Code + ',', '," + target.Replace("'", "''") + ",') > 0 ORDER BY OrderNo, Code")
                : GetTable(table, "TOP 1 Code, Name", "Code LIKE '" + code.Substring(0, Math.Min(4, code.Length)) + "%' AND LEN(Code) > 4 AND Censor = 1 AND OrderNo > '" + (row == null ? "" : row["OrderNo"].ToString().Replace("'", "''")) + "' ORDER BY OrderNo, Code");
            if (("," + target + ",").Contains(",9999,") || target == "" && dt.Rows.Count == 0) dt.Rows.Add("9999", "*传阅【流程结束】");
            return ToJson(dt);
        }

        /// <summary>The nodes of the flow whose Target lists this node, else the node before it by OrderNo, as JSON [{Code,Name}].</summary>
        public static string BackNode(string table, string node)
        {
            string code = (node ?? "").Replace("'", "''");
            string prefix = code == "9999" ? "" : code.Substring(0, Math.Min(4, code.Length));
            DataTable dt = GetTable(table, "Code, Name", "Code LIKE '" + prefix + "%' AND CHARINDEX('," + code + ",', ',' + ISNULL(Target,'') + ',') > 0 ORDER BY OrderNo, Code");
            if (dt.Rows.Count == 0) dt = GetTable(table, "TOP 1 Code, Name", "Code LIKE '" + prefix + "%' AND ISNULL(OrderNo,'') < (SELECT ISNULL(OrderNo,'') FROM " + table + " WHERE Code = '" + code + "') ORDER BY OrderNo DESC, Code DESC");
            return ToJson(dt);
        }

        /// <summary>SQL predicate on WebOA_File: files the user sent, or that lie in a folder the user manages.</summary>
        public static string MyFiles(string user)
        {
            string name = (user ?? "").Replace("'", "''");
            return "(Addresser = '" + name + "' OR Kind IN (SELECT Code FROM WebOA_FileKind WHERE RuleManage = '" + name + "'))";
        }

        /// <summary>SQL predicate on WebOA_File: files in a folder the user manages, may read or may write.</summary>
        public static string ReadFiles(string user)
        {
            return "Kind IN (SELECT Code FROM WebOA_FileKind WHERE RuleManage = '" + (user ?? "").Replace("'", "''") + "' OR " + MyRule("RuleRead", user, 0) + " OR " + MyRule("RuleWrite", user, 0) + ")";
        }

        /// <summary>SQL predicate on WebOA_Archive: archives the user sent, or of a kind the user manages or may read.</summary>
        public static string ReadArchives(string user)
        {
            string name = (user ?? "").Replace("'", "''");
            return "(Addresser = '" + name + "' OR Kind IN (SELECT Code FROM WebOA_ArchiveKind WHERE RuleManage = '" + name + "' OR " + MyRule("RuleRead", user, 0) + "))";
        }

        /// <summary>
        /// The heads (Director) of a department: level 1 the department itself, each further level
        /// one parent up. [0] user names, [1] display names, both comma lists.
        /// </summary>
        public static string[] GetDirector(string user, string kind, int level)
        {
            kind = kind ?? "";
            if (kind == "") kind = GetField("system_UserDetail", "Kind", "UserName = '" + (user ?? "").Replace("'", "''") + "'");
            int len = Math.Max(4, kind.Length - (level - 1) * 4);
            string dept = kind.Length >= len ? kind.Substring(0, len) : kind;
            DataTable dt = GetTable("system_UserDetail", "UserName, TrueName", "Director = 1 AND Kind = '" + dept.Replace("'", "''") + "' ORDER BY UserNo, Id");
            List<string> users = new List<string>(), names = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                users.Add(row["UserName"].ToString());
                names.Add(row["TrueName"].ToString());
            }
            return new string[] { string.Join(",", users.ToArray()), string.Join(",", names.ToArray()) };
        }

        /// <summary>Copies a mail row, attachments included, into the user's saved mail (Owner).</summary>
        public static void SaveAs(string table, string saveTable, string id, string user)
        {
            DataColumnCollection src = GetTable(table, "TOP 0 *", "").Columns;
            List<string> cols = new List<string>();
            foreach (DataColumn c in GetTable(saveTable, "TOP 0 *", "").Columns)
                if (src.Contains(c.ColumnName) && c.ColumnName != "Id" && c.ColumnName != "Owner") cols.Add(c.ColumnName);
            string list = string.Join(",", cols.ToArray());
            Execute(saveTable, "INSERT INTO " + saveTable + " (" + list + ",Owner) SELECT " + list + ",@p0 FROM " + table + " WHERE Id = @p1", user ?? "", int.Parse(id));
        }
    }
}
