/*
 * Adds or edits one asset record in WebOA_Asset. Page_Load picks FormView insert or edit mode from
 * the id query string. The control Init handlers prefill department, kind, team, sender and
 * recipient fields from values that SqlDataSource1_Inserted saves in ViewState, so the next blank
 * insert form keeps the choices just saved; otherwise they fall back to the signed-in user. Static
 * web methods serve the client script: dropdown data, a column lookup by value, loading a record
 * and saving a JSON object as an INSERT or UPDATE. Values are spliced into SQL text with single
 * quotes doubled, and only word-character column names are allowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Asset.Adm
{
    public class Post : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected FormView FormView1;
        protected Literal ltlTip;
        protected SqlDataSource SqlDataSource1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request sets the mode; a request with no id query string opens a
            // blank insert form.
            if (IsPostBack) return;
            //判断资产ID
            if (Request.QueryString["id"] == null)
            {
                FormView1.DefaultMode = FormViewMode.Insert; //新增信息
            }
            else
            {
                FormView1.DefaultMode = FormViewMode.Edit; //编辑信息
            }
        }

        /// <summary>
        /// The readonly HTML attribute stops typing in the browser, but the value is still posted
        /// back with the form.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbxNum_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void ddlDept_Init(object sender, EventArgs e)
        {
            // ViewState["Dept"] is set only after a successful insert, so on first load the list
            // keeps its own default selection.
            if (ViewState["Dept"] != null)
                ((DropDownList)sender).SelectedValue = ViewState["Dept"].ToString();
        }

        protected void ddlKind_Init(object sender, EventArgs e)
        {
            if (ViewState["Kind"] != null)
                ((DropDownList)sender).SelectedValue = ViewState["Kind"].ToString();
        }

        protected void ddlTeam_Init(object sender, EventArgs e)
        {
            if (ViewState["Team"] != null)
                ((DropDownList)sender).SelectedValue = ViewState["Team"].ToString();
        }

        protected void hdfAddresser_Init(object sender, EventArgs e)
        {
            // The hidden field holds the login name, while the matching text box shows the display
            // name.
            if (ViewState["Addresser"] != null)
                ((HiddenField)sender).Value = ViewState["Addresser"].ToString();
            else
                ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void tbxAddresserText_Init(object sender, EventArgs e)
        {
            if (ViewState["AddresserText"] != null)
                ((TextBox)sender).Text = ViewState["AddresserText"].ToString();
            else
            {
                // Requires forms authentication whose ticket user data is a JSON object with a
                // "name" key, which supplies the display name.
                System.Web.Security.FormsIdentity auth = User.Identity as System.Web.Security.FormsIdentity;
                System.Web.Script.Serialization.JavaScriptSerializer objSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, string> dic = objSerializer.Deserialize<Dictionary<string, string>>(auth.Ticket.UserData);
                ((TextBox)sender).Text = dic["name"].ToString();
            }
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdfRecipients_Init(object sender, EventArgs e)
        {
            // Works like the sender fields: a saved value from the last insert first, otherwise
            // the current login name.
            if (ViewState["Recipients"] != null)
                ((HiddenField)sender).Value = ViewState["Recipients"].ToString();
            else
                ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void tbxRecipientsText_Init(object sender, EventArgs e)
        {
            if (ViewState["RecipientsText"] != null)
                ((TextBox)sender).Text = ViewState["RecipientsText"].ToString();
            else
            {
                System.Web.Security.FormsIdentity auth = User.Identity as System.Web.Security.FormsIdentity;
                System.Web.Script.Serialization.JavaScriptSerializer objSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                Dictionary<string, string> dic = objSerializer.Deserialize<Dictionary<string, string>>(auth.Ticket.UserData);
                ((TextBox)sender).Text = dic["name"].ToString();
            }
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// The date uses the server culture's short date format.
        /// </summary>
        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.ToShortDateString();
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Shows the database error in ltlTip and marks it handled, so the page renders instead
            // of throwing, and nothing is saved to ViewState.
            if (e.Exception != null)
            {
                ltlTip.Text = e.Exception.Message; //提示数据保存错误
                e.ExceptionHandled = true;
                return;
            }
            // Saves the submitted values so the Init handlers can refill the next insert form with
            // them; the registered script then refreshes the asset list tab in the parent frame
            // and shows an alert.
            ViewState["Dept"] = e.Command.Parameters["@Dept"].Value;
            ViewState["Kind"] = e.Command.Parameters["@Kind"].Value;
            ViewState["Team"] = e.Command.Parameters["@Team"].Value;
            ViewState["Addresser"] = e.Command.Parameters["@Addresser"].Value;
            ViewState["AddresserText"] = e.Command.Parameters["@AddresserText"].Value;
            ViewState["Recipients"] = e.Command.Parameters["@Recipients"].Value;
            ViewState["RecipientsText"] = e.Command.Parameters["@RecipientsText"].Value;
            //弹出消息框
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_OaAssetList\");alert('当前资产信息添加成功！');", true);
        }

        protected void SqlDataSource1_Updated(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null)
            {
                // On success it refreshes the asset list tab, shows an alert and closes the
                // parent's active tab, which holds this edit page.
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "parent.tabpanel.refresh(\"tab_OaAssetList\");alert('当前资产信息修改成功！');parent.tabpanel.kill(parent.tabpanel.getActiveTab().id);", true);
            }
        }

        //值检查
        [System.Web.Services.WebMethod]
        public static string check(string field, string value)
        {
            // The field name goes into SQL as a column name, so only letters, digits and
            // underscore pass; anything else returns an empty string. In the value, a null becomes
            // empty and O'Neil becomes 'O''Neil'.
            if (field == null || !Regex.IsMatch(field, @"^\w+$")) return "";
            return Lib.GetField("WebOA_Asset", field, field + " = '" + (value ?? "").Replace("'", "''") + "'");
        }

        //分类下拉List
        [System.Web.Services.WebMethod]
        public static string getKind()
        {
            // The name is indented with full-width spaces, Len(Code)/4-1 of them: a 4-character
            // top-level code gets none and an 8-character child gets one. Only Censor = 1 rows are
            // returned, sorted by OrderNo and then Code.
            string result = Web.Lib.ToJson(Lib.GetTable("WebOA_AssetKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", "Censor = 1 ORDER BY OrderNo, Code"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        //班组下拉List
        [System.Web.Services.WebMethod]
        public static string getTeam()
        {
            string result = Web.Lib.ToJson(Lib.GetTable("WebOA_AssetTeam", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", "Censor = 1 ORDER BY OrderNo, Code"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getDept()
        {
            // Departments come from system_UserKind through Web.Lib, are indented the same way and
            // are sorted by Code only.
            string result = Web.Lib.ToJson(Web.Lib.GetTable("system_UserKind", "code, Replicate('　',Len([Code])/4-1)+[Name] as name", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        //编辑时加载数据
        [System.Web.Services.WebMethod]
        public static string getData(string id)
        {
            // Style 120 truncated to varchar(10) gives dates as yyyy-mm-dd, ready for the form's
            // date inputs.
            string result = Web.Lib.ToJson(Lib.GetTable("WebOA_Asset", "id, num, name, spec, kind, team, price, value, months, CONVERT(varchar(10),date1,120) AS date1, CONVERT(varchar(10),date0,120) AS date0, dept, place, tel, addresser, addresserText, recipients, recipientsText, memo", "Id = '" + (id ?? "").Replace("'", "''") + "'"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer objSerializer = new JavaScriptSerializer();
            // Lifts the serializer's default JSON length limit so large payloads still parse.
            objSerializer.MaxJsonLength = int.MaxValue;
            // 键值对读取器
            try
            {
                // A missing "id" key throws and is caught below, and its message is returned as
                // the error. An empty id means a new record.
                Dictionary<string, object> dic = objSerializer.Deserialize<Dictionary<string, object>>(json);
                // id 值为空字符串进行数据保存
                if (System.Convert.ToString(dic["id"]) == "")
                {
                    // 组装INSERT语句的field和 value
                    string txFd = "", txVl = "";
                    // Every key other than id becomes a column. Null or whitespace values become
                    // NULL, so {"id":"","name":"Desk","memo":" "} builds the columns name,memo
                    // with the values 'Desk',NULL.
                    foreach (KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key != "id")
                        {
                            // A single key with a non-word character rejects the whole request
                            // before any SQL is built.
                            if (!Regex.IsMatch(item.Key, @"^\w+$"))
                                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                            txFd += (txFd == "" ? "" : ",") + item.Key;
                            txVl += (txVl == "" ? "" : ",") + (item.Value == null || string.IsNullOrWhiteSpace(item.Value.ToString()) ? "NULL" : "'" + item.Value.ToString().Replace("'", "''") + "'");
                        }
                    }
                    // 添加新记录
                    if (Lib.Insert("WebOA_Asset", txFd, txVl))
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {
                    // 组装uPDATE语句的set和 where
                    string st = "";
                    string wh = "";
                    foreach (KeyValuePair<string, object> item in dic)
                    {
                        if (item.Key == "id")
                        {
                            // The WHERE clause also requires Addresser to equal the current login,
                            // so a record sent in by another user matches no row.
                            wh = "Id = '" + Convert.ToString(item.Value).Replace("'", "''") + "' AND Addresser = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'";
                        }
                        else
                        {
                            if (!Regex.IsMatch(item.Key, @"^\w+$"))
                                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                            // Unlike the insert branch, only null becomes NULL here, so an empty
                            // string is stored as '' and can clear a column.
                            st += (st == "" ? "" : ",") + item.Key + " = " + (item.Value == null ? "NULL" : "'" + item.Value.ToString().Replace("'", "''") + "'");
                        }
                    }
                    // 修改记录
                    if (Lib.SetField("WebOA_Asset", st, wh))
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
                // Any exception, including a JSON parse failure, is returned as the error member
                // instead of propagating to the caller.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }

    }
}
