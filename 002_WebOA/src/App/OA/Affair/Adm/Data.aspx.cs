/*
 * An ASP.NET page that manages data-analysis entries. On first load it binds two kind lists and
 * sets the date filters to cover the past year. Static page methods store entries in WebOA_File,
 * read a report from WebOA_Report while setting Censor = 1 on the WebOA_File row with the same id,
 * clear that flag in unlock, and return filtered WebOA_Affair rows as JSON. Every SQL text is
 * built by concatenation, with each value passed through SqlQuote first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Services;
using System.Web.Script.Serialization;
using Aspose.Cells;


namespace WebOA.App.OA.Affair.Adm
{
    public partial class Data : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's list selections across postbacks.
            if (!IsPostBack)
            {
                Kind.DataBind();
                ddlKind.DataBind();
            }
        }
        #region 搜索工具栏
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox Date1 = (TextBox)sender;
            DateTime today = DateTime.Today;
            // The start date defaults to the same day one year before today.
            today = today.AddYears(-1);
            Date1.Text = today.ToShortDateString();
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox Date2 = (TextBox)sender;
            Date2.Text = DateTime.Today.ToShortDateString();
        }
        #endregion
        #region AJAX方法
        /// <summary>
        /// 保存数据分析表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="subject"></param>
        /// <param name="kind"></param>
        /// <param name="body"></param>
        /// <returns></returns>
        [WebMethod()]
        public static int save(string id, string subject, string kind, string body)
        {
            // The ticket's UserData must be a JSON object with "user" and "name" keys, or the
            // lookups below throw.
            Dictionary<string, string> userTicket = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);
            // A null or empty id inserts a new row with Team fixed to 'xls'. BodySize is the body
            // length in characters before quotes are doubled.
            if (string.IsNullOrEmpty(id))
            {
                return Lib.INS("WebOA_File", "Subject,Team,Kind,Body,BodySize,Addresser,AddresserText,SendTime", "'" + SqlQuote(subject) + "','xls','" + SqlQuote(kind) + "','" + SqlQuote(body) + "'," + body.Length + ",'" + SqlQuote(userTicket["user"].ToString()) + "','" + SqlQuote(userTicket["name"].ToString()) + "',getdate()");
            }
            else
            {
                return Lib.UPD("WebOA_File", "Subject = '" + SqlQuote(subject) + "',Kind = '" + SqlQuote(kind) + "',Body = '" + SqlQuote(body) + "',BodySize = " + body.Length + ",Addresser = '" + SqlQuote(userTicket["user"].ToString()) + "',AddresserText = '" + SqlQuote(userTicket["name"].ToString()) + "',SendTime = getdate()", "Id = '" + SqlQuote(id) + "'");
            }
        }
        /// <summary>
        /// 读取报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [WebMethod()]
        public static string load(string id)
        {
            DataRow fileRow = Lib.GetFields("WebOA_Report", "Subject,Comment,Memo", "Id = '" + SqlQuote(id) + "'");
            Lib.UPD("WebOA_File", "Censor = 1", "Id = '" + SqlQuote(id) + "'");
            // With Comment "a" and Memo "b", kind is "a,b". With an empty Comment it is just "b".
            // It is then wrapped in brackets and escaped as a JSON string.
            string kind = string.IsNullOrEmpty(fileRow["Comment"].ToString()) ? fileRow["Memo"].ToString() : fileRow["Comment"].ToString() + "," + fileRow["Memo"].ToString();
            string json = "{\"subject\":\"" + Web.Lib.FmtJson(fileRow["Subject"].ToString()) + "\",\"date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"body\":\"[" + Web.Lib.FmtJson(kind) + "]\"}";
            return json;
        }
        /// <summary>
        /// 报表解锁
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [WebMethod()]
        public static int unlock(string id)
        {
            return Lib.UPD("WebOA_File", "Censor = 0", "Id = '" + SqlQuote(id) + "'");
        }
        [WebMethod()]
        public static string getData(string date1, string date2, string kind, string status)
        {
            JavaScriptSerializer jscript = new JavaScriptSerializer();
            // The default serializer length limit would reject large result sets.
            jscript.MaxJsonLength = Int32.MaxValue;
            ArrayList arrayRow = new ArrayList();
            // RuleReadText holds a JSON array of column titles, in which a null entry marks a
            // column to hide. The title row, if any, becomes the first element of the output.
            List<string> title = jscript.Deserialize<List<string>>(Lib.GetField("WebOA_AffairKind", "RuleReadText", "Code = '" + SqlQuote(kind) + "'"));
            if (title != null)
            {
                List<string> titleRemove = new List<string>(title);//添加新列表
                // Walking backwards lets RemoveAt run without shifting the indexes still to visit.
                for (int i = titleRemove.Count - 1; i >= 0; i--)
                {
                    if (titleRemove[i] == null)
                    {
                        titleRemove.RemoveAt(i);
                    }
                }
                arrayRow.Add(titleRemove);
            }
            // status is appended to the SQL as is, so only these three fragments pass. Any other
            // value becomes " AND 1 = 0", which returns no rows.
            if (Array.IndexOf(new string[] { "", " AND Team = '9999'", " AND Team <> '9999'" }, status) < 0) status = " AND 1 = 0";
            // The two DATEDIFF checks include every row sent on any day from date1 through date2.
            DataTable dataTable = Lib.GetTable("SELECT memo FROM WebOA_Affair WHERE DATEDIFF(day, '" + SqlQuote(date1) + "', SendTime) >= 0 AND DATEDIFF(day, '" + SqlQuote(date2) + "', SendTime) <= 0 AND Kind = '" + SqlQuote(kind) + "'" + status + " ORDER BY SendTime");
            foreach (DataRow dataRow in dataTable.Rows)
            {
                List<string> list = jscript.Deserialize<List<string>>((dataRow[0]).ToString());
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    // Indexes refer to the original title list. Title ["A",null,"C"] with row
                    // ["1","2","3","4"] gives ["1","3","4"]. Values past the title length are
                    // kept.
                    if (title != null && i < title.Count && title[i] == null)
                    {
                        list.RemoveAt(i);
                    }
                }
                arrayRow.Add(list);
            }
            string json = jscript.Serialize(arrayRow);
            json = "{\"data\":" + json + ",\"error\":\"\"}";
            return json;
        }
        #endregion

        /// <summary>
        /// Doubling single quotes turns O'Neil into O''Neil inside a SQL literal. A null value is
        /// returned as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
