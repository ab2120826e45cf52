/*
 * Fills an XtraReport of employee in and out times, shown one column pair per day, with totals and
 * leave columns, from a DataTable and a runtime-typed parameter object. InitReport must run before
 * the report is rendered: it sets the grouping, calls BindDateColumn and BindPayCodeColumn to tie
 * the detail cells to named table columns, and writes the localized header texts. Sign and
 * BuildAllPaycodeString both read paycodeList, so the header signs and the legend come from the
 * same list of statistic items. MinutesToHours_EvaluateBinding reformats bound minute values while
 * the report renders.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelviFen.BLL.Report;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Utilities;
using BelviFen.Language;

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// 出入记录表
    /// </summary>
    public partial class VIET_InOutReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Binds 31 column pairs to the table: pair n gets "out_(n-1)" for its vn cell and
        /// "in_(n-1)" for its vn_0 cell. myIndex is only post-incremented on the "in" line, so both
        /// cells of a pair share one index; for example, the third pair reads out_2 and in_2.
        /// Moving the increment to the "out" line would shift every "in" column one day ahead.
        /// </summary>
        void BindDateColumn(DataTable data)
        {
            int myIndex = 0;
            v1.DataBindings.Add("Text", data, "out_" + myIndex);
            v1_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v2.DataBindings.Add("Text", data, "out_" + myIndex);
            v2_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v3.DataBindings.Add("Text", data, "out_" + myIndex);
            v3_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v4.DataBindings.Add("Text", data, "out_" + myIndex);
            v4_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v5.DataBindings.Add("Text", data, "out_" + myIndex);
            v5_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v6.DataBindings.Add("Text", data, "out_" + myIndex);
            v6_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v7.DataBindings.Add("Text", data, "out_" + myIndex);
            v7_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v8.DataBindings.Add("Text", data, "out_" + myIndex);
            v8_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v9.DataBindings.Add("Text", data, "out_" + myIndex);
            v9_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v10.DataBindings.Add("Text", data, "out_" + myIndex);
            v10_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v11.DataBindings.Add("Text", data, "out_" + myIndex);
            v11_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v12.DataBindings.Add("Text", data, "out_" + myIndex);
            v12_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v13.DataBindings.Add("Text", data, "out_" + myIndex);
            v13_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v14.DataBindings.Add("Text", data, "out_" + myIndex);
            v14_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v15.DataBindings.Add("Text", data, "out_" + myIndex);
            v15_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v16.DataBindings.Add("Text", data, "out_" + myIndex);
            v16_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v17.DataBindings.Add("Text", data, "out_" + myIndex);
            v17_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v18.DataBindings.Add("Text", data, "out_" + myIndex);
            v18_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v19.DataBindings.Add("Text", data, "out_" + myIndex);
            v19_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v20.DataBindings.Add("Text", data, "out_" + myIndex);
            v20_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v21.DataBindings.Add("Text", data, "out_" + myIndex);
            v21_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v22.DataBindings.Add("Text", data, "out_" + myIndex);
            v22_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v23.DataBindings.Add("Text", data, "out_" + myIndex);
            v23_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v24.DataBindings.Add("Text", data, "out_" + myIndex);
            v24_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v25.DataBindings.Add("Text", data, "out_" + myIndex);
            v25_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v26.DataBindings.Add("Text", data, "out_" + myIndex);
            v26_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v27.DataBindings.Add("Text", data, "out_" + myIndex);
            v27_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v28.DataBindings.Add("Text", data, "out_" + myIndex);
            v28_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v29.DataBindings.Add("Text", data, "out_" + myIndex);
            v29_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v30.DataBindings.Add("Text", data, "out_" + myIndex);
            v30_0.DataBindings.Add("Text", data, "in_" + (myIndex++));

            v31.DataBindings.Add("Text", data, "out_" + myIndex);
            v31_0.DataBindings.Add("Text", data, "in_" + (myIndex++));
        }

        /// <summary>
        /// Binds each total cell, the ones ending in an underscore, to its data column. The
        /// matching header cells without the underscore get their texts in InitReport. The hour
        /// cells are bound to the "_minutes" columns, so they hold minute counts.
        /// </summary>
        void BindPayCodeColumn(DataTable data)
        {
            cellNTDays_.DataBindings.Add("Text", data, "NT_days");
            cellCTDays_.DataBindings.Add("Text", data, "CT_days");
            cellNTHours_.DataBindings.Add("Text", data, "NT_minutes");
            cellCTHours_.DataBindings.Add("Text", data, "CT_minutes");
            cellLateInDays_.DataBindings.Add("Text", data, "LateIn_days");
            cellLateInMinutes_.DataBindings.Add("Text", data, "LateIn_minutes");
            cellEarlyOutDays_.DataBindings.Add("Text", data, "EarlyOut_days");
            cellEarlyOutMinutes_.DataBindings.Add("Text", data, "EarlyOut_minutes");
            cellOT1_.DataBindings.Add("Text", data, "OT1");
            cellOT2_.DataBindings.Add("Text", data, "OT2");
            cellOT3_.DataBindings.Add("Text", data, "OT3");

            xrTableCellAbsence_.DataBindings.Add("Text", data, "absence");
            xrTableCellOM_.DataBindings.Add("Text", data, "OM");
            xrTableCellTS_.DataBindings.Add("Text", data, "TS");
            xrTableCellR_.DataBindings.Add("Text", data, "R");
            xrTableCellRo_.DataBindings.Add("Text", data, "Ro");
            xrTableCellP_.DataBindings.Add("Text", data, "P");
            xrTableCellF_.DataBindings.Add("Text", data, "F");
            xrTableCellCO_.DataBindings.Add("Text", data, "CO");
            xrTableCellCD_.DataBindings.Add("Text", data, "CD");
            xrTableCellH_.DataBindings.Add("Text", data, "H");
            xrTableCellCT_.DataBindings.Add("Text", data, "CT");
            xrTableCellLe_.DataBindings.Add("Text", data, "Le");
        }

        /// <summary>
        /// Groups the rows by department and employee, binds the day and total columns and writes
        /// the headers: one day column per day from the From date (31 at most), the leave columns
        /// under their statistic item's sign, the list of all signs.
        /// </summary>
        public void InitReport(DataTable data, dynamic parameter)
        {
            // Rows are grouped by department number and then by employee PIN, both ascending,
            // while the department cell shows dept_Name.
            GroupHeader1.GroupFields.Add(new GroupField("dept_no", XRColumnSortOrder.Ascending));
            GroupHeader2.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));
            cellDepartment_.DataBindings.Add("Text", data, "dept_Name");
            cellPIN_.DataBindings.Add("Text", data, "emp_pin");
            cellName_.DataBindings.Add("Text", data, "emp_Fullname");
            BindDateColumn(data);
            BindPayCodeColumn(data);

            // parameter is dynamic, so fromDate and toDate are resolved at run time, and a missing
            // member throws a RuntimeBinderException. Taking .Date drops the time of day, so the
            // day <= toDate test below compares whole days.
            DateTime fromDate = ReportDateTimeFormat.convertToDateTime(parameter.fromDate).Date;
            DateTime toDate = ReportDateTimeFormat.convertToDateTime(parameter.toDate).Date;
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom"), ReportDateTimeFormat.GetReportDateString(fromDate),
                crm.GetString("TipTo"), ReportDateTimeFormat.GetReportDateString(toDate));
            // Labels the 31 day header cells d1 to d31 with the day of the month and a weekday
            // abbreviation, indexing strAbbrDays by DayOfWeek, where Sunday is 0. Days after
            // toDate get an empty header. For a five-day range, d1 to d5 are labelled and d6 to
            // d31 stay blank. Only the first 31 days of a longer range are shown, matching the 31
            // column pairs bound in BindDateColumn.
            for (int i = 0; i < 31; i++)
            {
                DateTime day = fromDate.AddDays(i);
                string abbr = strAbbrDays[(int)day.DayOfWeek];
                xrTableRow1.Cells["d" + (i + 1)].Text = day <= toDate ? day.Day + " " + crm.GetString(abbr, abbr) : string.Empty;
            }

            cellPIN.Text = crm.GetString("TipJobNumber");
            cellName.Text = crm.GetString("TipFullName");
            cellNTDays.Text = crm.GetString("TextNTDays") + " " + crm.GetString("TextWorkdayAbbr");
            cellCTDays.Text = crm.GetString("TextCTDays") + " " + crm.GetString("TextWorkdayAbbr");
            cellNTHours.Text = crm.GetString("TextNTHours");
            cellCTHours.Text = crm.GetString("TextCTHours");
            cellLateInDays.Text = crm.GetString("TextLateInDays") + " " + crm.GetString("TextTimesAbbr");
            cellLateInMinutes.Text = crm.GetString("TextLateInMinutes");
            cellEarlyOutDays.Text = crm.GetString("TextEarlyOutDays") + " " + crm.GetString("TextTimesAbbr");
            cellEarlyOutMinutes.Text = crm.GetString("TextEarlyOutMinutes");
            xrTableCellOT1.Text = crm.GetString("TipOvertime1");
            xrTableCellOT2.Text = crm.GetString("TipOvertime2");
            xrTableCellOT3.Text = crm.GetString("TipOvertime3");
            xrTableCellAbsence.Text = crm.GetString("TextAbsence");
            // Each leave header shows the sign of its statistic item, or the language text when
            // that item has no usable sign; see Sign.
            xrTableCellOM.Text = Sign(StatisticItemEnum.Sick, "TextOM");
            xrTableCellTS.Text = Sign(StatisticItemEnum.VN_MaternityLeave, "TextTS");
            xrTableCellR.Text = Sign(StatisticItemEnum.VN_PrivateJobWithSalary, "TextR");
            xrTableCellRo.Text = Sign(StatisticItemEnum.VN_PrivateJobWithoutSalary, "TextRo");
            xrTableCellP.Text = Sign(StatisticItemEnum.Vacation, "TextP");
            xrTableCellF.Text = Sign(StatisticItemEnum.AnnualLeave, "TextF");
            xrTableCellCO.Text = Sign(StatisticItemEnum.VN_BabySickness, "TextCO");
            xrTableCellCD.Text = Sign(StatisticItemEnum.VN_PowerOutage, "TextCD");
            xrTableCellH.Text = Sign(StatisticItemEnum.VN_MeetingAndTraining, "TextH");
            xrTableCellCT.Text = Sign(StatisticItemEnum.VN_BusinessTrip, "TextCT");
            xrTableCellLe.Text = Sign(StatisticItemEnum.VN_Holiday, "TextLe");
            // Unit abbreviations are appended only when EnabledInLocalizedReports is off: hours to
            // the hour and overtime headers, minutes to the late-in and early-out minute headers,
            // and workdays to the absence and leave headers. This block must come after the
            // assignments above, because += extends the texts they set.
            if (!ds.EnabledInLocalizedReports)
            {
                foreach (XRTableCell cell in new[] { cellNTHours, cellCTHours, xrTableCellOT1, xrTableCellOT2, xrTableCellOT3 })
                    cell.Text += " " + crm.GetString("TextHourAbbr");
                cellLateInMinutes.Text += " " + crm.GetString("TextMinuteAbbr");
                cellEarlyOutMinutes.Text += " " + crm.GetString("TextMinuteAbbr");
                foreach (XRTableCell cell in new[] { xrTableCellAbsence, xrTableCellOM, xrTableCellTS, xrTableCellR, xrTableCellRo, xrTableCellP, xrTableCellF, xrTableCellCO, xrTableCellCD, xrTableCellH, xrTableCellCT, xrTableCellLe })
                    cell.Text += " " + crm.GetString("TextWorkdayAbbr");
            }
            // The legend lists every item of paycodeList, so it can include items that have no
            // column of their own.
            AllPayCode.Text = BuildAllPaycodeString();

            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            PageInfo.Format = crm.GetString("TipPageInfo");
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");
            string companyName;
            bool hasLogo;
            System.Drawing.Image logo;
            // Fills the company name, the logo and the logo flag through out parameters. The flag
            // is not read here; the image is assigned as returned.
            BelviFen.BLL.HR.CompanyLogo.Get(out companyName, out logo, out hasLogo);
            PictureBoxCompanyLogo.Image = logo;
            CompanyName.Text = companyName;
        }

        /// <summary>
        /// The sign of the statistic item, else the language text under key.
        /// </summary>
        private string Sign(StatisticItemEnum item, string key)
        {
            // Matches on item_code against the enum's integer value and takes the first match.
            // When several items share a code, the later ones are ignored.
            StatisticItem statisticItem = paycodeList.FirstOrDefault(p => p.item_code == (int)item);
            // Falls back to the language text when no item matches or its sign is null, empty or
            // whitespace. For example, an item with sign "OM" gives "OM", and a blank sign gives
            // crm.GetString(key).
            return statisticItem == null || string.IsNullOrWhiteSpace(statisticItem.sign) ? crm.GetString(key) : statisticItem.sign;
        }

        /// <summary>
        /// 创建所有考勤代码的字符串
        /// </summary>
        /// <returns>返回形式为：code="考勤代码",code="考勤代码",……</returns>
        string BuildAllPaycodeString()
        {
            // Builds text of the form Text="Sign",Text="Sign" in paycodeList order. An empty list
            // returns an empty string. Each entry always contains the quotes, so after the first
            // item the string is never empty and a comma goes before each later entry; for two
            // items it yields Sick="OM",Leave="F".
            string strPayCodeName = string.Empty;
            foreach (StatisticItem payCode in paycodeList)
            {
                if (string.IsNullOrEmpty(strPayCodeName))
                {
                    strPayCodeName = string.Format("{0}=\"{1}\"", payCode.item_Text, payCode.sign);
                }
                else
                {
                    strPayCodeName = strPayCodeName + "," + string.Format("{0}=\"{1}\"", payCode.item_Text, payCode.sign);
                }
            }
            return strPayCodeName;
        }

        /// <summary>
        /// Rewrites a bound minute value at render time. Null values, and values whose text does
        /// not parse as a double, are left as they are. Huge values make TimeSpan.FromMinutes throw
        /// an OverflowException.
        /// </summary>
        private void MinutesToHours_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value == null) return;
            double d;
            if (Double.TryParse(e.Value.ToString(), out d))
            {
                // With DisplayDecimals on, the minutes become decimal hours formatted with fmt.
                // Otherwise ReportDateTimeFormat.ToStr writes them as a time span in the
                // TimeSpanFormat layout, and 90 minutes keeps its hour and minute parts instead of
                // becoming 1.5.
                if (ds.DisplayDecimals)
                {
                    // Whether or not EnabledInLocalizedReports is set, 90 minutes becomes 1.5 hours
                    // before formatting with fmt.
                    e.Value = TimeSpan.FromMinutes(d).TotalHours.ToString(fmt);
                }
                else e.Value = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(d), ds.TimeSpanFormat);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, where disposing is true, and
            // only if it exists. base.Dispose runs in both cases so the report frees its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
