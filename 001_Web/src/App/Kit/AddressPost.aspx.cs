/*
 * Code-behind for a page that adds, edits or shows one address-book contact, plus static web
 * methods that serve the same table as JSON. Page_Load picks the FormView mode from the "id" query
 * string and a write-rule check. The control Init handlers prefill the insert form from ViewState,
 * which SqlDataSource1_Inserted fills after each insert. When ViewState has no value, the rule
 * fields fall back to the signed-in user. Every web method except Check and getItem wraps its
 * result as {"data":...,"error":...}, where an empty error means success.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace Web.App.Kit
{
    public partial class AddressPost : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is chosen only on the first request, so a postback keeps whatever mode the
            // FormView has already switched to.
            if (!IsPostBack)
            {
                String mode = "";
                if (Request.QueryString["id"] != null)
                {
                    // Reads the RuleWrite column of the record whose UserId equals the id, with
                    // single quotes doubled. If Lib.InRule accepts the current login name against
                    // it with option 0, the record opens for editing; otherwise it opens
                    // read-only.
                    if (Lib.InRule(Lib.GetField("system_Address", "RuleWrite", "UserId = '" + Request.QueryString["id"].Replace("'", "''") + "'"), User.Identity.Name, 0))
                    {//开自己的
                        mode = "edit";
                    }
                    else
                    {//别人的
                        mode = "read";
                    }
                }
                // Without an id query string, mode stays empty and the default case opens an
                // insert form.
                switch (mode)
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }

        /// <summary>
        /// The readonly attribute only stops typing in the browser; the value is still posted back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes.Add("readonly", "true");
        }
        /// <summary>
        /// If SqlDataSource1_Inserted has saved a company name, it is copied in so the next contact
        /// starts with it. Otherwise the markup default stands.
        /// </summary>
        protected void tbxCompanyName_Init(object sender, EventArgs e)
        {
            if (((ViewState["CompanyName"]) != (null)))
            {
                ((TextBox)sender).Text = (ViewState["CompanyName"]).ToString();
            }
        }
        protected void tbxAddress_Init(object sender, EventArgs e)
        {
            if (((ViewState["Address"]) != (null)))
            {
                ((TextBox)sender).Text = (ViewState["Address"]).ToString();
            }
        }
        /// <summary>
        /// Setting SelectedValue to a value not in the list throws, so the stored Kind must still
        /// be one of the bound items.
        /// </summary>
        protected void ddlKind_Init(object sender, EventArgs e)
        {
            if (((ViewState["Kind"]) != (null)))
            {
                ((DropDownList)sender).SelectedValue = (ViewState["Kind"]).ToString();
            }
        }
        protected void ddlTeam_Init(object sender, EventArgs e)
        {
            if (((ViewState["Team"]) != (null)))
            {
                ((DropDownList)sender).SelectedValue = (ViewState["Team"]).ToString();
            }
        }
        /// <summary>
        /// With no saved rule, the current login name becomes the write rule, so a new contact is
        /// writable by its creator.
        /// </summary>
        protected void hdfRuleWrite_Init(object sender, EventArgs e)
        {
            if (((ViewState["RuleWrite"]) != (null)))
            {
                ((HiddenField)sender).Value = (ViewState["RuleWrite"]).ToString();
            }
            else
            {
                ((HiddenField)sender).Value = User.Identity.Name;
            }
        }
        protected void tbxRuleWriteText_Init(object sender, EventArgs e)
        {
            if (((ViewState["RuleWriteText"]) != (null)))
            {
                ((TextBox)sender).Text = (ViewState["RuleWriteText"]).ToString();
            }
            else
            {
                System.Web.Script.Serialization.JavaScriptSerializer ser = new System.Web.Script.Serialization.JavaScriptSerializer();
                // The forms authentication ticket's UserData is parsed as a JSON object of
                // strings. Its "name" entry becomes the display text. A missing key throws
                // KeyNotFoundException, and an identity that is not a FormsIdentity fails the
                // cast.
                Dictionary<string, string> json = ser.Deserialize<Dictionary<string, string>>(((System.Web.Security.FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData);
                ((TextBox)sender).Text = json["name"].ToString();
            }
            ((TextBox)sender).Attributes.Add("readonly", "true");
        }
        /// <summary>
        /// Same fallback as the write rule: a new contact is readable by the current login name
        /// unless ViewState carries an earlier value.
        /// </summary>
        protected void hdfRuleRead_Init(object sender, EventArgs e)
        {
            if (((ViewState["RuleRead"]) != (null)))
            {
                ((HiddenField)sender).Value = (ViewState["RuleRead"]).ToString();
            }
            else
            {
                ((HiddenField)sender).Value = User.Identity.Name;
            }
        }
        protected void tbxRuleReadText_Init(object sender, EventArgs e)
        {
            if (((ViewState["RuleReadText"]) != (null)))
            {
                ((TextBox)sender).Text = (ViewState["RuleReadText"]).ToString();
            }
            else
            {
                System.Web.Script.Serialization.JavaScriptSerializer ser = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, string> json = ser.Deserialize<Dictionary<string, string>>(((System.Web.Security.FormsIdentity)(HttpContext.Current.User.Identity)).Ticket.UserData);
                ((TextBox)sender).Text = json["name"].ToString();
            }
            ((TextBox)sender).Attributes.Add("readonly", "true");
        }
        /// <summary>
        /// Today's date, in the current culture's short format.
        /// </summary>
        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.ToShortDateString();
        }
        /// <summary>
        /// Reads the "UserId" query key, which is not the "id" key that Page_Load checks.
        /// </summary>
        protected void hdfUserId_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = Request.QueryString["UserId"];
        }
        /// <summary>
        /// The name box takes the initial focus and selects its whole text on focus, so typing
        /// replaces it.
        /// </summary>
        protected void tbxTrueName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes.Add("OnFocus", "this.select()");
            ((TextBox)sender).Focus();
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // After each insert, the sent parameter values are saved so the Init handlers can
            // repeat them on the next blank insert form.
            ViewState["CompanyName"] = e.Command.Parameters["@CompanyName"].Value;
            ViewState["Address"] = e.Command.Parameters["@Address"].Value;
            ViewState["Kind"] = e.Command.Parameters["@Kind"].Value;
            ViewState["Team"] = e.Command.Parameters["@Team"].Value;
            ViewState["RuleWrite"] = e.Command.Parameters["@RuleWrite"].Value;
            ViewState["RuleWriteText"] = e.Command.Parameters["@RuleWriteText"].Value;
            ViewState["RuleRead"] = e.Command.Parameters["@RuleRead"].Value;
            ViewState["RuleReadText"] = e.Command.Parameters["@RuleReadText"].Value;
        }

        /// <summary>
        /// Refreshes the parent's "tab_KitAddress" tab and shows a success alert.
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //产生一个JS在client端执行
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_KitAddress\");alert('当前联系人资料添加成功！');", true);
        }
        /// <summary>
        /// After an update, the parent tab list is refreshed, then the active tab is closed with
        /// kill.
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //产生一个JS在client端执行
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_KitAddress\");alert('当前联系人资料修改成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);", true);
        }

        // Web Methods
        [WebMethod]
        public static string getKind()
        {
            // Each name is indented with Len(Code)/4-1 full-width spaces: a 4-character code gets
            // 0 and a 12-character code gets 2. Only rows with Censor = 1 that pass the RuleWrite
            // expression from Lib.MyRule (option 2) are listed, sorted by Code so a longer code
            // follows the shorter code it starts with.
            string json = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 2) + " ORDER BY Code"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string getTeam()
        {
            string json = Lib.ToJson(Lib.GetTable("system_AddressTeam", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 2) + " ORDER BY Code"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string getData(string id)
        {
            // The computed column write is 1 when the RuleWrite expression (option 0) holds for
            // the current user, and null otherwise. Style 120 cut to 10 characters yields
            // yyyy-mm-dd dates.
            DataTable dataTable = Lib.GetTable(
                "system_Address",
                "userId AS id,trueName,companyName,stationText,kind,team,mobilePhone,telephone,im,privateEmail,address,sex,CONVERT(varchar(10),Birthday,120) AS birthday,CONVERT(varchar(10),ContactDate,120) AS contactDate,interest,introduction,ruleWriteText,ruleWrite,ruleReadText,ruleRead,idCard,userNo,memo, CASE WHEN " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " THEN 1 ELSE null END AS write",
                "UserId = '" + (id ?? "").Replace("'", "''") + "'"
                );
            foreach (DataRow rw in dataTable.Rows)
            {//详细权限
                // A null write converts to an empty string, so readers without write access get
                // the rule, id-card, number and memo fields blanked before serialization.
                if (String.IsNullOrEmpty(rw["write"].ToString()))
                {
                    rw["ruleWriteText"] = "";
                    rw["ruleWrite"] = "";
                    rw["ruleReadText"] = "";
                    rw["ruleRead"] = "";
                    rw["idCard"] = "";
                    rw["userNo"] = "";
                    rw["memo"] = "";
                }
            }
            string json = Lib.ToJson(dataTable);
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer objSerializer = new JavaScriptSerializer();
            // The default length limit is raised so large posted objects can still be
            // deserialized.
            objSerializer.MaxJsonLength = Int32.MaxValue;
            try
            {
                Dictionary<string, object> jsonObj = objSerializer.Deserialize<Dictionary<string, object>>(json);
                // An empty or null id means insert. A payload with no id key throws and is
                // reported through the catch below.
                if (Convert.ToString(jsonObj["id"])=="")
                {//添加
                    string fieldNames = "";
                    string fieldValues = "";
                    foreach (KeyValuePair<string, object> kvp in jsonObj)
                    {
                        // Keys go into the SQL unquoted as column names, so any key that is not
                        // word characters aborts the whole save.
                        if (!Regex.IsMatch(kvp.Key, @"^\w+$"))
                        {
                            return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                        }
                        if ((kvp.Key) != ("id"))
                        {//跳过id
                            fieldNames += (fieldNames == "" ? "" : ",") + kvp.Key;
                            // Every value is sent as a quoted string with quotes doubled, and null
                            // becomes NULL. For example, {"id":"","trueName":"a'b","memo":null}
                            // gives the names trueName,memo and the values 'a''b',NULL.
                            fieldValues += (fieldValues == "" ? "" : ",") + (kvp.Value == null ? "NULL" : "'" + kvp.Value.ToString().Replace("'", "''") + "'");
                        }
                    }
                    if (Lib.Insert("system_Address", fieldNames, fieldValues))
                    {
                        // The new record's id is taken from Lib.GetMaxId after the insert.
                        return "{\"data\":\"" + Lib.GetMaxId("system_Address") + "\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {//修改
                    string sqlset = "";
                    string sqlwhere = "";
                    foreach (KeyValuePair<string, object> kvp in jsonObj)
                    {
                        if (!Regex.IsMatch(kvp.Key, @"^\w+$"))
                        {
                            return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                        }
                        if ((kvp.Key) == ("id"))
                        {//主体字段
                            // The id only selects the row; it is never written as a column.
                            sqlwhere = "UserId = '" + Convert.ToString(kvp.Value).Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlset += (sqlset == "" ? "" : ",") + kvp.Key + " = " + (kvp.Value == null ? "NULL" : "'" + kvp.Value.ToString().Replace("'", "''") + "'");
                        }
                    }
                    // The RuleWrite expression is added to the condition, so the update only
                    // matches rows the current user may write.
                    sqlwhere += " AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + ")";
                    if (Lib.SetField("system_Address", sqlset, sqlwhere))
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, including a malformed payload, is returned as its message in the
                // error field.
                return "{\"data\":\"\",\"error\":\"" + err.Message + "\"}";
            }
        }
        [WebMethod]
        public static string Check(string field, string value)
        {//检验指定字段的合法性
            // The field name becomes a column name in the SQL, so anything that is not word
            // characters returns an empty string without querying.
            if (field == null || !Regex.IsMatch(field, @"^\w+$"))
            {
                return "";
            }
            // Asks Lib.GetField for that column on a row where it equals the given value, with
            // quotes doubled.
            return Lib.GetField(
                "system_Address",//表名
                field,//字段名
                field + " = '" + (value ?? "").Replace("'", "''") + "'");//条件
        }
        [WebMethod]
        public static string[] getItem(string query, int limit)
        {//检索简单数据集
            //获得用户可以管理的列表SQL表达式
            string censorrule = "','  + RuleWrite + ',' LIKE '%," + HttpContext.Current.User.Identity.Name.Replace("'", "''") + ",%' AND dbo.GetSpell(TrueName) + TrueName LIKE '%" + (query ?? "").Replace("'", "''") + "%'";
            // The condition wraps RuleWrite in commas so the login name must match a whole list
            // entry: ",a,b," matches "b" but not "bb". It then matches the query anywhere in
            // dbo.GetSpell(TrueName) followed by TrueName. The limit value is placed directly into
            // TOP.
            return Lib.GetArray(
                "system_Address",//表名
                "DISTINCT TOP " + limit + " TrueName",//字段名
                censorrule//条件
            );
        }
    }
}
