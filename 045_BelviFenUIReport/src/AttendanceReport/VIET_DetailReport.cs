/*
 * Builds a per-employee, per-day attendance report with DevExpress XtraReports. GetReportData
 * loads daily check-in details and day summaries for the selected employees in batches, then
 * writes one row per employee per calendar day into a flat DataTable from BuildReportDataTable.
 * The constructor hooks formatting handlers onto the bound cells so that minute counts and day
 * counts are rendered according to the shared display settings. The caller must assign the
 * setMaxValue and increment progress delegates before calling GetReportData, because it invokes
 * them directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraReports.UI;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Report;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.UI.Base.PopMessage;
using BelviFen.Language;
using BelviFen.Global.Utilities;
using System.Data;

namespace BelviFen.UI.Report.AttendanceReport
{
    public partial class VIET_DetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Progress callbacks: GetReportData calls setMaxValue once with the employee count and
        /// increment once per finished employee, so both must be non-null before it runs.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        /// <summary>
        /// Paycode definitions loaded once in the constructor and passed to every
        /// ConvertTableRowAndCol batch call in GetReportData.
        /// </summary>
        List<StatisticItem> paycodeList;

        /// <summary>
        /// Resource lookup used to localize the day-of-week abbreviations written into the
        /// "dayOfWeek" column.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Designer-created bands and cells; the cells whose names end in an underscore are the
        /// ones the constructor attaches formatting handlers to.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public XRTableCell cellNTDays;
        public XRTableCell cellNTHours;
        public XRTableCell cellCTHours;
        public XRTableCell cellLateInDays;
        public XRTableCell cellLateInMinutesSum;
        public XRTableCell cellEarlyOutDays;
        public XRTableCell cellOT1Sum;
        public XRTableCell cellOT2Sum;
        private XRTableCell cellDept;
        private XRTableCell cellDept_;
        private XRTableCell cellCTDays;
        private XRTableCell cellAbsenceSum;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public XRTableCell cellDate_;
        private XRTableCell cellDayOfWeek_;
        public XRTableCell cellTimetable_;
        public XRTableCell cellIn_;
        public XRTableCell cellOut_;
        public XRTableCell cellHours_;
        public XRTableCell cellWorkday_;
        public XRTableCell cellEarlyOut_;
        private XRTableCell cellOT1_;
        private XRTableCell cellOT2_;
        private XRTableCell cellOT3_;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private XRLine spLine;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private XRTableCell cellEarlyOutMinutesSum;
        private XRTableCell cellLateIn_;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCellDateRange;
        private XRTableCell xrTableCellDateRange_;
        private XRTableCell xrTableCellPIN_;
        private XRTableCell xrTableCellPIN;
        private XRTableCell xrTableCellName;
        private XRTableCell cellName_;
        private XRTableCell xrTableCellOT3Sum;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCellNTDays_;
        private XRTableCell xrTableCellCTDays_;
        private XRTableCell xrTableCellNTHours_;
        private XRTableCell xrTableCellCTHours_;
        private XRTableCell xrTableCellLateInDays_;
        private XRTableCell xrTableCellLateInMinutesSum_;
        private XRTableCell xrTableCellEarlyOutDays_;
        private XRTableCell xrTableCellEarlyOutMinutesSum_;
        private XRTableCell xrTableCellOT1Sum_;
        private XRTableCell xrTableCellOT2Sum_;
        private XRTableCell xrTableCellOT3Sum_;
        private XRTableCell xrTableCellAbsenceSum_;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCellOM;
        private XRTableCell xrTableCellTS;
        private XRTableCell xrTableCellR;
        private XRTableCell xrTableCellRo;
        private XRTableCell xrTableCellP;
        private XRTableCell xrTableCellF;
        private XRTableCell xrTableCellCO;
        private XRTableCell xrTableCellCD;
        private XRTableCell xrTableCellH;
        private XRTableCell xrTableCellCT;
        private XRTableCell xrTableCellLeDays;
        private XRTableCell xrTableCellLeHours;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCellOM_;
        private XRTableCell xrTableCellTS_;
        private XRTableCell xrTableCellR_;
        private XRTableCell xrTableCellRo_;
        private XRTableCell xrTableCellP_;
        private XRTableCell xrTableCellF_;
        private XRTableCell xrTableCellCO_;
        private XRTableCell xrTableCellCD_;
        private XRTableCell xrTableCellH_;
        private XRTableCell xrTableCellCT_;
        private XRTableCell xrTableCellLeDays_;
        private XRTableCell xrTableCellLeHours_;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCellDetail;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCellDate;
        private XRTableCell xrTableCellDayOfWeek;
        private XRTableCell xrTableCellTimetable;
        private XRTableCell xrTableCellIn;
        private XRTableCell xrTableCellOut;
        private XRTableCell xrTableCellHours;
        private XRTableCell xrTableCellWorkday;
        private XRTableCell xrTableCellLateIn;
        private XRTableCell xrTableCellEarlyOut;
        private XRTableCell xrTableCellOT1;
        private XRTableCell xrTableCellOT2;
        private XRTableCell xrTableCellOT3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Display settings taken from Clone() of ReportSettings.DisplaySettings; the Minutes
        /// handlers read DisplayDecimals and TimeSpanFormat from it on every call.
        /// </summary>
        DisplaySettings ds;
        /// <summary>
        /// Cached DecimalFormat from ds, used when minute values are shown as plain decimals.
        /// </summary>
        string fmt;
        public VIET_DetailReport()
        {
            // Must run before the handler wiring below, because it creates the cell objects whose
            // events are subscribed to.
            InitializeComponent();
            // Paycodes are read here so GetReportData can reuse the list for every batch instead
            // of loading it again.
            StatisticItemBLL sib = new StatisticItemBLL();
            paycodeList = sib.GetAllPaycode();
            ds = ReportSettings.DisplaySettings.Clone() as DisplaySettings;
            fmt = ds.DecimalFormat;

            //EmplSummaryTable
            xrTableCellNTHours_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
            // Both hours totals in the employee summary go through the minutes-to-hours summary
            // handler.
            xrTableCellCTHours_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);

            // Overtime totals use the same minutes-to-hours summary handler as the normal and CT
            // hours.
            xrTableCellOT1Sum_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
            xrTableCellOT2Sum_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
            xrTableCellOT3Sum_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);

            //DaySummaryTable
            cellHours_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);

            // Per-day overtime cells share the per-row minutes-to-hours binding handler with the
            // hours cell.
            cellOT1_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            cellOT2_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            cellOT3_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);

            // Late-in and early-out totals stay in minutes; Minutes_SummaryCalculated renders them
            // as a decimal or as a time span, depending on ds.
            xrTableCellLateInMinutesSum_.SummaryCalculated += new TextFormatEventHandler(Minutes_SummaryCalculated);
            xrTableCellEarlyOutMinutesSum_.SummaryCalculated += new TextFormatEventHandler(Minutes_SummaryCalculated);

            // Per-day late-in and early-out values use the binding counterpart of the same minute
            // formatting.
            cellLateIn_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);
            cellEarlyOut_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);

            //Localized Reports Settings
            if (ds.EnabledInLocalizedReports)
            {
                // With localized reports enabled, the absence total and the leave-code totals are
                // treated as minute counts and shown as hours.
                xrTableCellAbsenceSum_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellOM_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellTS_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellR_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellRo_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellP_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellF_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellCO_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellCD_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellH_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellCT_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
                xrTableCellLeDays_.SummaryCalculated += new TextFormatEventHandler(MinutesToHours_SummaryCalculated);
            }
            else
            {
                // Otherwise the same totals are treated as day counts and trimmed to at most three
                // decimals.
                xrTableCellAbsenceSum_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellOM_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellTS_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellR_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellRo_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellP_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellF_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellCO_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellCD_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellH_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellCT_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
                xrTableCellLeDays_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
            }

            // Day counts are wired the same way regardless of the localization setting.
            cellWorkday_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            xrTableCellNTDays_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
            xrTableCellCTDays_.SummaryCalculated += new TextFormatEventHandler(Workday_SummaryCalculated);
        }

        /// <summary>
        /// Reformats a bound per-row value as a number with up to three decimals and no trailing
        /// zeros. For example "1.5000" becomes "1.5", "2" becomes "2" and "0.33333" becomes
        /// "0.333". Values that are null or do not parse are left unchanged.
        /// </summary>
        private void Workday_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double temp;
                // Parsing uses the current culture, so the text must match that culture's decimal
                // separator to be reformatted.
                if (double.TryParse(e.Value.ToString(), out temp))
                {
                    e.Value = temp.ToString("0.###");
                }
            }
        }

        /// <summary>
        /// Summary counterpart of Workday_EvaluateBinding: it writes the "0.###" text into e.Text
        /// and leaves e.Value as the raw total.
        /// </summary>
        private void Workday_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                double temp;
                if (double.TryParse(e.Value.ToString(), out temp))
                {
                    e.Text = temp.ToString("0.###");
                }
            }
        }

        /// <summary>
        /// Formats a per-row minute count. When ds.DisplayDecimals is set, the number is printed
        /// with fmt. Otherwise it is converted with TimeSpan.FromMinutes, so 90 becomes a span of 1
        /// hour 30 minutes, and rendered with ds.TimeSpanFormat. Null or unparsable values pass
        /// through as they are.
        /// </summary>
        private void Minutes_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double temp;
                if (double.TryParse(e.Value.ToString(), out temp))
                {
                    // This is checked on every call, so the choice follows whatever ds holds when
                    // the report is rendered.
                    if (ds.DisplayDecimals)
                    {
                        e.Value = temp.ToString(fmt);
                    }
                    else
                        e.Value = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(temp), ds.TimeSpanFormat);
                }
            }
        }

        /// <summary>
        /// Same decimal-or-time-span choice as Minutes_EvaluateBinding, applied to group summary
        /// text instead of the bound value.
        /// </summary>
        private void Minutes_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                double temp;
                if (double.TryParse(e.Value.ToString(), out temp))
                {
                    if (ds.DisplayDecimals)
                    {
                        e.Text = temp.ToString(fmt);
                    }
                    else
                        e.Text = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(temp), ds.TimeSpanFormat);
                }
            }
        }

        /// <summary>
        /// Creates the empty schema that GetReportData fills. Each column is created from its name
        /// only, so every column is a string column and values assigned into it are stored as
        /// strings.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable table = new DataTable();
            // Employee identity and department columns, the summary totals filled through
            // SetSummaries, and the per-day columns; the names must match the keys assigned in
            // GetReportData and SetDetails.
            table.Columns.AddRange(new DataColumn[]{
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),

                //(0) emplSummaries
                new DataColumn("dept_no"),
                new DataColumn("dept_Name"),
                new DataColumn("NT_day"),
                new DataColumn("CT_day"),
                new DataColumn("NT_minutes"),
                new DataColumn("CT_minutes"),
                new DataColumn("LateIn_day"),
                new DataColumn("LateIn_minutes"),
                new DataColumn("EarlyOut_day"),
                new DataColumn("EarlyOut_minutes"),
                new DataColumn("OT1"),
                new DataColumn("OT2"),
                new DataColumn("OT3"),

                new DataColumn("absence"),
                new DataColumn("OM"),
                new DataColumn("TS"),
                new DataColumn("R"),
                new DataColumn("Ro"),
                new DataColumn("P"),
                new DataColumn("F"),
                new DataColumn("CO"),
                new DataColumn("CD"),
                new DataColumn("H"),
                new DataColumn("CT"),
                new DataColumn("Le"),

                //(1) daySummaries
                new DataColumn("date"),
                new DataColumn("dayOfWeek"),
                new DataColumn("schedule"),
                new DataColumn("in"),
                new DataColumn("out"),
                new DataColumn("hours"),
                new DataColumn("workday"),
            });

            // The table is returned with no rows; rows are added only by GetReportData.
            return table;
        }

        /// <summary>
        /// 获取日统计信息明细
        /// </summary>
        private DataTable GetEmployeeSummaryData(string subin, AttendanceReportTemplateEntity templateEntity)
        {
            // Loads its own paycode list instead of using the field filled in the constructor.
            StatisticItemBLL statisticItemBLL = new StatisticItemBLL();
            List<StatisticItem> paycodeList = statisticItemBLL.GetAllPaycode();

            DaySummaryBLL daySummaryBLL = new DaySummaryBLL();

            // The final false argument matches the one used by the batch calls in GetReportData.
            return daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
        }

        /// <summary>
        /// Finds the summary row for one employee on one date. The date is formatted with the
        /// invariant culture, so att_date in dt must hold that same text form. The first match is
        /// returned, or null when there is none.
        /// </summary>
        private DataRow GetEmployeeDaySummary(DataTable dt, string emp_pin, DateTime att_date)
        {
            // Values are put directly into the filter string inside single quotes.
            DataRow[] drs = dt.Select("employee_id='" + emp_pin + "' and att_date='" + att_date.ToString(CultureInfo.InvariantCulture) + "'");
            if (drs.Length == 0)
            {
                return null;
            }
            else
            {
                return drs[0];
            }
        }

        /// <summary>
        /// Collects detail and summary data for the selected employees, then expands them to one
        /// row per employee per day from FormDate to ToDate inclusive. For example, 3 employees
        /// over 7 days give 21 rows. Each row is filled even on days with no attendance data.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The first company supplies the holiday calendar through ScheduleBLL and the weekend
            // days used for summaries.
            Company defaultCompany = new CompanyBLL().GetFirstCompany();

            ScheduleBLL scheduleBLL = new ScheduleBLL(defaultCompany);

            DataTable bllResultEmpDetails = new DataTable();
            DataTable daySummaryTable = new DataTable();

            DaySummaryBLL daySummaryBLL = new DaySummaryBLL();
            DayDetailsBLL dayDetailsBLL = new DayDetailsBLL();

            // Employees are queried in batches of n ids. With 4500 selected, batchCount is 2 and
            // remainder is 500, so the queries cover 2000, 2000 and then 500 ids.
            int n = 2000;
            int batchCount = templateEntity.SelectedEmployeesList.Count / n;
            int remainder = templateEntity.SelectedEmployeesList.Count % n;

            for (int j = 0; j < batchCount; j++)
            {
                // The list starts with "-1" so it is never empty and every later id can be
                // appended after a comma, giving "-1,a,b,...".
                String subin = "-1";
                for (int i = 0; i < n; i++)
                {
                    subin = String.Format("{0},{1}", subin, templateEntity.SelectedEmployeesList[j * n + i]);
                }
                // While the accumulated table is still empty, the batch result replaces it and its
                // schema is adopted; later batches are merged into it.
                if (bllResultEmpDetails.Rows.Count == 0)
                {
                    bllResultEmpDetails = dayDetailsBLL.GetEmployeesDailyDetail(subin, templateEntity, false);
                }
                else
                {
                    bllResultEmpDetails.Merge(dayDetailsBLL.GetEmployeesDailyDetail(subin, templateEntity, false));
                }

                // The summary table is accumulated the same way as the detail table.
                if (daySummaryTable.Rows.Count == 0)
                {
                    daySummaryTable = daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
                }
                else
                {
                    daySummaryTable.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false));
                }
            }

            // The last partial batch starts at index batchCount * n, right after the ids covered
            // by the full batches.
            if (remainder > 0)
            {
                String subin = "-1";
                for (int i = 0; i < remainder; i++)
                {
                    subin = String.Format("{0},{1}", subin, templateEntity.SelectedEmployeesList[batchCount * n + i]);
                }
                if (bllResultEmpDetails.Rows.Count == 0)
                {
                    bllResultEmpDetails = dayDetailsBLL.GetEmployeesDailyDetail(subin, templateEntity, false);
                }
                else
                {
                    bllResultEmpDetails.Merge(dayDetailsBLL.GetEmployeesDailyDetail(subin, templateEntity, false));
                }

                if (daySummaryTable.Rows.Count == 0)
                {
                    daySummaryTable = daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
                }
                else
                {
                    daySummaryTable.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false));
                }
            }

            // Employee records supply pin, full name and department for each row and set the order
            // in which rows are written.
            EmployeeBLL employeeBLL = new EmployeeBLL();
            List<Employee> employeeList = employeeBLL.GetSelectedEmployees(templateEntity.SelectedEmployeesList);

            // Only the date parts are kept, so the day loop compares whole days.
            DateTime form = ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate).Date;
            DateTime to = ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate).Date;

            DataTable reportDataTable = BuildReportDataTable();

            // Maps each index of strDaysAbbr to its localized text; the lookup below uses
            // (int)DayOfWeek, where Sunday is 0, as the key.
            Dictionary<Int32, String> culDayOfWeek = new Dictionary<Int32, String>();
            for (int i = 0; i < BelviFen.Global.Core.GlobaVaribles.strDaysAbbr.Length; i++)
            {
                culDayOfWeek.Add(i, crm.GetString(BelviFen.Global.Core.GlobaVaribles.strDaysAbbr[i], BelviFen.Global.Core.GlobaVaribles.strDaysAbbr[i]));
            }
            // Weekend days are read once here and handed to SetSummaries for each row.
            HashSet<DayOfWeek> weekend = GetWeekends(defaultCompany);

            // The progress maximum is one step per employee, matching the single increment() after
            // each employee's days.
            setMaxValue((employeeList.Count));
            foreach (Employee employee in employeeList)
            {
                // Inclusive range: a day equal to 'to' still produces a row.
                for (DateTime day = form.Date; day <= to; day = day.AddDays(1))
                {
                    DataRow drRow = reportDataTable.NewRow();
                    drRow["emp_pin"] = employee.emp_pin;
                    drRow["emp_Fullname"] = employee.emp_Name.Fullname;

                    if (employee.department != null)
                    {
                        drRow["dept_no"] = employee.department.dept_code;
                        drRow["dept_Name"] = employee.department.dept_name;
                    }

                    // Dates are stored as display strings, and because the column is a string
                    // column they are not sorted as dates.
                    drRow["date"] = ReportDateTimeFormat.GetReportDateString(day);

                    drRow["dayOfWeek"] = culDayOfWeek[(int)day.Date.DayOfWeek];

                    // Detail rows are matched on employee.id and the midnight date in invariant
                    // text form; all matches go to SetDetails, but only the first is used for the
                    // schedule.
                    DataRow[] drs = bllResultEmpDetails.Select("employee_id='" + employee.id + "' and att_date='" + day.ToString(CultureInfo.InvariantCulture) + "'");

                    //判断员工对应时间段是否有考勤明细
                    SetDetails(drRow, drs);

                    // Holiday lookup uses the company schedule and is done for every day, whether
                    // or not detail rows exist.
                    HolidayDetails holidayDetails = scheduleBLL.IsHoliday(day);
                    // Without detail rows the schedule cell stays empty, even on a holiday.
                    if (drs.Length != 0)
                    {
                        //判断员工对应时间段是否有班次
                        if (string.IsNullOrEmpty(drs[0]["timetable_name"].ToString()))
                        {
                            if (holidayDetails != null)
                            {
                                drRow["schedule"] = holidayDetails.hor_name;
                            }
                        }
                        else
                        {
                            // Timetable type "1" shows only the name; any other type adds the
                            // start and end times in parentheses, formatted with TimeFormatStr.
                            if (drs[0]["timetableType"] != null && drs[0]["timetableType"].ToString().Equals("1"))
                            {
                                drRow["schedule"] = drs[0]["timetable_name"];
                            }
                            else
                                drRow["schedule"] = string.Format("{0} ({1}-{2})", drs[0]["timetable_name"], ReportDateTimeFormat.convertToDateTime(drs[0]["timetable_start"]).ToString(BelviFen.Global.Core.GlobaVaribles.TimeFormatStr), ReportDateTimeFormat.convertToDateTime(drs[0]["timetable_end"]).ToString(BelviFen.Global.Core.GlobaVaribles.TimeFormatStr));
                        }
                    }

                    // The summary lookup uses the employee id, not the pin, as the employee_id
                    // key.
                    DataRow dr_summary = this.GetEmployeeDaySummary(daySummaryTable, employee.id.ToString(), day.Date);
                    if (dr_summary != null)
                    {
                        SetSummaries(drRow, dr_summary, day.Date, holidayDetails, weekend);
                    }

                    // Rows are added even when no details or summaries were found, so every day in
                    // the range appears.
                    reportDataTable.Rows.Add(drRow);
                }

                // Called after all days of one employee, so progress advances once per employee.
                increment();
            }

            return reportDataTable;
        }

        /// <summary>
        /// Builds the "in" and "out" texts from all detail rows of one day, one line per row. Each
        /// row adds a newline to both texts even when its time is missing, so check-in and
        /// check-out lines stay aligned. For example, rows 08:00–12:00 and 13:00 with no check-out
        /// give "08:00\n13:00\n" and "12:00\n\n".
        /// </summary>
        private void SetDetails(DataRow dr, DataRow[] rs)
        {
            string inStr = "";
            string outStr = "";

            // A null or empty array leaves both texts as empty strings.
            if (rs != null && rs.Any())
            {
                foreach (DataRow temp in rs)
                {
                    if (!string.IsNullOrEmpty(temp["checkin"].ToString()))
                    {
                        inStr += ReportDateTimeFormat.convertToDateTime(temp["checkin"]).ToString(BelviFen.Global.Core.GlobaVaribles.TimeFormatStr);
                    }
                    // The newline is added outside the check so that a missing check-in still
                    // takes up its line.
                    inStr += "\n";

                    if (!string.IsNullOrEmpty(temp["checkout"].ToString()))
                    {
                        outStr += ReportDateTimeFormat.convertToDateTime(temp["checkout"]).ToString(BelviFen.Global.Core.GlobaVaribles.TimeFormatStr);
                    }
                    outStr += "\n";
                }
            }

            // Both columns are always written, so rows without details get empty strings rather
            // than DBNull.
            dr["in"] = inStr;
            dr["out"] = outStr;
        }
    }
}
