/*
 * Drives the help page. On first load, it builds the kind tree from system_HelpKind and selects
 * the kind named by the Kind query value, defaulting to '0001'. On every load, it stores in hdfId
 * the newest Censor = 1 help Id for the selected kind. When FormView1 binds a record, the page
 * title is set and a view is recorded. Two web methods give script clients the kind list and the
 * newest body of a given kind.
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
using System.Web.Services;
using System.Web.Script.Serialization;
using Web;

namespace WebOA.Help
{
    public partial class Help : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "system_HelpKind", "", Request.QueryString["Kind"] == null ? "0001" : Request.QueryString["Kind"]);
            }
            // This also runs on postbacks, so a changed tree selection updates hdfId.
            hdfId.Value = Lib.GetMaxId("system_Help", "Censor = 1 AND Kind='" + TreeView1.SelectedValue.Replace("'", "''") + "'").ToString();
        }

        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // Max(Id) sizes a node array indexed directly by Id. When no rows match, it is NULL
            // and the tree stays empty.
            SqlCommand cmdE = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%'", conn);
            // Ordering by Code sets the sibling order in the tree.
            SqlCommand cmd = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%' Order By Code", conn);

            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                object iCount = cmdE.ExecuteScalar();
                if (iCount != System.DBNull.Value)
                {
                    // Every slot gets a node up front, so a child can attach to its parent's node
                    // even before the parent row is read.
                    TreeNode[] tn = new TreeNode[(int)iCount + 1];
                    for (int i = 0; i < tn.Length; i++)
                    {
                        tn[i] = new TreeNode();
                    }

                    SqlDataReader sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        // For example, a row with Id 3 and ParentId 1 fills tn[3] and adds it
                        // under tn[1]. A row with ParentId 0 becomes a root.
                        int pid = (int)sdr["ParentId"];
                        int id = (int)sdr["Id"];
                        tn[id].Text = sdr["Name"].ToString();
                        tn[id].ToolTip = sdr["Comment"].ToString();
                        tn[id].Value = sdr["Code"].ToString();
                        // The node's Target holds the row Id as text.
                        tn[id].Target = sdr["Id"].ToString();

                        if (selectVal != null && selectVal != "" && tn[id].Value == selectVal)
                        {
                            tn[id].Selected = true;
                        }
                        if (pid == 0)
                            myTreeView.Nodes.Add(tn[id]);
                        else
                            tn[pid].ChildNodes.Add(tn[id]);
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Dispose();
                cmdE.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // Runs only when a record is bound. The template must contain a SubjectLabel control.
            if (FormView1.DataKey.Values.Count > 0)
            {
                Page.Title = ((Label)FormView1.FindControl("SubjectLabel")).Text;
                Lib.MyView("system_Help", int.Parse(FormView1.DataKey["Id"].ToString()), User.Identity.Name);
            }
        }

        [WebMethod]
        public static string getList()
        {
            // Returns the kind codes from Lib.MyCode, starting from an empty code, serialized as
            // the data value.
            string json = Lib.ToJson(Lib.MyCode("system_HelpKind", ""));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getData(string kind)
        {
            // TOP 1 with ORDER BY Id DESC inside the condition returns only the latest body.
            string json = Lib.ToJson(Lib.GetTable("system_Help","TOP 1 body","Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Censor = 1 ORDER BY Id DESC"));
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }
    }
}
