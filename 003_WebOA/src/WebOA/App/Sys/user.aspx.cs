/*
 * Lists user accounts in a grid, leaving out deleted rows and the sa login, and filters them by a
 * search key, creation year and Censor value. On first load the page fills the year list and binds
 * once. The search button rebinds using the current control values. Bind builds a SQL filter
 * string, fetches Emp_Info rows through BaseBLL.Orm and adds unit suffixes to three display fields
 * before binding.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using BaseBLL = Foresee.PSSP.BLL.BaseBLL;
using STD = Foresee.PSSP.Utility.STD;
using Enums = Foresee.PSSP.Utility.Enums;
using Foresee.PSSP.Model;

namespace WebOA.App.Sys
{
	/// <summary>
	/// User 的摘要说明。
	/// </summary>
	public partial class User : PageBase
	{
        protected override void OnLoad(EventArgs e)
        {
            if (!Page.IsPostBack)
            {																		
                InitViewPower("PreUserAccount");
                // int.MinValue marks "all years", and Bind skips the year filter on it; only the
                // current and previous years are listed.
                ddl_Year.Items.Add(new ListItem("全部年份", int.MinValue.ToString()));
                ddl_Year.Items.Add(new ListItem(DateTime.Now.Year.ToString(), DateTime.Now.Year.ToString()));
                ddl_Year.Items.Add(new ListItem((DateTime.Now.Year - 1).ToString(), (DateTime.Now.Year - 1).ToString()));

                string days = Request.QueryString["days"];
                // A query value above 999 is capped at 999 and a value of 0 falls back to 30, so
                // days=5000 gives 999.
                int idays = 30;
                if (!string.IsNullOrEmpty(days))
                {
                    idays = STD.Utility.ToInt32(days);
                    if (idays > 999) idays = 999;
                    else if (idays == 0) idays = 30;
                }
                Bind(idays);
            }         
        }

        private void Bind(int days)
        {
            string filter = "DeleteFlag='0' and LogOnName<>'sa' ";
            if (tbxKey.Value != "")
            {
                // Doubling each single quote keeps the key inside the SQL string literal.
                string key = tbxKey.Value.Replace("'", "''");
                // Name and login match on the start of the value, and the ID card matches anywhere
                // in it, using the raw key with quotes turned to spaces.
                filter += "and (name like '" + key + "%' or LogOnName like '" + key + "%' or idCard like '%" + tbxKey.Value.Replace('\'', ' ') + "%')";               
            }
            if (ddl_Year.SelectedValue != int.MinValue.ToString())
            {
                filter += " and  year(CreateDate) = " + STD.Utility.ToInt32(ddl_Year.SelectedValue);
            }
            // "-1" means no Censor filter is applied.
            if (ddl_IfEffect.SelectedValue != "-1")
            {
                filter += " and  Censor = " + STD.Utility.ToInt32(ddl_IfEffect.SelectedValue);
            }
            List<Emp_Info> dataSource = BaseBLL.Orm.Find<Emp_Info>(filter, "Censor desc, createdate desc");
            for (int i = 0; (i < dataSource.Count); i++)
            {
                Emp_Info model = dataSource[i];
                // A null MailSpace becomes just "M", while FileSize and MsgAmount fall back to "0"
                // first, giving "0M" and "0个".
                model.MailSpace = model.MailSpace + "M";
                model.FileSize = (model.FileSize ?? "0") + "M";
                model.MsgAmount = (model.MsgAmount ?? "0") + "个";
            }
            gv_List.DataSource = dataSource;
            gv_List.DataBind(); 
        }

        #region 查找
        protected void lbtnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                Bind(-1);              
            }
            catch (Exception ex)
            {
                // Errors are shown on the page instead of being thrown.
                this.ShowResultPageTable(false, ex.Message);
            }
        }
        #endregion

        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {

        }
        #endregion
    }
}
