/*
 * Sets up a DevExpress attendance detail report from a DataTable of daily rows and a dynamic
 * parameter object that carries the date range. InitReport groups the rows by department and then
 * by employee, and binds detail cells to per-day columns. It also binds summary cells that add the
 * same or related columns up within each group, and fills header and label texts from crm lookups
 * and from the sign of each statistic item returned by ToDict(paycodeList). Unit abbreviations are
 * appended to the labels only when ds.EnabledInLocalizedReports is false. Finally it places the
 * company name and logo from CompanyLogo.Get and widens the title lines when the logo is disabled.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Report.AttendanceReport
{
    public partial class VIET_DetailReport : XtraReport
    {
        /// <summary>
        /// Call this once per report instance, before the report is shown. Each call adds another
        /// pair of group fields and another binding per cell, so a second call would duplicate them
        /// on the same controls. Every binding refers to the passed DataTable by column name, so
        /// the table must contain every column named below.
        /// </summary>
        public void InitReport(DataTable data, dynamic parameter)
        {

            #region Grouping!

            // Group fields nest in the order they are added. Rows are first sorted and grouped by
            // dept_no ascending and then by emp_pin ascending within each department, so one
            // employee's days stay together under their department.
            EmployeeGroupHeader.GroupFields.Add(new GroupField("dept_no", XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            #endregion

            #region Binding data from database!

            // Detail cells show the current row's value of each column as text, with no summary.
            // The same day columns are bound again further down to the summing cells.
            xrTableCellPIN_.DataBindings.Add("Text", data, "emp_pin");
            cellName_.DataBindings.Add("Text", data, "emp_Fullname");
            cellDept_.DataBindings.Add("Text", data, "dept_Name");
            cellDate_.DataBindings.Add("Text", data, "date");
            cellDayOfWeek_.DataBindings.Add("Text", data, "dayOfWeek");
            cellTimetable_.DataBindings.Add("Text", data, "schedule");
            cellIn_.DataBindings.Add("Text", data, "in");
            cellOut_.DataBindings.Add("Text", data, "out");
            cellHours_.DataBindings.Add("Text", data, "hours");
            cellWorkday_.DataBindings.Add("Text", data, "workday");
            cellLateIn_.DataBindings.Add("Text", data, "LateIn_minutes");
            cellEarlyOut_.DataBindings.Add("Text", data, "EarlyOut_minutes");
            cellOT1_.DataBindings.Add("Text", data, "OT1");
            cellOT2_.DataBindings.Add("Text", data, "OT2");
            cellOT3_.DataBindings.Add("Text", data, "OT3");
            
            // Every summing cell below follows the same three-step pattern. Func = Sum adds up the
            // bound column, and Running = Group restarts the total for each group instead of
            // running over the whole report or page. For example, two days with NT_day values 1
            // and 0.5 give 1.5 for that group.
            xrTableCellNTDays_.Summary.Func = SummaryFunc.Sum;
            xrTableCellNTDays_.Summary.Running = SummaryRunning.Group;
            xrTableCellNTDays_.DataBindings.Add("Text", data, "NT_day");
            
            xrTableCellCTDays_.Summary.Func = SummaryFunc.Sum;
            xrTableCellCTDays_.Summary.Running = SummaryRunning.Group;
            xrTableCellCTDays_.DataBindings.Add("Text", data, "CT_day");
            
            xrTableCellNTHours_.Summary.Func = SummaryFunc.Sum;
            xrTableCellNTHours_.Summary.Running = SummaryRunning.Group;
            xrTableCellNTHours_.DataBindings.Add("Text", data, "NT_minutes");
            
            xrTableCellCTHours_.Summary.Func = SummaryFunc.Sum;
            xrTableCellCTHours_.Summary.Running = SummaryRunning.Group;
            xrTableCellCTHours_.DataBindings.Add("Text", data, "CT_minutes");
            
            xrTableCellLateInDays_.Summary.Func = SummaryFunc.Sum;
            xrTableCellLateInDays_.Summary.Running = SummaryRunning.Group;
            xrTableCellLateInDays_.DataBindings.Add("Text", data, "LateIn_day");
            
            xrTableCellLateInMinutesSum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellLateInMinutesSum_.Summary.Running = SummaryRunning.Group;
            // LateIn_minutes is also bound to the detail cell cellLateIn_, so this total is the
            // sum of the per-day late-in values shown in the rows above it. EarlyOut_minutes, OT1,
            // OT2 and OT3 are bound twice in the same way.
            xrTableCellLateInMinutesSum_.DataBindings.Add("Text", data, "LateIn_minutes");
            
            xrTableCellEarlyOutDays_.Summary.Func = SummaryFunc.Sum;
            xrTableCellEarlyOutDays_.Summary.Running = SummaryRunning.Group;
            xrTableCellEarlyOutDays_.DataBindings.Add("Text", data, "EarlyOut_day");
            
            xrTableCellEarlyOutMinutesSum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellEarlyOutMinutesSum_.Summary.Running = SummaryRunning.Group;
            xrTableCellEarlyOutMinutesSum_.DataBindings.Add("Text", data, "EarlyOut_minutes");
            
            xrTableCellOT1Sum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellOT1Sum_.Summary.Running = SummaryRunning.Group;
            xrTableCellOT1Sum_.DataBindings.Add("Text", data, "OT1");

            xrTableCellOT2Sum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellOT2Sum_.Summary.Running = SummaryRunning.Group;
            xrTableCellOT2Sum_.DataBindings.Add("Text", data, "OT2");

            xrTableCellOT3Sum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellOT3Sum_.Summary.Running = SummaryRunning.Group;
            xrTableCellOT3Sum_.DataBindings.Add("Text", data, "OT3");

            xrTableCellAbsenceSum_.Summary.Func = SummaryFunc.Sum;
            xrTableCellAbsenceSum_.Summary.Running = SummaryRunning.Group;
            // The cells from here through xrTableCellLeDays_ sum one column per statistic item.
            // Their header texts are chosen further down from the same statistic items.
            xrTableCellAbsenceSum_.DataBindings.Add("Text", data, "absence");

            xrTableCellOM_.Summary.Func = SummaryFunc.Sum;
            xrTableCellOM_.Summary.Running = SummaryRunning.Group;
            xrTableCellOM_.DataBindings.Add("Text", data, "OM");

            xrTableCellTS_.Summary.Func = SummaryFunc.Sum;
            xrTableCellTS_.Summary.Running = SummaryRunning.Group;
            xrTableCellTS_.DataBindings.Add("Text", data, "TS");

            xrTableCellR_.Summary.Func = SummaryFunc.Sum;
            xrTableCellR_.Summary.Running = SummaryRunning.Group;
            xrTableCellR_.DataBindings.Add("Text", data, "R");

            xrTableCellRo_.Summary.Func = SummaryFunc.Sum;
            xrTableCellRo_.Summary.Running = SummaryRunning.Group;
            xrTableCellRo_.DataBindings.Add("Text", data, "Ro");

            xrTableCellP_.Summary.Func = SummaryFunc.Sum;
            xrTableCellP_.Summary.Running = SummaryRunning.Group;
            xrTableCellP_.DataBindings.Add("Text", data, "P");

            xrTableCellF_.Summary.Func = SummaryFunc.Sum;
            xrTableCellF_.Summary.Running = SummaryRunning.Group;
            xrTableCellF_.DataBindings.Add("Text", data, "F");

            xrTableCellCO_.Summary.Func = SummaryFunc.Sum;
            xrTableCellCO_.Summary.Running = SummaryRunning.Group;
            xrTableCellCO_.DataBindings.Add("Text", data, "CO");

            xrTableCellCD_.Summary.Func = SummaryFunc.Sum;
            xrTableCellCD_.Summary.Running = SummaryRunning.Group;
            xrTableCellCD_.DataBindings.Add("Text", data, "CD");

            xrTableCellH_.Summary.Func = SummaryFunc.Sum;
            xrTableCellH_.Summary.Running = SummaryRunning.Group;
            xrTableCellH_.DataBindings.Add("Text", data, "H");

            xrTableCellCT_.Summary.Func = SummaryFunc.Sum;
            xrTableCellCT_.Summary.Running = SummaryRunning.Group;
            xrTableCellCT_.DataBindings.Add("Text", data, "CT");

            xrTableCellLeDays_.Summary.Func = SummaryFunc.Sum;
            xrTableCellLeDays_.Summary.Running = SummaryRunning.Group;
            xrTableCellLeDays_.DataBindings.Add("Text", data, "Le");

            // The dynamic parameter is resolved at run time. An object without fromDate or toDate
            // members fails here with a runtime binder exception, not at compile time.
            var fromDate = ReportDateTimeFormat.convertToDateTime(parameter.fromDate);
            var toDate = ReportDateTimeFormat.convertToDateTime(parameter.toDate);

            // The period line is built in the order from-label, from-date, to-label, to-date. For
            // example, the parts join as "<TipFrom> <from date> <TipTo> <to date>", with single
            // spaces between them.
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(fromDate),
                        crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(toDate));

            // This is a compact form of the same range that uses only a dash between the two
            // formatted dates, without the localized from and to words.
            xrTableCellDateRange_.Text = string.Format("{0} - {1}", ReportDateTimeFormat.GetReportDateString(fromDate), ReportDateTimeFormat.GetReportDateString(toDate));

            #endregion

            #region Replacing text with locale text!

            // The dictionary is looked up below by StatisticItemEnum key for each leave or absence
            // column. Those lookups expect an entry for each of the eleven keys used.
            var statItemDict = ToDict(paycodeList);

            xrTableCellDateRange.Text = crm.GetString("TipDate");
            xrTableCellPIN.Text = crm.GetString("TipJobNumber");
            xrTableCellName.Text = crm.GetString("TipFullName");
            cellDept.Text = crm.GetString("TipDepartment");

            // The workday abbreviation is appended here unconditionally, unlike the abbreviations
            // added inside the EnabledInLocalizedReports check further down.
            cellNTDays.Text = crm.GetString("TextNTDays") + " " + crm.GetString("TextWorkdayAbbr");
            cellCTDays.Text = crm.GetString("TextCTDays") + " " + crm.GetString("TextWorkdayAbbr");
            cellNTHours.Text = crm.GetString("TextNTHours");
            cellCTHours.Text = crm.GetString("TextCTHours");
            cellLateInDays.Text = crm.GetString("TextLateInDays") + " " + crm.GetString("TextTimesAbbr");
            cellLateInMinutesSum.Text = crm.GetString("TextLateInMinutes");
            cellEarlyOutDays.Text = crm.GetString("TextEarlyOutDays") + " " + crm.GetString("TextTimesAbbr");
            cellEarlyOutMinutesSum.Text = crm.GetString("TextEarlyOutMinutes");
            cellOT1Sum.Text = crm.GetString("TipOvertime1");
            cellOT2Sum.Text = crm.GetString("TipOvertime2");
            xrTableCellOT3Sum.Text = crm.GetString("TipOvertime3");
            cellAbsenceSum.Text = crm.GetString("TextAbsence");

            // Each statistic header prefers the item's configured sign. It falls back to the
            // matching crm text only when the sign is null, empty or whitespace. For example, a
            // Sick item with a non-blank sign shows that sign, and one with a blank sign shows the
            // TextOM text.
            xrTableCellOM.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.Sick].sign) ? crm.GetString("TextOM") : statItemDict[StatisticItemEnum.Sick].sign;
            xrTableCellTS.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_MaternityLeave].sign) ? crm.GetString("TextTS") : statItemDict[StatisticItemEnum.VN_MaternityLeave].sign;
            xrTableCellR.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_PrivateJobWithSalary].sign) ? crm.GetString("TextR") : statItemDict[StatisticItemEnum.VN_PrivateJobWithSalary].sign;
            xrTableCellRo.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_PrivateJobWithoutSalary].sign) ? crm.GetString("TextRo") : statItemDict[StatisticItemEnum.VN_PrivateJobWithoutSalary].sign;
            xrTableCellP.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.Vacation].sign) ? crm.GetString("TextP") : statItemDict[StatisticItemEnum.Vacation].sign;
            xrTableCellF.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.AnnualLeave].sign) ? crm.GetString("TextF") : statItemDict[StatisticItemEnum.AnnualLeave].sign;
            xrTableCellCO.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_BabySickness].sign) ? crm.GetString("TextCO") : statItemDict[StatisticItemEnum.VN_BabySickness].sign;
            xrTableCellCD.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_PowerOutage].sign) ? crm.GetString("TextCD") : statItemDict[StatisticItemEnum.VN_PowerOutage].sign;
            xrTableCellH.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_MeetingAndTraining].sign) ? crm.GetString("TextH") : statItemDict[StatisticItemEnum.VN_MeetingAndTraining].sign;
            xrTableCellCT.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_BusinessTrip].sign) ? crm.GetString("TextCT") : statItemDict[StatisticItemEnum.VN_BusinessTrip].sign;
            xrTableCellLeDays.Text = string.IsNullOrWhiteSpace(statItemDict[StatisticItemEnum.VN_Holiday].sign) ? crm.GetString("TextLe") : statItemDict[StatisticItemEnum.VN_Holiday].sign;

            //Table header
            xrTableCellDetail.Text = crm.GetString("TextDetail");
            xrTableCellDate.Text = crm.GetString("TipDate");
            xrTableCellDayOfWeek.Text = crm.GetString("TextDayOfWeek");
            xrTableCellTimetable.Text = crm.GetString("TipShiftName");
            xrTableCellIn.Text = crm.GetString("TipCheckIn2");
            xrTableCellOut.Text = crm.GetString("TipCheckOut2");
            xrTableCellHours.Text = crm.GetString("TipRoundWork");
            xrTableCellWorkday.Text = crm.GetString("TextWorkday") + " " + crm.GetString("TextWorkdayAbbr");
            xrTableCellLateIn.Text = crm.GetString("TextLateIn");
            xrTableCellEarlyOut.Text = crm.GetString("TextEarlyOut");
            xrTableCellOT1.Text = crm.GetString("TipOvertime1");
            xrTableCellOT2.Text = crm.GetString("TipOvertime2");
            xrTableCellOT3.Text = crm.GetString("TipOvertime3");

            // Unit suffixes are added only when this flag is false. Hours columns get the hour
            // abbreviation, minute columns get the minute abbreviation, and day-count columns get
            // the workday abbreviation. For example, the first overtime header becomes the
            // TipOvertime1 text, a space, and the TextHourAbbr text. This block must run after the
            // base texts above are assigned, because it appends to them with +=.
            if (!ds.EnabledInLocalizedReports)
            {
                cellNTHours.Text += " " + crm.GetString("TextHourAbbr");
                cellCTHours.Text += " " + crm.GetString("TextHourAbbr");
                cellLateInMinutesSum.Text += " " + crm.GetString("TextMinuteAbbr");
                cellEarlyOutMinutesSum.Text += " " + crm.GetString("TextMinuteAbbr");
                cellOT1Sum.Text += " " + crm.GetString("TextHourAbbr");
                cellOT2Sum.Text += " " + crm.GetString("TextHourAbbr");
                xrTableCellOT3Sum.Text += " " + crm.GetString("TextHourAbbr");
                xrTableCellOT1.Text += " " + crm.GetString("TextHourAbbr");
                xrTableCellOT2.Text += " " + crm.GetString("TextHourAbbr");
                xrTableCellOT3.Text += " " + crm.GetString("TextHourAbbr");
                // The statistic headers here get the suffix after the sign-or-text choice above. A
                // configured sign is therefore also followed by the workday abbreviation.
                cellAbsenceSum.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellOM.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellTS.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellR.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellRo.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellP.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellF.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellCO.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellCD.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellH.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellCT.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellLeDays.Text += " " + crm.GetString("TextWorkdayAbbr");
                xrTableCellLateIn.Text += " " + crm.GetString("TextMinuteAbbr");
                xrTableCellEarlyOut.Text += " " + crm.GetString("TextMinuteAbbr");
                xrTableCellHours.Text += " " + crm.GetString("TextHourAbbr");

            }

            // The timestamp is taken once, when InitReport runs, and not at print or export time.
            // The crm text is joined directly to the date string with no separator added here.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            // The TipPageInfo text is used as the page-info control's format pattern.
            PageInfo.Format = crm.GetString("TipPageInfo");

            // These two lookups pass an English label as the second argument, the same
            // two-argument form used for the from and to labels.
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            #endregion

            #region Add company info to report!
            string companyName = string.Empty;
            Image companyLogoImage = null;
            bool isEnableLogo = false;
            // The name and image are assigned whether or not the logo is enabled. isEnableLogo
            // only decides whether the layout is adjusted below.
            CompanyLogo.Get(out companyName, out companyLogoImage, out isEnableLogo);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = companyLogoImage;
            // With the logo disabled, the company name, title and period lines take the left edge
            // and width of spLine, so they span that line's full extent instead of their designed
            // positions.
            if (!isEnableLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;

            }
            #endregion

        }
    }
}
