/*
 * Loads attendance rows through one shared AssetClass and binds them, sorted by Day1_11, to two
 * grids. GridView1 is bound only on the first request, and GVprods is bound each time the pager's
 * PreRender runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Class;

namespace Web.App.Sys
{
    public partial class AttendanceList : BasePage
    {
        /// <summary>
        /// Static, so one factory and one AssetClass instance serve every request handled by this
        /// page type.
        /// </summary>
        private static DbFactory dbFactory = new DbFactory();
        private static AssetClass _class = new AssetClass(dbFactory);

        #region protected 方法
        protected void Page_Load(object sender, EventArgs e)
        { 

            if (!IsPostBack)
            {
                DataSet ds = _class.GetAttendance();
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                // The sort names Day1_11, so the first table of the result must have that column.
                dv.Sort = "Day1_11";
                GridView1.DataSource = dv;
                GridView1.DataBind();
            }
        }

       protected void DataPager_PreRender(object sender, EventArgs e)
       {
           // Fetches the data again rather than reusing the view from Page_Load, and does so on
           // postbacks too.
           DataSet ds = _class.GetAttendance();
           DataView dv = new DataView();
           dv = ds.Tables[0].DefaultView;
           dv.Sort = "Day1_11";
           GVprods.DataSource = dv;
           GVprods.DataBind();

       }
        

        #endregion
    }
}
