/*
 * Drives the attendance list page on top of PageBase, taking every input from the query string.
 * Pageing picks the page size from "StrOrDate" before the base paging runs, then moves the page
 * index by one according to "index". DoExport queries students for a date range and writes CSV
 * text: a title row, three label rows padded with blank cells, a header row, and one row per
 * student. Each student row holds counts followed by per-session times for days 10 to 14. The text
 * goes to ExportCsv and its result is returned.
 */
namespace Web.App.Sys
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using System.Text;
    using Talrotec.DAO;
    using Web.Code;

    public partial class AttendanceList : PageBase
    {
        /// <summary>
        /// 重写Pageing
        /// </summary>
        protected override void Pageing()
        {
            // PageSize must be set before base.Pageing so the base uses it: "up" gives 15, any
            // other present value gives 14, and an absent parameter leaves the size unchanged.
            if (HttpContext.Current.Request.QueryString["StrOrDate"] != null)
            {
                if (HttpContext.Current.Request.QueryString["StrOrDate"] == "up")
                {
                    this.PageSize = 15;
                }
                else
                {
                    this.PageSize = 14;
                }
                
            }
            base.Pageing();
            // The index is moved only after base paging and only when rows exist: "1" steps back
            // one page, "2" steps forward one.
            if (this.DataCounts != 0)
            {
                if (HttpContext.Current.Request.QueryString["index"] == "1")
                {
                    this.PageIndex -= 1;
                }
                else if (HttpContext.Current.Request.QueryString["index"] == "2")
                {
                    this.PageIndex += 1;
                }
            }
        }

        /// <summary>
        /// 导出Excel界面处理字符
        /// </summary>
        /// <returns></returns>
        public override string DoExport(string from)
        {
            string result = string.Empty;
            // " 00:00" and " 23:59" are appended so the range spans the whole begin and end days.
            List<Talrotec.Entitys.L_Student> slist = LStudentLFacade.GetListByPaignByDate(
                DateTime.Parse(Convert.ToString(HttpContext.Current.Request.QueryString["beginTime"]) + " 00:00"),
                DateTime.Parse(Convert.ToString(HttpContext.Current.Request.QueryString["endTime"]) + " 23:59"));
            StringBuilder str = new StringBuilder();
            // count sets the number of padding cells and, after the header, a fallback value: "up"
            // gives 15, "thisweek" gives 14, anything else gives 1.
            int count = 1;
            if (HttpContext.Current.Request.QueryString["StrOrDate"] == "up")
            {
                str.Append("上周考勤统计");
                count = 15;
            }
            if (HttpContext.Current.Request.QueryString["StrOrDate"] == "thisweek")
            {
                str.Append("本周考勤统计");
                count = 14;
            }
            // The first pass adds only a space and later passes add ", ", so the title row has
            // count cells; with count 15 that is the title cell plus 14 blanks.
            for (int i = 0; i < count; i++)
            {
                if (i != 0)
                    str.Append(",");
                str.Append(" ");
            }
            str.Append("\r\n");
            str.Append("导出日期:" + Convert.ToString(HttpContext.Current.Request.QueryString["beginTime"]) + "至" + Convert.ToString(HttpContext.Current.Request.QueryString["endTime"]) + ",");
            // Each label row starts on its own line and is followed by count - 2 padding cells.
            // When count is 1 the loop body never runs.
            for (int i = 0; i < count - 2; i++)
            {
                if (i != 0)
                    str.Append(",");
                str.Append(" ");
            }
            str.Append("\r\n");
            str.Append("制表日期:" + Talrotec.Common.DateOp.GetDate() + ",");
            for (int i = 0; i < count - 2; i++)
            {
                if (i != 0)
                    str.Append(",");
                str.Append(" ");
            }
            str.Append("\r\n");
            str.Append("制表人:" + this.CurrentUserInfo.AdminName + ",");
            for (int i = 0; i < count - 2; i++)
            {
                if (i != 0)
                    str.Append(",");
                str.Append(" ");
            }
            str.Append("\r\n");
            str.Append("班级" + ",");
            str.Append("学号" + ",");
            str.Append("学生姓名" + ",");
            // The registered-days header appears only for "up" or "thisweek", while the data rows
            // always write that column.
            if (HttpContext.Current.Request.QueryString["StrOrDate"] == "up")
            {
                str.Append("上周注册天数" + ",");
            }
            if (HttpContext.Current.Request.QueryString["StrOrDate"] == "thisweek")
            {
                str.Append("本周注册天数" + ",");
            }
            str.Append("完成注册天数" + ",");
            str.Append("缺勤次数" + ",");
            str.Append("缺卡次数" + ",");
            str.Append("迟到次数" + ",");
            str.Append("早退次数" + ",");
            str.Append("有效天数" + ",");

                // The fifteen session headers are fixed for days 10 to 14 whatever the date range,
                // and every cell ends with a comma, so the row ends with an empty cell.
                str.Append("10日上午(PZT-11:30-10:10)" + ",");
                str.Append("10日下午(PZT-21:30-20:20)" + ",");
                str.Append("10日晚自习(PZT-31:30-30:30)" + ",");
                str.Append("11日上午(PZT-11:30-10:10)" + ",");
                str.Append("11日下午(PZT-21:30-20:20)" + ",");
                str.Append("11日晚自习(PZT-31:30-30:30)" + ",");
                str.Append("12日上午(PZT-11:30-10:10)" + ",");
                str.Append("12日下午(PZT-21:30-20:20)" + ",");
                str.Append("12日晚自习(PZT-31:30-30:30)" + ",");
                str.Append("13日上午(PZT-11:30-10:10)" + ",");
                str.Append("13日下午(PZT-21:30-20:20)" + ",");
                str.Append("13日晚自习(PZT-31:30-30:30)" + ",");
                str.Append("14日上午(PZT-11:30-10:10)" + ",");
                str.Append("14日下午(PZT-21:30-20:20)" + ",");
                str.Append("14日晚自习(PZT-31:30-30:30)" + ",");
                str.Append("\r\n");
            // After this line count is 12 for "up", 11 for "thisweek" and -2 otherwise, and it
            // serves as the default for registered and valid days.
            count = count - 3;

            for (int i = 0; i < slist.Count; i++)
            {
                //班级编号
                str.Append(getClassName(slist[i].CLASSNO).ClassName + ",");
                //学号
                str.Append(slist[i].STUNO.Replace(".0", "") + ",");
                //学生姓名
                str.Append(slist[i].STUNAME + ",");
                // LRegCount is used when it is non-null and nonzero; otherwise the reduced count
                // is used, for example 12 under "up".
                str.Append(((slist[i].LRegCount != null && slist[i].LRegCount != 0) ? slist[i].LRegCount : count).ToString().Replace(".0", "") + ",");
                // A null finish count prints as 0.
                str.Append((slist[i].LFinishCount == null ? 0.0 : slist[i].LFinishCount).ToString().Replace(".0", "") + ",");
                // The four calls fill the absence, missed-card, late and early-leave columns in
                // header order, each writing the Count of what it returns for the student number;
                // Convert.ToInt32 throws when the cleaned number is not an integer.
                str.Append(getAbsenceCount(Convert.ToInt32(slist[i].STUNO.ToString().Replace(".0", ""))).Count + ",");
                str.Append(getChangeClassCount(Convert.ToInt32(slist[i].STUNO.ToString().Replace(".0", ""))).Count + ",");
                str.Append(getLateCount(Convert.ToInt32(slist[i].STUNO.ToString().Replace(".0", ""))).Count + ",");
                str.Append(getLeaveEarlyCount(Convert.ToInt32(slist[i].STUNO.ToString().Replace(".0", ""))).Count + ",");
                // When PValidity prints as an empty string, the reduced count is written instead.
                str.Append((slist[i].PValidity.ToString() == "" ? count : slist[i].PValidity).ToString().Replace(".0", "") + ",");

                    // Each day writes three session cells in the order check-in-check-out: slots
                    // 11/10, 21/20 and 31/30. A null slot is shown as "无记录". Each session
                    // fills its own column, matching the header.
                    str.Append((slist[i].Day10_11 != null ? DateTime.Parse(slist[i].Day10_11.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day10_10 != null ? DateTime.Parse(slist[i].Day10_10.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day10_21 != null ? DateTime.Parse(slist[i].Day10_21.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day10_20 != null ? DateTime.Parse(slist[i].Day10_20.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day10_31 != null ? DateTime.Parse(slist[i].Day10_31.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day10_30 != null ? DateTime.Parse(slist[i].Day10_30.ToString()).ToString("t") : "无记录") + ",");
                    // Each stored time is reparsed from its string form and printed in the current
                    // culture's short time pattern ("t").
                    str.Append((slist[i].Day11_11 != null ? DateTime.Parse(slist[i].Day11_11.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day11_10 != null ? DateTime.Parse(slist[i].Day11_10.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day11_21 != null ? DateTime.Parse(slist[i].Day11_21.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day11_20 != null ? DateTime.Parse(slist[i].Day11_20.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day11_31 != null ? DateTime.Parse(slist[i].Day11_31.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day11_30 != null ? DateTime.Parse(slist[i].Day11_30.ToString()).ToString("t") : "无记录") + ",");
                    str.Append((slist[i].Day12_11 != null ? DateTime.Parse(slist[i].Day12_11.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day12_10 != null ? DateTime.Parse(slist[i].Day12_10.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day12_21 != null ? DateTime.Parse(slist[i].Day12_21.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day12_20 != null ? DateTime.Parse(slist[i].Day12_20.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day12_31 != null ? DateTime.Parse(slist[i].Day12_31.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day12_30 != null ? DateTime.Parse(slist[i].Day12_30.ToString()).ToString("t") : "无记录") + ",");
                    str.Append((slist[i].Day13_11 != null ? DateTime.Parse(slist[i].Day13_11.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day13_10 != null ? DateTime.Parse(slist[i].Day13_10.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day13_21 != null ? DateTime.Parse(slist[i].Day13_21.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day13_20 != null ? DateTime.Parse(slist[i].Day13_20.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day13_31 != null ? DateTime.Parse(slist[i].Day13_31.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day13_30 != null ? DateTime.Parse(slist[i].Day13_30.ToString()).ToString("t") : "无记录") + ",");
                    str.Append((slist[i].Day14_11 != null ? DateTime.Parse(slist[i].Day14_11.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day14_10 != null ? DateTime.Parse(slist[i].Day14_10.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day14_21 != null ? DateTime.Parse(slist[i].Day14_21.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day14_20 != null ? DateTime.Parse(slist[i].Day14_20.ToString()).ToString("t") : "无记录") + "," + (slist[i].Day14_31 != null ? DateTime.Parse(slist[i].Day14_31.ToString()).ToString("t") : "无记录") + "-" + (slist[i].Day14_30 != null ? DateTime.Parse(slist[i].Day14_30.ToString()).ToString("t") : "无记录") + ",");

                    str.Append("\r\n");
            }
            // The CSV text and the name "AttendanceListMateriaList" go to ExportCsv, whose result
            // is returned unchanged.
            result = ExportCsv(str.ToString(), "AttendanceListMateriaList");
            
            return result;
        }
    }
}
