/*
 * Shows site traffic figures by calling the GetFlux stored procedure with today's date and reading
 * its output parameters: visitor and view counts for the total, the year, the month, today,
 * yesterday, the average and the maximum, plus a start date. Each pair is written into a captioned
 * label. The command and connection are released in a finally block whether or not the call
 * succeeds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Web.App.Web.Sys
{
    public partial class m_Flux : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmd = new SqlCommand("GetFlux", cn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("CountDate", SqlDbType.DateTime);
            // The input is today's date; every other parameter is output only and must match a
            // name the procedure declares as OUTPUT.
            cmd.Parameters["CountDate"].Value = DateTime.Today.ToString();
            cmd.Parameters.Add("TotalVisit", SqlDbType.Int);
            cmd.Parameters["TotalVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TotalBrowse", SqlDbType.Int);
            cmd.Parameters["TotalBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearVisit", SqlDbType.Int);
            cmd.Parameters["YearVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearBrowse", SqlDbType.Int);
            cmd.Parameters["YearBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthVisit", SqlDbType.Int);
            cmd.Parameters["MonthVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthBrowse", SqlDbType.Int);
            cmd.Parameters["MonthBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayVisit", SqlDbType.Int);
            cmd.Parameters["TodayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayBrowse", SqlDbType.Int);
            cmd.Parameters["TodayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayVisit", SqlDbType.Int);
            cmd.Parameters["YesterdayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayBrowse", SqlDbType.Int);
            cmd.Parameters["YesterdayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgVisit", SqlDbType.Int);
            cmd.Parameters["AvgVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgBrowse", SqlDbType.Int);
            cmd.Parameters["AvgBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MaxVisit", SqlDbType.Int);
            cmd.Parameters["MaxVisit"].Direction = ParameterDirection.Output;
            // With a VarChar size of 10, at most 10 characters of the returned text are kept.
            cmd.Parameters.Add("MaxVisitDate", SqlDbType.VarChar, 10);
            cmd.Parameters["MaxVisitDate"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("StartDate", SqlDbType.VarChar, 10);
            cmd.Parameters["StartDate"].Direction = ParameterDirection.Output;
            try
            {
                if (cn.State != ConnectionState.Open)
                {
                    cn.Open();
                }
                // ExecuteNonQuery must finish before the output values are filled in, so all label
                // text is built after this call.
                cmd.ExecuteNonQuery();
                // Visitor counts are followed by 人 and view counts by 次. An output left as NULL
                // comes back as DBNull, whose ToString gives empty text.
                TotalFlux.Text = "总计流量：" + cmd.Parameters["TotalVisit"].Value.ToString() + "人 " + cmd.Parameters["TotalBrowse"].Value.ToString() + "次";
                YearFlux.Text = "本年流量：" + cmd.Parameters["YearVisit"].Value.ToString() + "人 " + cmd.Parameters["YearBrowse"].Value.ToString() + "次";
                MonthFlux.Text = "本月流量：" + cmd.Parameters["MonthVisit"].Value.ToString() + "人 " + cmd.Parameters["MonthBrowse"].Value.ToString() + "次";
                StartDate.Text = "起始日期：" + cmd.Parameters["StartDate"].Value.ToString();
                TodayFlux.Text = "今日流量：" + cmd.Parameters["TodayVisit"].Value.ToString() + "人 " + cmd.Parameters["TodayBrowse"].Value.ToString() + "次";
                YesterdayFlux.Text = "昨日流量：" + cmd.Parameters["YesterdayVisit"].Value.ToString() + "人 " + cmd.Parameters["YesterdayBrowse"].Value.ToString() + "次";
                AvgFlux.Text = "平均流量：" + cmd.Parameters["AvgVisit"].Value.ToString() + "人 " + cmd.Parameters["AvgBrowse"].Value.ToString() + "次";
                // The maximum line pairs the highest visitor count with its date rather than with
                // a view count.
                MaxFlux.Text = "最高流量：" + cmd.Parameters["MaxVisit"].Value.ToString() + "人 " + cmd.Parameters["MaxVisitDate"].Value.ToString();
            }
            catch (Exception)
            {
                // A bare throw passes the exception up with its stack trace intact, and the
                // finally block still runs first.
                throw;
            }
            finally
            {
                // The command and connection are disposed even when opening or executing fails.
                cmd.Dispose();
                cn.Close();
                cn.Dispose();
            }
        }
    }
}
