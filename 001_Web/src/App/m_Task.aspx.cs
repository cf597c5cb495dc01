/*
 * Web methods that list, save and look up tasks in system_UserTask for the signed-in user, whose
 * identity name is matched against the Station column. GetTask returns tasks whose EndDate falls
 * in a date range, optionally filtered by completion state. setTask inserts a row when Id is empty
 * and otherwise updates that user's row. GetContact returns address-book matches as Text/Value
 * pairs. Every SQL fragment is built as a string, with text values passed through Quote first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.Security;
using System.ComponentModel;
namespace Web.App
{
    public class m_Task : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null stays null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        [WebMethod]
        public static string GetTask(string date1, string date2, string finish)
        {
            // finish is spliced into the WHERE clause as raw SQL, so only the three listed
            // conditions are kept; any other value becomes 1 = 0, which matches no rows.
            if (Array.IndexOf(new string[] { "OrderId <> '已完成'", "OrderId = '已完成'", "1 = 1" }, finish) < 0) finish = "1 = 0";
            // Days counts from today to EndDate, e.g. -3 for a task due three days ago, so
            // ordering by it lists overdue tasks first; the two DATEDIFF tests keep EndDate
            // between date1 and date2 inclusive.
            return Lib.ToJson(Lib.GetTable("system_UserTask", "Id,Name,CONVERT(varchar(10), EndDate, 23) AS EndDate,CONVERT(varchar(10), BeginDate, 23) AS BeginDate, Cycle, DATEDIFF(day, GETDATE(), EndDate) AS Days, Description, ContactName, ContactId, OrderId AS Finish", "Station = '" + Quote(HttpContext.Current.User.Identity.Name) + "' AND DATEDIFF(day, '" + Quote(date1) + "', EndDate) >= 0 AND DATEDIFF(day, '" + Quote(date2) + "', EndDate) <= 0 AND " + finish + " ORDER BY Days"));
        }
        [WebMethod]
        public static bool setTask(string Id, string Name, string Date, string Cycle, string ContactName, string ContactId, string Description, string Finish)
        {
            // A null or empty Id means a new task.
            if (string.IsNullOrEmpty(Id))
            {
                if (Finish == "已完成")
                {
                    // EndDate is Date plus Cycle months, so a Cycle of 3 puts it three months
                    // after Date; a task created as 已完成 gets Date as its FinishDate.
                    return Lib.Insert("system_UserTask", "Station, Name,BeginDate,Cycle,EndDate,FinishDate,ContactName,ContactId,Description,OrderId", "'" + Quote(HttpContext.Current.User.Identity.Name) + "','" + Quote(Name) + "','" + Quote(Date) + "','" + Quote(Cycle) + "', DATEADD(mm,CONVERT(INT,'" + Quote(Cycle) + "'),'" + Quote(Date) + "'),'" + Quote(Date) + "','" + Quote(ContactName) + "','" + Quote(ContactId) + "','" + Quote(Description) + "','已完成'");
                }
                else
                {
                    // Any other Finish value is stored as OrderId and FinishDate stays NULL.
                    return Lib.Insert("system_UserTask", "Station, Name,BeginDate,Cycle,EndDate,FinishDate,ContactName,ContactId,Description,OrderId", "'" + Quote(HttpContext.Current.User.Identity.Name) + "','" + Quote(Name) + "','" + Quote(Date) + "','" + Quote(Cycle) + "', DATEADD(mm,CONVERT(INT,'" + Quote(Cycle) + "'),'" + Quote(Date) + "'), NULL,'" + Quote(ContactName) + "','" + Quote(ContactId) + "','" + Quote(Description) + "','" + Quote(Finish) + "'");
                }
            }
            else
            {
                if (Finish == "已完成")
                {
                    // Completing an existing task rolls it one cycle forward: BeginDate and
                    // FinishDate take the old EndDate and EndDate moves Cycle months past it,
                    // since SQL Server evaluates every SET expression against the pre-update row;
                    // Date is ignored here.
                    return Lib.SetField("system_UserTask", "Name = '" + Quote(Name) + "',BeginDate = EndDate,Cycle = '" + Quote(Cycle) + "',EndDate = DATEADD(mm,CONVERT(INT,'" + Quote(Cycle) + "'),EndDate), FinishDate =  EndDate,ContactName = '" + Quote(ContactName) + "',ContactId = '" + Quote(ContactId) + "',Description = '" + Quote(Description) + "',OrderId = '已完成'", "Id = '" + Quote(Id) + "' AND Station = '" + Quote(HttpContext.Current.User.Identity.Name) + "'");
                }
                else
                {
                    // Otherwise the schedule restarts from Date and FinishDate is cleared; the
                    // Station test limits both updates to the current user's rows.
                    return Lib.SetField("system_UserTask", "Name = '" + Quote(Name) + "',BeginDate = '" + Quote(Date) + "',Cycle = '" + Quote(Cycle) + "',EndDate = DATEADD(mm,CONVERT(INT,'" + Quote(Cycle) + "'),'" + Quote(Date) + "'), FinishDate =  NULL,ContactName = '" + Quote(ContactName) + "',ContactId = '" + Quote(ContactId) + "',Description = '" + Quote(Description) + "',OrderId = '" + Quote(Finish) + "'", "Id = '" + Quote(Id) + "' AND Station = '" + Quote(HttpContext.Current.User.Identity.Name) + "'");

                }
            }
        }
        [WebMethod]
        public static string GetContact(string key)
        {
            // key may occur anywhere in NickName or TrueName; a null or empty key gives '%%',
            // matching every non-null name, and STR returns UserId as text padded with leading
            // spaces.
            return Lib.ToJson(Lib.GetTable("system_Address", "TrueName AS Text,STR(UserId) AS Value", "NickName LIKE '%" + Quote(key) + "%' OR TrueName LIKE  '%" + Quote(key) + "%'"));
        }
    }
}
