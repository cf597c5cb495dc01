/*
 * Handles a system page whose tree loads child nodes on demand and whose data source command
 * receives an uploaded logo as an @Image parameter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using MyLib;

namespace Web.App.Sys
{
    public partial class Organization : PageBase
    {
        #region 页面初始

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Each expand request builds a new clsThisPage and passes it the tree and the event.
            new clsThisPage().SetTreeView2(TreeView1, e);
        }

        #endregion

        /// <summary>
        /// 上传徽标
        /// </summary>
        #region SqlDataSource1_ImageData 上传徽标
        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            FileUpload fu = FormView1.FindControl("fupIcon") as FileUpload;
            // Adds the parameter only when absent, then sets its type either way, so an existing
            // @Image is also sent as image data.
            if (!e.Command.Parameters.Contains("@Image"))
                e.Command.Parameters.Add(new SqlParameter("@Image", SqlDbType.Image));
            ((SqlParameter)e.Command.Parameters["@Image"]).SqlDbType = SqlDbType.Image;
            // If the FormView has no fupIcon control or no file was chosen, DBNull is sent.
            e.Command.Parameters["@Image"].Value = (fu != null && fu.FileName != "") ? (object)fu.FileBytes : DBNull.Value;
        }
        #endregion


    
    }
}
