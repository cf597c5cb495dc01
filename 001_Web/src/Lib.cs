/*
 * Collects the site's data access and small utilities as static methods. Execute, Scalar and Fill
 * each pick a connection string through Conn from the table name and open their own connection for
 * the one statement. The SELECT, UPDATE, INSERT, DELETE and COUNT helpers only assemble statement
 * text and pass it down, with Where choosing whether the clause gets a WHERE keyword. Rule lists
 * are comma-separated names kept in a column; RuleNames supplies the names, and MyRule tests them
 * in SQL while InRule tests them in memory with the same matching. The rest turns data into JSON,
 * formats sizes, extensions and file names, and wraps HTTP calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;

namespace Web
{
    /// <summary>
    /// Data and utility helper of the site. Table, field and where arguments are SQL text that
    /// the callers build (values already quoted); the helper only joins them into statements.
    /// </summary>
    public class Lib
    {
        public static string ConnWeb
        {
            get { return ConfigurationManager.ConnectionStrings["ConnWeb"].ConnectionString; }
        }

        public static string ConnWebOA
        {
            get { return ConfigurationManager.ConnectionStrings["ConnWebOA"].ConnectionString; }
        }

        /// <summary>The OA tables are reached through ConnWebOA, all others through ConnWeb.</summary>
        protected static string Conn(string table)
        {
            // TrimStart drops leading brackets and spaces, so "[WebOA_Affair]" and "WebOA_Affair"
            // both match, ignoring case; every other name, "" included, goes to ConnWeb.
            return table.TrimStart('[', ' ').StartsWith("WebOA_", StringComparison.OrdinalIgnoreCase) ? ConnWebOA : ConnWeb;
        }

        /// <summary>Runs a statement whose values, if any, are the parameters @p0, @p1 ...</summary>
        protected static int Execute(string table, string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(Conn(table)))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Values bind by position, so the first becomes @p0 and the second @p1; a
                // placeholder without a value makes the statement fail when it runs.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static object Scalar(string table, string sql)
        {
            using (SqlConnection conn = new SqlConnection(Conn(table)))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The first cell as an int, 0 when it is NULL.</summary>
        private static int ScalarInt(string table, string sql)
        {
            object value = Scalar(table, sql);
            // A NULL, such as MAX over no rows, gives 0; SCOPE_IDENTITY returns a decimal, so 42.0
            // becomes 42, and a value beyond the int range throws OverflowException.
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private static DataTable Fill(string table, string sql)
        {
            DataTable dt = new DataTable();
            // Given a connection string, SqlDataAdapter opens and closes its own connection around
            // Fill.
            using (SqlDataAdapter da = new SqlDataAdapter(sql, Conn(table)))
            {
                da.Fill(dt);
            }
            return dt;
        }

        private static string Where(string where)
        {
            if (string.IsNullOrEmpty(where)) return "";
            // Example: "Id = 5" gives " WHERE Id = 5", "ORDER BY Code" gives " ORDER BY Code", and
            // null or "" adds nothing. A condition may itself end in ORDER BY, as MyCode and
            // GetUsers pass it.
            return where.TrimStart().StartsWith("ORDER BY", StringComparison.OrdinalIgnoreCase) ? " " + where : " WHERE " + where;
        }

        public static DataTable GetTable(string sql)
        {
            // The text after the first " FROM " serves only Conn's choice of connection: "SELECT *
            // FROM WebOA_Affair WHERE ..." yields "WebOA_Affair WHERE ...", which goes to
            // ConnWebOA. A statement without a spaced FROM goes to ConnWeb.
            int from = sql.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
            return Fill(from < 0 ? "" : sql.Substring(from + 6), sql);
        }

        public static DataTable GetTable(string table, string fields, string where)
        {
            return Fill(table, "SELECT " + fields + " FROM " + table + Where(where));
        }

        public static DataTable SEL(string table, string fields, string where)
        {
            return GetTable(table, fields, where);
        }

        public static DataRow GetFields(string table, string fields, string where)
        {
            DataTable dt = GetTable(table, fields, where);
            // Only the first row is returned, so which row that is depends on the ordering in the
            // where text; null means no row matched.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public static string GetField(string table, string field, string where)
        {
            DataRow row = GetFields(table, field, where);
            // A missing row and a NULL first cell both give "", which callers cannot tell apart
            // from a stored empty string.
            return row == null || row[0] == DBNull.Value ? "" : row[0].ToString();
        }

        /// <summary>The first column of every row, or null when there is none.</summary>
        public static string[] GetArray(string table, string fields, string where)
        {
            DataTable dt = GetTable(table, fields, where);
            // An empty result gives null, not an empty array; ToJson(string[]) turns that null
            // into [].
            if (dt.Rows.Count == 0) return null;
            string[] values = new string[dt.Rows.Count];
            for (int i = 0; i < values.Length; i++) values[i] = dt.Rows[i][0].ToString();
            return values;
        }

        public static bool SetField(string table, string sets, string where)
        {
            // True when at least one row was changed.
            return UPD(table, sets, where) > 0;
        }

        public static int UPD(string table, string sets, string where)
        {
            return Execute(table, "UPDATE " + table + " SET " + sets + Where(where));
        }

        public static bool Insert(string table, string fields, string values)
        {
            return Execute(table, "INSERT INTO " + table + " (" + fields + ") VALUES (" + values + ")") > 0;
        }

        /// <summary>Copies rows: INSERT INTO table (fields) SELECT selectList FROM table WHERE where; returns the new Id.</summary>
        public static int Insert(string table, string fields, string selectList, string where)
        {
            // The rows are read from and written back to the same table. SCOPE_IDENTITY gives the
            // last identity this INSERT made, so copying several rows returns only the last new
            // Id. Copying none yields NULL, which becomes 0.
            return ScalarInt(table, "INSERT INTO " + table + " (" + fields + ") SELECT " + selectList + " FROM " + table + Where(where) + "; SELECT SCOPE_IDENTITY()");
        }

        /// <summary>INSERT and return the new identity.</summary>
        public static int INS(string table, string fields, string values)
        {
            // The INSERT returns no result set, so ExecuteScalar reads the SELECT that follows it;
            // the identity arrives as a decimal and ScalarInt converts it.
            return ScalarInt(table, "INSERT INTO " + table + " (" + fields + ") VALUES (" + values + "); SELECT SCOPE_IDENTITY()");
        }

        public static int DEL(string table, string where)
        {
            return Execute(table, "DELETE FROM " + table + Where(where));
        }

        public static int CountCode(string table, string where)
        {
            return ScalarInt(table, "SELECT COUNT(*) FROM " + table + Where(where));
        }

        public static int Count(string table, string where)
        {
            return CountCode(table, where);
        }

        /// <summary>The last identity of the table (its identity column need not be named Id).</summary>
        public static int GetMaxId(string table)
        {
            // IDENT_CURRENT reports the table's last identity from any session, so an insert made
            // by another request can be the value returned; a table without an identity yields
            // NULL, hence 0.
            return ScalarInt(table, "SELECT IDENT_CURRENT('" + table.Replace("'", "''") + "')");
        }

        public static int GetMaxId(string table, string where)
        {
            // Unlike the overload above, this needs an Id column and returns the largest existing
            // Id among the matching rows, 0 when none match.
            return ScalarInt(table, "SELECT MAX(Id) FROM " + table + Where(where));
        }

        /// <summary>The next free child code under parentCode (four characters a level).</summary>
        public static string NewCode(string table, string parentCode)
        {
            return NewCode(table, parentCode, "");
        }

        public static string NewCode(string table, string parentCode, string where)
        {
            parentCode = parentCode ?? "";
            // Only codes exactly one level below parentCode are considered, and where narrows them
            // further.
            string max = GetField(table, "MAX(Code)", "Code LIKE '" + parentCode.Replace("'", "''") + "%' AND LEN(Code) = " + (parentCode.Length + 4) + (string.IsNullOrEmpty(where) ? "" : " AND " + where));
            // Example: parent "0003" with largest child "00030012" parses "0012" as 12 and returns
            // "00030013". With no child, GetField gives "" and the count starts at "00030001".
            // Past 9999 the number prints with five digits, making the code one character longer
            // than a level.
            int next = max.Length == parentCode.Length + 4 ? int.Parse(max.Substring(parentCode.Length)) + 1 : 1;
            return parentCode + next.ToString("0000");
        }

        /// <summary>Code and Name of a code tree for a list control, the names indented by level.</summary>
        public static DataTable MyCode(string table, string parentCode)
        {
            return MyCode(table, parentCode, "");
        }

        public static DataTable MyCode(string table, string parentCode, string where)
        {
            // With no parentCode the filter is LIKE '%' and takes the whole tree; with one, the
            // parent itself is excluded so that only its descendants remain.
            string filter = "Code LIKE '" + (parentCode ?? "").Replace("'", "''") + "%'";
            if (!string.IsNullOrEmpty(parentCode)) filter += " AND Code <> '" + parentCode.Replace("'", "''") + "'";
            if (!string.IsNullOrEmpty(where)) filter += " AND (" + where + ")";
            // Example: a code of length 4 gets no full-width space before its name, and a code of
            // length 8 gets one. ORDER BY Code places each child directly after its parent.
            return GetTable(table, "Code, REPLICATE(N'　', LEN(Code) / 4 - 1) + Name AS Name", filter + " ORDER BY Code");
        }

        public static DataTable MyCode(string table, string ruleField, string user, int mode)
        {
            return MyCode(table, "", ruleField, user, mode);
        }

        public static DataTable MyCode(string table, string parentCode, string ruleField, string user, int mode)
        {
            // The MyRule predicate becomes the extra where, so only the nodes whose ruleField
            // names the user are listed.
            return MyCode(table, parentCode, MyRule(ruleField, user, mode));
        }

        /// <summary>
        /// The names a rule list may hold for a user: the user name (mode 0); mode 1 adds the
        /// user's department and its parents as "*code" entries and bare codes; mode 2 also
        /// lets an empty list admit everyone.
        /// </summary>
        private static List<string> RuleNames(string user, int mode)
        {
            List<string> names = new List<string>();
            names.Add(user ?? "");
            if (mode > 0)
            {
                // The department code is the user's Kind in system_UserDetail; an unknown user
                // gives "" and adds nothing.
                string kind = GetField("system_UserDetail", "Kind", "UserName = '" + (user ?? "").Replace("'", "''") + "'");
                // Example: Kind "00030005" adds "*0003", "0003", "*00030005" and "00030005";
                // trailing characters short of a full level are ignored.
                for (int len = 4; len <= kind.Length; len += 4)
                {
                    names.Add("*" + kind.Substring(0, len));
                    names.Add(kind.Substring(0, len));
                }
            }
            return names;
        }

        public static string MyRule(string field, string user)
        {
            return MyRule(field, user, 0);
        }

        /// <summary>SQL predicate: the comma list held in field names the user (see RuleNames).</summary>
        public static string MyRule(string field, string user, int mode)
        {
            List<string> parts = new List<string>();
            foreach (string name in RuleNames(user, mode))
            {
                // Commas around both the column and the name make LIKE match whole items only, so
                // ",a,bc," matches ",bc," but not ",b,"; ISNULL treats a NULL column as an empty
                // list.
                parts.Add("',' + ISNULL(" + field + ",'') + ',' LIKE '%," + name.Replace("'", "''") + ",%'");
            }
            // Mode 2 adds an alternative that admits every user when the column is NULL or empty.
            if (mode == 2) parts.Add("ISNULL(" + field + ",'') = ''");
            // The parentheses keep the ORs together when the result is ANDed into a larger clause.
            return "(" + string.Join(" OR ", parts.ToArray()) + ")";
        }

        /// <summary>Resets the user's password with the answer; the new password holds no comma, which Mono's ChangePassword refuses in an old password.</summary>
        public static string ResetPassword(MembershipUser user, string answer)
        {
            string password;
            // Each ResetPassword call produces a new password, so the loop repeats until one
            // without a comma comes back.
            do { password = user.ResetPassword(answer); } while (password.Contains(","));
            return password;
        }

        public static bool InRule(string rule, string user)
        {
            return InRule(rule, user, 0);
        }

        public static bool InRule(string rule, string user, int mode)
        {
            // Mirrors MyRule in memory: mode 2 admits everyone on an empty list, and otherwise
            // each name must appear as a whole comma item, ignoring case.
            if (mode == 2 && string.IsNullOrEmpty(rule)) return true;
            string list = "," + (rule ?? "") + ",";
            foreach (string name in RuleNames(user, mode))
            {
                if (list.IndexOf("," + name + ",", StringComparison.OrdinalIgnoreCase) >= 0) return true;
            }
            return false;
        }

        /// <summary>The users a rule list names (users, "*code" departments with their sub-departments, bare codes): keys uers, names, phones.</summary>
        public static Dictionary<string, string> GetUsers(string rule)
        {
            List<string> filters = new List<string>();
            foreach (string item in (rule ?? "").Split(','))
            {
                // Quotes are doubled before a name enters the SQL text, and blank items from
                // doubled or trailing commas are skipped.
                string name = item.Trim().Replace("'", "''");
                if (name == "") continue;
                // Example: "*0003" selects every Kind beginning with 0003, while a bare "0003"
                // selects a user named 0003 or users whose Kind is exactly 0003.
                if (name.StartsWith("*")) filters.Add("Kind LIKE '" + name.Substring(1) + "%'");
                else filters.Add("UserName = '" + name + "' OR Kind = '" + name + "'");
            }
            List<string> users = new List<string>(), names = new List<string>(), phones = new List<string>();
            if (filters.Count > 0)
            {
                // Rows come in Id order and all three lists are filled from the same row, so
                // position ties each user to that user's name and phone.
                foreach (DataRow row in GetTable("system_UserDetail", "UserName, TrueName, MobilePhone", "(" + string.Join(" OR ", filters.ToArray()) + ") ORDER BY Id").Rows)
                {
                    users.Add(row["UserName"].ToString());
                    names.Add(row["TrueName"].ToString());
                    phones.Add(row["MobilePhone"].ToString());
                }
            }
            Dictionary<string, string> result = new Dictionary<string, string>();
            // With no usable item the query is skipped and all three values are empty strings.
            result["uers"] = string.Join(",", users.ToArray());
            result["names"] = string.Join(",", names.ToArray());
            result["phones"] = string.Join(",", phones.ToArray());
            return result;
        }

        /// <summary>Writes a log row; level 0 information, 1 operation, 2 error. Logging never throws.</summary>
        public static void MyLog(string kind, int level, string message, string memo, string source, string user)
        {
            try
            {
                // The log values go in as parameters rather than being joined into the SQL, and
                // nulls become empty strings.
                Execute("system_Log", "INSERT INTO system_Log (Kind, Level, Message, Memo, Source, UserName) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    kind ?? "", level, message ?? "", memo ?? "", source ?? "", user ?? "");
            }
            catch (Exception)
            {
            }
        }

        public static void MyView(string table, int id)
        {
            // The user comes from the current request, so this overload needs HttpContext.Current.
            MyView(table, id, HttpContext.Current.User.Identity.Name);
        }

        /// <summary>Counts a view and, with a user, adds the user to the item's readers.</summary>
        public static void MyView(string table, int id, string user)
        {
            // ISNULL makes the first view of a row with a NULL count store 1.
            SetField(table, "ViewAmount = ISNULL(ViewAmount,0) + 1", "Id = " + id);
            // Anonymous requests have an empty name, so they are counted but not recorded as
            // readers.
            if (!string.IsNullOrEmpty(user)) SetRule(table, "RuleRead", id, user);
        }

        /// <summary>Adds the user to the comma list column of a row.</summary>
        public static bool SetRule(string table, string field, int id, string user)
        {
            // The CASE keeps the list free of duplicates: "" becomes "c"; "a,b" plus "c" becomes
            // "a,b,c"; "a,b" plus "b" stays "a,b". The UPDATE still touches the row, so true means
            // the Id exists, even when the user was already listed.
            return Execute(table, "UPDATE " + table + " SET " + field + " = CASE WHEN ISNULL(" + field + ",'') = '' THEN @p0 WHEN CHARINDEX(',' + @p0 + ',', ',' + " + field + " + ',') = 0 THEN " + field + " + ',' + @p0 ELSE " + field + " END WHERE Id = @p1", user ?? "", id) > 0;
        }

        public static void MyRevert(string table, int id)
        {
            // Raises RevertAmount the same way MyView raises ViewAmount, counting a NULL as 0.
            SetField(table, "RevertAmount = ISNULL(RevertAmount,0) + 1", "Id = " + id);
        }

        /// <summary>Stores an internal message for a user (a system_SMS row of Owner MSG, unread while RevertTime is NULL).</summary>
        public static void AddMessage(string recipient, string sender, string text)
        {
            // Subject holds the sender and Body the text, with its length stored in BodySize;
            // RecipientsText is the recipient's TrueName, or "" when that user is unknown.
            Execute("system_SMS", "INSERT INTO system_SMS (Owner, Kind, Censor, Subject, Body, BodySize, Recipients, RecipientsText, RevertAmount) VALUES ('MSG', 0, 1, @p0, @p1, @p2, @p3, @p4, 0)",
                sender ?? "", text ?? "", (text ?? "").Length, recipient ?? "",
                GetField("system_UserDetail", "TrueName", "UserName = '" + (recipient ?? "").Replace("'", "''") + "'"));
        }

        public static string ToJson(DataTable table)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow row in table.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                foreach (DataColumn col in table.Columns)
                {
                    object v = row[col];
                    // DBNull becomes "", dates become "yyyy-MM-dd HH:mm:ss" text instead of the
                    // serializer's own /Date(...)/ form, and binary data becomes Base64.
                    if (v == DBNull.Value) v = "";
                    else if (v is DateTime) v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
                    else if (v is byte[]) v = Convert.ToBase64String((byte[])v);
                    // Each row becomes an object keyed by column name, so the output is an array
                    // of such objects.
                    item[col.ColumnName] = v;
                }
                rows.Add(item);
            }
            return Serializer().Serialize(rows);
        }

        public static string ToJson(string[] values)
        {
            return Serializer().Serialize(values ?? new string[0]);
        }

        private static JavaScriptSerializer Serializer()
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            // The default MaxJsonLength is far smaller, and output exceeding it throws, so large
            // tables need this.
            js.MaxJsonLength = int.MaxValue;
            return js;
        }

        /// <summary>Escapes text for the inside of a JSON string literal.</summary>
        public static string FmtJson(string text)
        {
            string json = Serializer().Serialize(text ?? "");
            // The serializer wraps the string in double quotes, and cutting the first and last
            // character leaves the escaped content: a"b serializes to "a\"b" and a\"b is returned.
            return json.Substring(1, json.Length - 2);
        }

        /// <summary>A stored JSON value (Memo, Comment) placed as is; empty gives an empty array.</summary>
        public static string SpclJson(string json)
        {
            // Whitespace alone also gives []; anything else is inserted unparsed, so it must
            // already be valid JSON for the surrounding output to stay valid.
            return string.IsNullOrEmpty(json) || json.Trim() == "" ? "[]" : json;
        }

        /// <summary>File name for a content-disposition header.</summary>
        public static string ToHexString(string fileName)
        {
            // UrlPathEncode writes non-ASCII characters as UTF-8 percent escapes and spaces as
            // %20; the spaces are turned back so they stay readable.
            return HttpUtility.UrlPathEncode(fileName ?? "").Replace("%20", " ");
        }

        public static string ToExtName(string mime)
        {
            // The MIME type is compared in lower case, and null is treated as "".
            switch ((mime ?? "").ToLower())
            {
                case "application/msword": return "doc";
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document": return "docx";
                case "application/vnd.ms-excel": return "xls";
                case "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet": return "xlsx";
                case "application/vnd.ms-powerpoint": return "ppt";
                case "application/vnd.openxmlformats-officedocument.presentationml.presentation": return "pptx";
                case "application/pdf": return "pdf";
                case "text/plain": return "txt";
                case "image/jpeg": return "jpg";
                case "image/gif": return "gif";
                case "image/png": return "png";
                default:
                    // Unknown types use the part after the last slash, so "image/bmp" gives "bmp";
                    // a type with no slash, or null, gives "dat".
                    int slash = (mime ?? "").LastIndexOf('/');
                    return slash >= 0 ? mime.Substring(slash + 1) : "dat";
            }
        }

        /// <summary>Human-readable size, the same text as the SQL function dbo.MaxUnit.</summary>
        public static string MaxUnit(long size)
        {
            // Each unit is 1024 of the one below and shows at most one decimal: 1023 gives
            // "1023B", 1536 gives "1.5K", 1048576 gives "1M".
            if (size < 1024) return size + "B";
            if (size < 1024 * 1024) return (size / 1024.0).ToString("0.#") + "K";
            if (size < 1024L * 1024 * 1024) return (size / 1048576.0).ToString("0.#") + "M";
            return (size / 1073741824.0).ToString("0.#") + "G";
        }

        public static string MaxUnit(int size)
        {
            return MaxUnit((long)size);
        }

        public static string GetErrorMessage(MembershipCreateStatus status)
        {
            // Every status not listed, Success included, falls to the general error text.
            switch (status)
            {
                case MembershipCreateStatus.DuplicateUserName: return "用户名已存在，请输入其他用户名。";
                case MembershipCreateStatus.DuplicateEmail: return "该电子邮件地址已被使用，请输入其他地址。";
                case MembershipCreateStatus.InvalidPassword: return "密码无效，请输入有效的密码。";
                case MembershipCreateStatus.InvalidEmail: return "电子邮件地址无效。";
                case MembershipCreateStatus.InvalidAnswer: return "密码恢复答案无效。";
                case MembershipCreateStatus.InvalidQuestion: return "密码恢复问题无效。";
                case MembershipCreateStatus.InvalidUserName: return "用户名无效。";
                case MembershipCreateStatus.ProviderError: return "身份验证提供程序返回错误。";
                case MembershipCreateStatus.UserRejected: return "已取消创建用户请求。";
                default: return "发生未知错误。";
            }
        }

        /// <summary>HTTP GET; "" when the server cannot be reached (callers test for an empty answer).</summary>
        public static string WebRequestGet(string url, Encoding encoding)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = encoding;
                // An error status such as 404 raises WebException and so also returns ""; other
                // exceptions, such as ArgumentNullException for a null url, still propagate.
                try { return client.DownloadString(url); }
                catch (WebException) { return ""; }
            }
        }

        public static string WebRequestPost(string url, string body, Encoding encoding)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = encoding;
                // The body is posted as JSON in the given encoding; an error status or an
                // unreachable server gives "".
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                try { return client.UploadString(url, "POST", body ?? ""); }
                catch (WebException) { return ""; }
            }
        }
    }

    /// <summary>The helpers that callers use as extension methods.</summary>
    public static class LibExtensions
    {
        /// <summary>
        /// Each extension forwards to the Lib method of the same name.
        /// </summary>
        public static string ToJson(this DataTable table) { return Lib.ToJson(table); }
        public static string FmtJson(this string text) { return Lib.FmtJson(text); }
        public static string MaxUnit(this int size) { return Lib.MaxUnit(size); }
    }
}
