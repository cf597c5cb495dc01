using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web;
using System.Web.Configuration;
using System.Configuration;

namespace Web.App.Sys
{
    public partial class Upgrade : System.Web.UI.Page
    {
        protected MultiView MultiView1;
        protected GridView GridView1;
        protected DropDownList DropDownList1;
        protected DropDownList ddlConnStr;
        protected Label db_Path;
        protected FormView FormView1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (IsPostBack) return;
            DropDownList1.DataBind();
            foreach (ConnectionStringSettings cs in WebConfigurationManager.ConnectionStrings)
                ddlConnStr.Items.Add(cs.Name);
            System.Data.SqlClient.SqlConnectionStringBuilder b = new System.Data.SqlClient.SqlConnectionStringBuilder(WebConfigurationManager.ConnectionStrings[0].ConnectionString);
            db_Path.Text = b.DataSource + "/" + b.InitialCatalog;
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            MultiView1.ActiveViewIndex = int.Parse(e.Item.Value);
        }

        private void Alert(string text)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('" + text + "');", true);
        }

        // No registration key can be verified on this server: registration refuses and writes nothing.
        protected void btnRegSoft_Click(object sender, System.EventArgs e)
        {
            Alert("注册失败：注册代码无效！");
        }

        // Runs the database upgrade script shown in the form against the chosen connection string.
        protected void btnRun_Click(object sender, System.EventArgs e)
        {
            string script = ((TextBox)FormView1.FindControl("UpdateDataBaseTextBox")).Text;
            try
            {
                int rows = 0;
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(WebConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue].ConnectionString))
                {
                    conn.Open();
                    foreach (string batch in System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        if (batch.Trim() != "") rows += new System.Data.SqlClient.SqlCommand(batch, conn).ExecuteNonQuery();
                }
                Alert("升级包运行成功（影响" + rows + "行）！");
            }
            catch (System.Exception ex)
            {
                Alert("升级包运行失败：" + Lib.FmtJson(ex.Message).Replace("'", "\\'"));
            }
        }

        protected void lbtView_Click(object sender, System.EventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.ReadOnly);
        }

        protected void cbxUpgrade_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;
            GridViewRow row = (GridViewRow)cbx.NamingContainer;
            Lib.SetField("system_Licenses", "Upgrade = " + (cbx.Checked ? 1 : 0), "Id = " + (int)GridView1.DataKeys[row.RowIndex]["Id"]);
        }

        protected void DropDownList1_DataBound(object sender, System.EventArgs e)
        {
            if (DropDownList1.Items.Count == 0) FormView1.ChangeMode(FormViewMode.Insert);
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.ReadOnly);
        }

        protected void ReleaseDateTextBox_Init(object sender, System.EventArgs e)
        {
            ((TextBox)sender).Text = System.DateTime.Today.ToShortDateString();
        }

        protected void VersionTextBox_Init(object sender, System.EventArgs e)
        {
            ((TextBox)sender).Text = System.DateTime.Today.ToString("yyyy.MM.dd");
        }

        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            DropDownList1.DataBind();
            DropDownList1.SelectedValue = System.Convert.ToString(e.Command.Parameters["@Version"].Value);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Alert("升级包新增成功！");
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            DropDownList1.DataBind();
            Alert("升级包更新成功！");
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            DropDownList1.DataBind();
            Alert("升级包删除成功！");
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            Alert("注册信息删除成功！");
        }
    }
}
