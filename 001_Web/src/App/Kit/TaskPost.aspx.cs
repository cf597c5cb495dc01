/*
 * Edits one row of system_UserTask. FormView1 opens in read, edit or insert mode from the query
 * string, and init handlers set defaults taken from the date, the forms ticket and view state.
 * After a postback insert, the four permission values are copied into view state so the next
 * insert form starts with them. Static page methods read a task as JSON, save it from a JSON
 * object, or record a status and comment. The save is limited to rows whose station is the user or
 * that pass the Lib.MyRule write condition, and when the checked status is chosen the task's dates
 * roll forward by its cycle.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;

namespace Web.App.Kit
{
    public partial class TaskPost : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // mode=read and mode=edit pick those modes, and any other value, including none,
                // opens insert. This is set only on the first request.
                switch (Request.QueryString["mode"])
                {
                    case "read":
                        this.FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        this.FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        this.FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void tbx_Name_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Focus();
        }

        /// <summary>
        /// Passes the control's client id minus the tbxBeginDate suffix to countEndDate. For
        /// example, FormView1_tbxBeginDate yields the prefix FormView1_, so the script can find
        /// sibling controls.
        /// </summary>
        protected void tbxBeginDate_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = DateTime.Now.ToString("yyyy-MM-dd");
            (sender as TextBox).Attributes["onChange"] = "countEndDate(this.id.replace('tbxBeginDate', ''))";
        }

        protected void tbxEndDate_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        protected void ddlCycle_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            Dictionary<string, int> dd = new Dictionary<string, int>();
            // Builds 61 entries, from 0 to 60 months, with the number plus a month label as text
            // and the integer as value. The lowercase field names still resolve to Key and Value
            // because data binding looks up properties without regard to case.
            for (int i = 0, n = 60; i <= n; i++)
                dd.Add(i.ToString() + "个月", i);
            ddl.DataSource = dd;
            ddl.DataTextField = "key";
            ddl.DataValueField = "value";
            ddl.Attributes["onChange"] = "countEndDate(this.id.replace('ddlCycle', ''))";
        }

        protected void hdfRuleWrite_Init(object sender, EventArgs e)
        {
            // Restores values saved by SqlDataSource1_Inserted, so after one insert the next
            // insert form starts with the same write permission. Nothing is set before the first
            // insert.
            if (ViewState["RuleWrite"] != null) { (sender as HiddenField).Value = ViewState["RuleWrite"].ToString(); }
        }

        protected void tbxRuleWriteText_Init(object sender, EventArgs e)
        {
            if (ViewState["RuleWriteText"] != null) { (sender as TextBox).Text = ViewState["RuleWriteText"].ToString(); }
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void hdfRuleRead_Init(object sender, EventArgs e)
        {
            if (ViewState["RuleRead"] != null) { (sender as HiddenField).Value = ViewState["RuleRead"].ToString(); }
        }

        protected void tbxRuleReadText_Init(object sender, EventArgs e)
        {
            if (ViewState["RuleReadText"] != null) { (sender as TextBox).Text = ViewState["RuleReadText"].ToString(); }
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void hdfUserName_Init(object sender, EventArgs e)
        {
            // Requires forms authentication whose ticket UserData is a JSON object with a user
            // key. Another identity type gives null, and a missing key throws.
            System.Web.Security.FormsIdentity id = HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity;
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            Dictionary<string, string> dic = jsSerializer.Deserialize<Dictionary<string, string>>(id.Ticket.UserData);
            (sender as HiddenField).Value = dic["user"].ToString();
        }

        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            // Same ticket parsing as above, but taking the name key.
            System.Web.Security.FormsIdentity id = HttpContext.Current.User.Identity as System.Web.Security.FormsIdentity;
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            Dictionary<string, string> dic = jsSerializer.Deserialize<Dictionary<string, string>>(id.Ticket.UserData);
            (sender as HiddenField).Value = dic["name"].ToString();
        }

        protected void tbxTrueName_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["OnFocus"] = "this.select()";
            (sender as TextBox).Focus();
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The insert command has run by now, so its parameters hold the values actually
            // written, under names with the @ prefix.
            ViewState["RuleWrite"] = e.Command.Parameters["@RuleWrite"].Value;
            ViewState["RuleWriteText"] = e.Command.Parameters["@RuleWriteText"].Value;
            ViewState["RuleRead"] = e.Command.Parameters["@RuleRead"].Value;
            ViewState["RuleReadText"] = e.Command.Parameters["@RuleReadText"].Value;
        }

        /// <summary>
        /// Refreshes the reminder tab in the parent frame, then alerts.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //使用JS回调
            ClientScript.RegisterClientScriptBlock(GetType(), "", "parent.tabpanel.refresh(\"tab_KitRemind\");alert('当前任务添加成功！');", true);
        }

        /// <summary>
        /// Also closes the active tab in the parent frame after alerting.
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //使用JS回调
            ClientScript.RegisterClientScriptBlock(GetType(), "", "parent.tabpanel.refresh(\"tab_KitRemind\");alert('当前任务修改成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);", true);
        }

        //{*异步调用方法*}

        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            // Style 126 is ISO 8601, and varchar(10) keeps only the date part. The owner column is
            // 1 when station equals the current user and null otherwise; write is 1 when the
            // Lib.MyRule write condition holds.
            string column = "id, name, CONVERT(varchar(10), BeginDate, 126) AS beginDate, cycle, CONVERT(varchar(10), EndDate, 126) AS endDate, orderId, contactId, contactName, ruleWrite, ruleWriteText, ruleRead, ruleReadText, description, comment, CASE WHEN station = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' THEN 1 ELSE null END AS owner, CASE WHEN " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " THEN 1 ELSE null END AS write";
            string where = "Id = '" + Convert.ToString(id).Replace("'", "''") + "'";
            string json = Lib.ToJson(Lib.GetTable("system_UserTask", column, where));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        //set任务记录
        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            // Raising MaxJsonLength lets large payloads deserialize instead of failing on the
            // default limit.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            jsSerializer.MaxJsonLength = int.MaxValue;
            try
            {
                Dictionary<string, object> dic = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                foreach (string key in dic.Keys)
                {
                    // Keys become column names in the SQL text, so any key that is not made only
                    // of word characters rejects the whole save before anything is written.
                    if (!Regex.IsMatch(key, "^\\w+$"))
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                // A missing id key throws and becomes an error envelope below. A null or empty id
                // means insert, and any other value means update.
                if (Convert.ToString(dic["id"]) == "")
                {
                    //insert
                    Dictionary<string, string> user = new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(((FormsIdentity)HttpContext.Current.User.Identity).Ticket.UserData);

                    string column = "station, stationText";
                    // The first two values come from the ticket's user and name entries.
                    string value = "'" + user["user"].ToString() + "','" + user["name"].ToString() + "'";
                    // Columns and values are built in the same pass so they stay paired. For
                    // example, {"id":"","name":"A","cycle":3} gives columns station,
                    // stationText,name,cycle and values 'u','n','A','3'.
                    foreach (KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key != "id")
                        {
                            column = column + "," + item.Key;
                            value = value + ",'" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Lib.Insert("system_UserTask", column, value) == true)
                    {
                        // data carries whatever Lib.GetMaxId returns for the table.
                        return "{\"data\":\"" + Lib.GetMaxId("system_UserTask") + "\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {
                    //update
                    string setSql = "";
                    string whereSql = "";
                    foreach (KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key == "id")
                        {
                            // The update only touches the row when its station is the current user
                            // or the Lib.MyRule write condition holds. Otherwise no row matches,
                            // and SetField's result decides the reply.
                            whereSql = "Id = '" + Convert.ToString(item.Value).Replace("'", "''") + "' AND (station = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + ")";
                        }
                        else
                        {
                            // Joins the assignments with commas; when id is the only key, setSql
                            // stays empty.
                            setSql = setSql + (setSql == "" ? "" : ",") + item.Key + " = '" + Convert.ToString(item.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Lib.SetField("system_UserTask", setSql, whereSql) == true)
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as bad JSON or a missing key, becomes an error envelope
                // carrying the exception message.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }

        //set任务跟踪
        [System.Web.Services.WebMethod]
        public static string setComment(string json)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            jsSerializer.MaxJsonLength = int.MaxValue;
            try
            {
                Dictionary<string, object> dic = jsSerializer.Deserialize<Dictionary<string, object>>(json);
                // id, orderId and comment are all required; a missing or null one throws and is
                // reported below.
                string whereSql = "Id = '" + dic["id"].ToString().Replace("'", "''") + "' AND (station = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + ")";
                string orderId = dic["orderId"].ToString();
                string comment = dic["comment"].ToString();
                string setSql = "OrderId = '" + orderId.Replace("'", "''") + "',Comment = '" + comment.Replace("'", "''") + "'";
                if (orderId == "已完成")
                {
                    // SQL evaluates right-hand sides against the row before the update, so all
                    // three read the old EndDate. With EndDate E and Cycle 3, BeginDate and
                    // FinishDate become E and EndDate becomes E plus 3 months; Cycle 0 leaves
                    // EndDate at E.
                    setSql += ",BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate)";
                }
                if (Lib.SetField("system_UserTask", setSql, whereSql) == true)
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                else
                {
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
            }
            catch (Exception ex)
            {
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The postback version of setComment, keyed by the FormView's Id data key without the
            // owner or write check.
            string orderId = (FormView1.FindControl("ddlOrderId") as DropDownList).SelectedValue;
            string comment = (FormView1.FindControl("tbxComment") as TextBox).Text.Replace("'", "''");
            if (orderId == "已完成")
            {
                // Same date rollover as in setComment.
                Lib.SetField("system_UserTask", "OrderId = '" + orderId + "',Comment = '" + comment + "', BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate)", "Id = " + FormView1.DataKey["Id"]);
            }
            else
            {
                Lib.SetField("system_UserTask", "OrderId = '" + orderId.Replace("'", "''") + "',Comment = '" + comment + "'", "Id = " + FormView1.DataKey["Id"]);
            }
            //使用JS回调
            ClientScript.RegisterClientScriptBlock(GetType(), "", "parent.tabpanel.refresh(\"tab_KitRemind\");alert('办理信息提交成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);", true);
        }
    }
}
