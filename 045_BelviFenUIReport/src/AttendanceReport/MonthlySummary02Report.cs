/*
 * Builds and lays out a DevExpress report that shows, for each active selected employee, one
 * narrow column per day of the requested range, with punches, minute totals and a day status, plus
 * per-employee totals in a group footer. The caller first runs GetReportData with the template. It
 * reads the company's first attendance rule, the paycode-based day summaries, the daily details,
 * manual punches and leave exceptions, and flattens them into the table made by
 * BuildReportDataTable. The setMaxValue and increment callbacks must be assigned before that call.
 * The caller then passes the table to InitReport, which groups rows by pin, binds cells and footer
 * summaries, and fills the header texts and logo. While printing, the EvaluateBinding and
 * SummaryCalculated handlers turn minute values into time text and set the bold or red styling of
 * the status cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base.PopMessage;

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// Until InitReport is called, the layout from InitializeComponent shows only its placeholder
    /// texts; data and bindings arrive through GetReportData and InitReport.
    /// </summary>
    public class MonthlySummary02Report :DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Resource lookup for the localized captions that InitReport writes into the Tip cells,
        /// the page date prefix and the From and To words.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Progress callback that GetReportData invokes once, with the number of selected
        /// employees. It has no default, so it must be set before GetReportData runs.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        /// <summary>
        /// Progress callback that GetReportData invokes once per employee that passes the active
        /// check. The number of calls can therefore be lower than the maximum passed to
        /// setMaxValue.
        /// </summary>
        public ProgressBarIncrement increment;

        String allPaycodeString = string.Empty;
        String rangeName = string.Empty;
        string[] strAbbrDays = GlobaVaribles.strDaysAbbr;
        // variables
        DataTable daySummaryTable = new DataTable();

        /// <summary>
        /// Built from the first company in GetReportData and passed to the holiday and
        /// neighbouring-day absence checks. It stays null until that method runs.
        /// </summary>
        ScheduleBLL scheduleBll = null;

        /// <summary>
        /// Late-deduction settings. Each run of GetReportData replaces these defaults with values
        /// from the company's first attendance rule, and they are read once per employee after that
        /// employee's day loop.
        /// </summary>
        bool countLateTimes = false;
        int exceedLateTimes = 3;
        double deductPayDays = 1;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell Day;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableCell TipJoinDate;
        private DevExpress.XtraReports.UI.XRTableCell JoinDate;
        private DevExpress.XtraReports.UI.XRTableCell TipDesignation;
        private DevExpress.XtraReports.UI.XRTableCell Designation;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell In;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell Out;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell OT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell Late;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell Early;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell Break;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell Work;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell Status;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell manual;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel PayDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel LateCut;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel LateDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel AbsentDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel TotalWork;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel OTDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel TotalOT;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel ManualDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel LeaveDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel HolidayDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel WorkOffDays;
        private DevExpress.XtraReports.UI.XRLabel PresentDays;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the layout. The data and bindings come later, through GetReportData and
        /// InitReport.
        /// </summary>
        public MonthlySummary02Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Schema of the flat report table, with one row per employee per day. Employee fields
        /// repeat on every row so the pin group header can show them. The int counter columns hold
        /// 1 on a qualifying day and stay DBNull otherwise, and the group footer sums them. payDays
        /// and lateCutDays are filled only on the employee's last day row. Untyped time columns
        /// such as late, work and ot1 hold the summary's minute values.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { 
                new DataColumn("pin", typeof(Int64)),
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("dept_Name"),
                new DataColumn("emp_hiredate"),
                new DataColumn("emp_title"),
                new DataColumn("presentDays", typeof(int)),
                new DataColumn("absentDays", typeof(int)),
                new DataColumn("holidayDays", typeof(int)),
                new DataColumn("workOffDays", typeof(int)),
                new DataColumn("leaveDays", typeof(int)),
                new DataColumn("otDays", typeof(int)),
                new DataColumn("lateDays", typeof(int)),
                new DataColumn("payDays", typeof(double)),
                new DataColumn("lateCutDays", typeof(double)),
                new DataColumn("att_date", typeof(DateTime)),
                new DataColumn("day"),
                new DataColumn("ScheduleDesc"),
                new DataColumn("checkin"),
                new DataColumn("checkout"),
                new DataColumn("late"),
                new DataColumn("early"),
                new DataColumn("breaktime"),
                new DataColumn("ot1"),
                new DataColumn("ExceptionHours"),
                new DataColumn("work"),
                new DataColumn("status"),
                new DataColumn("manual", typeof(int)),
                new DataColumn("punches"),
            });

            return dt;
        }

        /// <summary>
        /// Per-day summary with one pc_N column per paycode. The rows are looked up by employee_id
        /// and att_date; pc_2, pc_4, pc_7, pc_8, pc_9 and pc_10 are read below.
        /// </summary>
        private DataTable GetEmployeeSummaryData(string subin, AttendanceReportTemplateEntity templateEntity)
        {
            // All paycodes are passed so that ConvertTableRowAndCol can produce its per-paycode
            // columns.
            StatisticItemBLL paycodeBll = new StatisticItemBLL();
            List<StatisticItem> paycodeList = paycodeBll.GetAllPaycode();

            DaySummaryBLL daySummaryBll = new DaySummaryBLL();
            return daySummaryBll.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
        }

        /// <summary>
        /// Returns the first summary row for the employee and day, or null when none matches. The
        /// employee id is compared as a quoted string, and the date is compared through the text of
        /// att_date.ToString().
        /// </summary>
        private DataRow GetEmployeeDaySummary(DataTable dt, string emp_pin, DateTime att_date)
        {
            DataRow[] dataRow = dt.Select("employee_id='" + emp_pin + "' and att_date='" + att_date.ToString() + "'");
            if (dataRow.Length == 0)
            {
                return null;
            }
            else
                return dataRow[0];
        }

        /// <summary>
        /// Produces the table that InitReport binds and returns it as Object. The company rule
        /// fields, scheduleBll and the prefetched lookups (timetables, day summaries, exceptions,
        /// and daily details with manual flags) are all set up before the per-employee, per-day
        /// loop reads them.
        /// </summary>
        public Object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // attendanceRuleList must hold at least one entry, because index 0 is read here and
            // throughout the day loop.
            Company company = new CompanyBLL().GetFirstCompany();
            scheduleBll = new ScheduleBLL(company);

            // for summary data.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // subin is a comma-separated list of employee ids. Each piece goes through int.Parse,
            // so a blank or non-numeric piece throws a FormatException. An empty subin leaves the
            // list empty.
            List<int> personnelList = new List<int>();
            if (!string.IsNullOrEmpty(subin))
            {
                string[] strSubItem = subin.Split(new[] { ',' });
                for (int j = 0; j < strSubItem.Length; j++)
                {
                    personnelList.Add(int.Parse(strSubItem[j]));
                }
            }
            EmployeeBLL employeeBll = new EmployeeBLL();
            List<Employee> employeeList = employeeBll.GetSelectedEmployees(personnelList);

            // Convert.ToDateTime keeps any time part of ToDate. The day loop compares against it
            // directly, so when ToDate has a time part the last day is still included, because
            // that day's midnight is earlier.
            DateTime fromDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate);

            countLateTimes = company.attendanceRuleList[0].countLateTimes;
            exceedLateTimes = company.attendanceRuleList[0].exceedLateTimes;
            deductPayDays = Convert.ToDouble(company.attendanceRuleList[0].deductPayDays);

            // Loaded once and then searched in memory by id for every day row.
            List<Timetable> timetableList = new TimetableBLL().GetAllTimetableBreak();

            DataTable dt = BuildReportDataTable();

            // Day summaries carry the minute totals per paycode. The same table is also handed to
            // the prefix and suffix absence checks for holidays and weekly offs.
            DataTable dtSummary = GetEmployeeSummaryData(subin, templateEntity);

            ExceptionAssignBLL exceptionAssignBll = new ExceptionAssignBLL();
            // Fetched once for the whole range, then matched by employee id and exact date inside
            // the loop.
            List<ExceptionAssign> commonExceptionsList = exceptionAssignBll.GetExceptions(employeeList, fromDate, toDate);

            DayDetailsBLL dayDetailsBll = new DayDetailsBLL();
            // Daily detail rows, possibly several per employee and day, each with checkin,
            // checkout and timetable_id.
            DataTable dtDetail = dayDetailsBll.GetEmployeesDailyDetail(subin, fromDate, toDate, false);
            // a detail is manual when one of its punches was entered by hand (names its operator)
            List<BelviFen.Entities.Terminals.Punches> manualPunches = new BelviFen.BLL.Terminal.PunchesBLL().GetEmployeesPunches(employeeList, fromDate, toDate.AddDays(1)).FindAll(p => !string.IsNullOrEmpty(p.operators));
            // The added column lets each detail row carry its manual flag, which the day loop then
            // copies into the report row.
            dtDetail.Columns.Add("manual", typeof(int));
            // Equals compares the boxed punch_time with the cell value. A detail therefore counts
            // as manual only when a manual punch has exactly the same type and value as its
            // checkin or checkout, and an empty cell never matches.
            foreach (DataRow row in dtDetail.Rows)
                row["manual"] = manualPunches.Any(p => p.employee.id == Convert.ToInt32(row["employee_id"]) && (Equals(p.punch_time, row["checkin"]) || Equals(p.punch_time, row["checkout"]))) ? 1 : 0;

            // Declared outside the loops, so each holds the last formatted time until it is
            // overwritten. It is read only right after being set.
            string CheckINtime = string.Empty;
            string CheckOUTtime = string.Empty;

            // setMaxValue must be assigned before this point, because invoking a null delegate
            // throws.
            setMaxValue(employeeList.Count);
            Double paidDays;
            Double lateTimesCount;
            // The employee's rows are appended one after another, and the lastRow lookup after the
            // day loop depends on that.
            foreach (Employee employee in employeeList)
            {
                // Inactive employees get no rows and no progress step.
                if (employee.emp_active != 1) continue;

                // Per-employee counters. paidDays rises by 1 only for a "P" day or a paid leave
                // day.
                paidDays = 0;
                lateTimesCount = 0;

                // Walks each calendar day from fromDate to toDate inclusive and adds a row for
                // every day, even with no attendance. For example, days 1 to 30 of a month give 30
                // rows per employee.
                for (DateTime beginDate = fromDate.Date; beginDate <= toDate; beginDate = beginDate.AddDays(1))
                {
                    // Any field not set below stays DBNull in this row.
                    DataRow dr = dt.NewRow();
                    dr["pin"] = employee.pin;
                    dr["emp_pin"] = employee.emp_pin;
                    dr["emp_Fullname"] = employee.emp_Name.Fullname;
                    // Department and hire date are optional, so their cells stay DBNull when
                    // absent.
                    if (employee.department != null)
                    {
                        dr["dept_Name"] = employee.department.dept_name;
                    }
                    if (employee.emp_hiredate.HasValue)
                    {
                        dr["emp_hiredate"] = ReportDateTimeFormat.GetReportDateString(employee.emp_hiredate.Value.ToString());
                    }
                    dr["emp_title"] = employee.emp_title;
                    dr["att_date"] = beginDate;
                    // Two-digit day of month, shown in the top row of each day column.
                    dr["day"] = beginDate.ToString("dd");

                    // Selects this day's detail rows by employee.id (not pin) and by the date
                    // text. The order of drs decides which check-in counts as first and which
                    // check-out as last.
                    DataRow[] drs = dtDetail.Select("employee_id='" + employee.id + "' and att_date='" + beginDate + "'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Keeps the first nonzero manual flag among the day's detail rows, so one
                        // manual detail marks the whole day.
                        if (dr["manual"].ToString() == "0" || string.IsNullOrEmpty(dr["manual"].ToString()))
                        {
                            dr["manual"] = drs[i]["manual"];
                        }
                        // Merging rule across several detail rows: checkin keeps the first
                        // non-empty value, checkout is overwritten so it ends with the last one,
                        // and punches lists every check-in and check-out in order. For example,
                        // details 08:00-12:00 and 13:00-17:00 give checkin 08:00, checkout 17:00
                        // and punches 08:00,12:00,13:00,17:00, written in
                        // GlobaVaribles.TimeFormatStr.
                        if (!string.IsNullOrEmpty(drs[i]["checkin"].ToString()))
                        {
                            // The cell is turned into text and parsed again, so its text must be a
                            // date the current culture can read.
                            CheckINtime = Convert.ToDateTime(drs[i]["checkin"].ToString())
                                .ToString(GlobaVaribles.TimeFormatStr);

                            if (string.IsNullOrEmpty(dr["checkin"].ToString()))
                            {
                                dr["checkin"] = CheckINtime;
                            }

                            if (string.IsNullOrEmpty(dr["punches"].ToString()))
                            {
                                dr["punches"] = CheckINtime;
                            }
                            else
                            {
                                dr["punches"] = string.Format("{0},{1}",
                                    dr["punches"].ToString(), CheckINtime);
                            }
                        }
                        if (!string.IsNullOrEmpty(drs[i]["checkout"].ToString()))
                        {
                            CheckOUTtime = Convert.ToDateTime(drs[i]["checkout"].ToString())
                                .ToString(GlobaVaribles.TimeFormatStr);

                            dr["checkout"] = CheckOUTtime;

                            if (string.IsNullOrEmpty(dr["punches"].ToString()))
                            {
                                dr["punches"] = CheckOUTtime;
                            }
                            else
                            {
                                dr["punches"] = string.Format("{0},{1}",
                                    dr["punches"].ToString(), CheckOUTtime);
                            }
                        }
                    }

                    // TimetableMins...
                    int planWorkTimeMins = 0;
                    // planWorkTimeMins is the first detail row's required work minutes and stays 0
                    // without a timetable. It is the upper bound of the SRT band further down.
                    if (drs.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(drs[0]["timetable_id"].ToString()))
                        {
                            Timetable t = timetableList.Find(p => p.id == Convert.ToInt32(drs[0]["timetable_id"]));
                            if (t != null)
                            {
                                planWorkTimeMins = t.RequireWork;
                            }
                        }
                    }

                    // Summary rows are looked up by employee.id as a string, the same key used for
                    // the detail rows.
                    DataRow daySummaryRow = GetEmployeeDaySummary(dtSummary, employee.id.ToString(), beginDate.Date);
                    if (daySummaryRow != null)
                    {
                        // Minute values are copied as stored; the EvaluateBinding handlers turn
                        // them into time text when printing.
                        dr["late"] = daySummaryRow["pc_7"];
                        // pc_7 must hold a number here, because the late minutes decide both the
                        // late-day flag and the late count used for the deduction.
                        if (Convert.ToDecimal(dr["late"]) > 0)
                        {
                            // lateDays flags the day once, while lateTimesCount feeds the
                            // deduction check after the day loop.
                            dr["lateDays"] = 1;
                            lateTimesCount++;
                        }
                        dr["early"] = daySummaryRow["pc_8"];
                        dr["work"] = daySummaryRow["pc_2"];
                        dr["ot1"] = daySummaryRow["pc_4"];
                        // ot1 is converted the same way as late, so a summary row must also carry
                        // a numeric pc_4. Any positive overtime counts the day once in otDays.
                        if (Convert.ToDecimal(dr["ot1"]) > 0)
                        {
                            dr["otDays"] = 1;
                        }
                        dr["breaktime"] = daySummaryRow["pc_10"];
                    }

                    // A day without any detail row gets no status, no schedule text and no day
                    // counter, though lateDays and otDays can still come from its summary row.
                    if (drs.Length > 0)
                    {
                        // check if the employee is assigned as holiday or leaves on this day
                        ExceptionAssign exceptionAssign = commonExceptionsList.Find(e => e.employee.id == employee.id
                            && e.exception_date == beginDate.Date);

                        // The status checks below run in this order: holiday, then weekly off,
                        // then a leave exception with a summary row, then the plain summary. Only
                        // the first matching branch runs.
                        HolidayDetails holidayDetails = GenerateSubCriteria.isHoliday(scheduleBll, beginDate);
                        bool weeklyOff = GenerateSubCriteria.isWeekend(company, beginDate);

                        // timetable is used for show schedule or workoff
                        if (!string.IsNullOrEmpty(drs[0]["timetable_id"].ToString()))
                        {
                            Timetable t = timetableList.Find(p => p.id == Convert.ToInt32(drs[0]["timetable_id"]));
                            if (t != null)
                            {
                                planWorkTimeMins = t.RequireWork;
                                if (t.flexibleTimetableList.Count == 0)
                                {
                                    dr["ScheduleDesc"] = t.timetable_info.timetable_name;
                                }
                                else
                                {
                                    // Flexible timetables write the timetable_info object itself
                                    // into the string column, instead of its timetable_name.
                                    dr["ScheduleDesc"] = t.timetable_info;
                                }
                            }
                            else
                            {
                                // When the timetable id matches no loaded timetable, the holiday
                                // name is shown instead, if the day is a holiday.
                                if (holidayDetails != null)
                                {
                                    dr["ScheduleDesc"] = holidayDetails.hor_name;
                                }
                            }
                        }

                        // Set when a neighbouring-day absence rule turns the holiday or weekly off
                        // into A, which then skips the H/HP or WO/WOP marking.
                        bool processed = false;

                        // check if the employee is absent on this day
                        if (holidayDetails != null)
                        {

                            // countAbsentBoth needs both the following and the preceding day to be
                            // absent. Otherwise the prefix and suffix checks run separately, and
                            // either one alone is enough.
                            if (company.attendanceRuleList[0].countAbsentBoth)
                            {
                                if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id)
                                    && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                {
                                    dr["status"] = "A";
                                    processed = true;
                                }
                            }
                            else
                            {
                                if (company.attendanceRuleList[0].countAbsentPrefix)
                                {
                                    if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                    {
                                        dr["status"] = "A";
                                        processed = true;
                                    }
                                }

                                if (company.attendanceRuleList[0].countAbsentSuffix)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                    {
                                        dr["status"] = "A";
                                        processed = true;
                                    }
                                }
                            }

                            if (!processed)
                            {
                                // Presence is judged only from the first detail row: H when it has
                                // neither checkin nor checkout, HP when it has one of them. The
                                // switch below counts only H in holidayDays.
                                if (string.IsNullOrEmpty(drs[0]["checkin"].ToString())
                                    && string.IsNullOrEmpty(drs[0]["checkout"].ToString()))
                                {
                                    dr["status"] = "H";
                                }
                                else
                                {
                                    dr["status"] = "HP";
                                }
                            }
                        }
                        else if (weeklyOff)
                        {
                            if (company.attendanceRuleList[0].countAbsentBoth)
                            {
                                if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id)
                                    && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                {
                                    dr["status"] = "A";
                                    processed = true;
                                }
                            }
                            else
                            {

                                if (company.attendanceRuleList[0].countAbsentPrefix)
                                {
                                    if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                    {
                                        dr["status"] = "A";
                                        processed = true;
                                    }
                                }

                                if (company.attendanceRuleList[0].countAbsentSuffix)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dtSummary, beginDate, employee.id))
                                    {
                                        dr["status"] = "A";
                                        processed = true;
                                    }
                                }
                            }

                            // Same rule as for holidays: WO when the first detail row has no
                            // punches and WOP when it has one. Only WO is counted in workOffDays.
                            if (!processed)
                            {
                                if (string.IsNullOrEmpty(drs[0]["checkin"].ToString())
                                    && string.IsNullOrEmpty(drs[0]["checkout"].ToString()))
                                {
                                    dr["status"] = "WO";
                                }
                                else
                                {
                                    dr["status"] = "WOP";
                                }
                            }
                        }
                        else if (exceptionAssign != null && daySummaryRow != null)
                        {
                            // Leave adds a paid day only when its paycode does not deduct and the
                            // day has no work and no pc_9 minutes. leaveDays is set either way.
                            if (exceptionAssign.paycode != null && !exceptionAssign.paycode.deduct
                                   && Convert.ToDecimal(daySummaryRow["pc_2"]) == 0
                                   && Convert.ToDecimal(daySummaryRow["pc_9"]) == 0)
                            {
                                TimeSpan tt = new TimeSpan();
                                tt = (exceptionAssign.endtime - exceptionAssign.starttime);

                                // Leave length in minutes, taken from the exception's own start
                                // and end; for example, 09:00 to 13:00 gives 240.
                                dr["ExceptionHours"] = tt.TotalMinutes;

                                paidDays += 1;
                            }

                            // The status shows the paycode's sign. That sign reaches the counter
                            // switch below only if it equals A, P, H or WO.
                            dr["leaveDays"] = 1;
                            dr["status"] = exceptionAssign.statisticItem.sign;
                        }
                        else if (daySummaryRow != null)
                        {
                            // Any pc_9 minutes make the day absent, however long the work time.
                            if (Convert.ToDecimal(daySummaryRow["pc_9"]) > 0)
                            {
                                dr["status"] = "A";
                            }
                            else
                            {
                                // Math.Round on a decimal rounds halves to even before the cast,
                                // so 239.5 minutes becomes 240 and 240.5 also becomes 240.
                                int workMins = (int)Math.Floor(Math.Round(decimal.Parse(daySummaryRow["pc_2"].ToString())));
                                // hlf and srt are minute thresholds from the first attendance
                                // rule: work below hlf is absent, and work from hlf up to srt is a
                                // half day.
                                int halfDayStart = company.attendanceRuleList[0].hlf;
                                int halfDayEnd = company.attendanceRuleList[0].srt;

                                if (company.attendanceRuleList[0].hlfAndsrtCheck)
                                {
                                    // The branches are tried in order. With hlf 240, srt 360 and a
                                    // planned 480, 400 minutes gives SRT, 300 gives HLF, 200 gives
                                    // A, and 480 or more gives P. When planWorkTimeMins is 0 the
                                    // SRT branch cannot match, so any work from srt upward is P.
                                    // Only P adds a paid day.
                                    if (workMins < planWorkTimeMins && workMins >= halfDayEnd)
                                    {
                                        dr["status"] = "SRT";
                                    }
                                    else if (workMins >= halfDayStart && workMins < halfDayEnd)
                                    {
                                        dr["status"] = "HLF";
                                    }
                                    else if (workMins < halfDayStart)
                                    {
                                        dr["status"] = "A";
                                    }
                                    else
                                    {
                                        dr["status"] = "P";
                                        paidDays += 1;
                                        dr["ExceptionHours"] = 0;
                                    }
                                }
                                else
                                {
                                    // With the half-day check turned off, any day without pc_9
                                    // minutes counts as present and paid, even with zero work.
                                    dr["status"] = "P";
                                    paidDays += 1;
                                    dr["ExceptionHours"] = 0;
                                }
                            }
                        }
                    }

                    //表格总计
                    switch (dr["status"].ToString())
                    {
                        // Only these four codes raise a counter. HP, WOP, SRT, HLF, other leave
                        // signs and days with no status add nothing here.
                        case "A":
                            dr["absentDays"] = 1;
                            break;
                        case "P":
                            dr["presentDays"] = 1;
                            break;
                        case "H":
                            dr["holidayDays"] = 1;
                            break;
                        case "WO":
                            dr["workOffDays"] = 1;
                            break;
                    }

                    // Rows must be added in day order for each employee, since lastRow below is
                    // simply the table's final row.
                    dt.Rows.Add(dr);
                }

                // This is the current employee's last day row only when the day loop added at
                // least one row, which requires fromDate to be no later than toDate.
                DataRow lastRow = dt.Rows[dt.Rows.Count - 1];
                // The pay total sits on a single row so that the footer's group sum shows it once
                // per employee.
                lastRow["payDays"] = paidDays;

                if (countLateTimes)
                {
                    // The deduction needs strictly more late days than exceedLateTimes. With
                    // exceedLateTimes 3 and deductPayDays 1, five late days and 20 paid days give
                    // lateCutDays 1 and payDays 19, while three late days give no cut. payDays
                    // never drops below 0.
                    if (lateTimesCount > exceedLateTimes)
                    {
                        lastRow["lateCutDays"] = deductPayDays;
                        if (paidDays >= deductPayDays)
                        {
                            lastRow["payDays"] = paidDays - deductPayDays;
                        }
                        else
                        {
                            lastRow["payDays"] = 0;
                        }
                    }
                }
                // increment must be assigned as well; it is called once per active employee.
                increment();
            }

            // Inactive employees add no rows, so the returned table can be empty.
            return dt;

        }

        /// <summary>
        /// Expects the table built by GetReportData. parameter is read dynamically and must expose
        /// fromDate and toDate values that GetReportDateString accepts.
        /// </summary>
        public void InitReport(DataTable data, Object parameter)
        {
            //sort by pin
            EmployeeGroupHeader.GroupFields.Add(new GroupField("pin", XRColumnSortOrder.Ascending));

            // These header cells bind to columns that every day row repeats, so each pin group
            // shows its employee's details.
            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "emp_Fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            JoinDate.DataBindings.Add("Text", data, "emp_hiredate");
            Designation.DataBindings.Add("Text", data, "emp_title");
            Day.DataBindings.Add("Text", data, "day");
            In.DataBindings.Add("Text", data, "checkin");
            Out.DataBindings.Add("Text", data, "checkout");
            OT.DataBindings.Add("Text", data, "ot1");

            Late.DataBindings.Add("Text", data, "late");
            Early.DataBindings.Add("Text", data, "early");
            Break.DataBindings.Add("Text", data, "breaktime");

            Work.DataBindings.Add("Text", data, "work");
            Status.DataBindings.Add("Text", data, "status");
            manual.DataBindings.Add("Text", data, "manual");

            // Each footer label sums its column over the current pin group only, so every
            // employee's footer starts again from zero. The {0:#0} format shows day counts as
            // whole numbers.
            PresentDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            PresentDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            PresentDays.Summary.FormatString = "{0:#0}";
            PresentDays.DataBindings.Add("Text", data, "presentDays", "{0:#0}");

            WorkOffDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            WorkOffDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            WorkOffDays.Summary.FormatString = "{0:#0}";
            WorkOffDays.DataBindings.Add("Text", data, "workOffDays", "{0:#0}");

            LeaveDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LeaveDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LeaveDays.Summary.FormatString = "{0:#0}";
            LeaveDays.DataBindings.Add("Text", data, "leaveDays", "{0:#0}");

            HolidayDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            HolidayDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            HolidayDays.Summary.FormatString = "{0:#0}";
            HolidayDays.DataBindings.Add("Text", data, "holidayDays", "{0:#0}");

            ManualDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            ManualDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            ManualDays.Summary.FormatString = "{0:#0}";
            // ManualDays sums the 0 or 1 manual flag per day, which counts the days that have at
            // least one matching manual punch.
            ManualDays.DataBindings.Add("Text", data, "manual", "{0:#0}");

            OTDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            OTDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            OTDays.Summary.FormatString = "{0:#0}";
            OTDays.DataBindings.Add("Text", data, "otDays", "{0:#0}");

            LateDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LateDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LateDays.Summary.FormatString = "{0:#0}";
            LateDays.DataBindings.Add("Text", data, "lateDays", "{0:#0}");

            // LateCut and PayDays use one decimal place because deductPayDays can be fractional.
            LateCut.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LateCut.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LateCut.Summary.FormatString = "{0:#0.0}";
            LateCut.DataBindings.Add("Text", data, "lateCutDays", "{0:#0.0}");

            PayDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            PayDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            PayDays.Summary.FormatString = "{0:#0.0}";
            PayDays.DataBindings.Add("Text", data, "payDays", "{0:#0.0}");

            AbsentDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            AbsentDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            AbsentDays.Summary.FormatString = "{0:#0}";
            AbsentDays.DataBindings.Add("Text", data, "absentDays", "{0:#0}");

            // TotalOT and TotalWork sum raw minutes; TotalOT_SummaryCalculated then replaces the
            // formatted text with a time string.
            TotalOT.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalOT.Summary.FormatString = "{0:#0.00}";
            TotalOT.DataBindings.Add("Text", data, "ot1", "{0:#0.00}");

            TotalWork.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalWork.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalWork.Summary.FormatString = "{0:#0.00}";
            TotalWork.DataBindings.Add("Text", data, "work", "{0:#0.00}");

            // Captions come from the language resources at run time and replace the designer
            // placeholders.
            TipDepartment.Text = crm.GetString("TipDepartment");
            TipFullName.Text = crm.GetString("TipFullName");
            TipJobNumber.Text = crm.GetString("TipJobNumber");
            TipJoinDate.Text = crm.GetString("TipJoinDate");
            TipDesignation.Text = crm.GetString("TipDesignation");

            #region Logo

            String companyName = string.Empty;
            bool showLogo;
            Image img = null;
            // CompanyLogo.Get supplies the company name, the image and whether the logo is shown.
            BLL.HR.CompanyLogo.Get(out companyName, out img, out showLogo);

            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = img;
            // Without a logo, the three header labels are moved and widened to the employee
            // table's left edge and width, so they span the page instead of sitting beside the
            // logo area.
            if (!showLogo)
            {
                CompanyName.LeftF = xrTable1.LeftF;
                CompanyName.WidthF = xrTable1.WidthF;

                PageTitle.LeftF = xrTable1.LeftF;
                PageTitle.WidthF = xrTable1.WidthF;

                TimePeriod.LeftF = xrTable1.LeftF;
                TimePeriod.WidthF = xrTable1.WidthF;
            }


            // The print stamp uses DateTime.Now at the moment InitReport runs.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            TimePeriod.Text = string.Format("{0} {1} {2} {3}",
               crm.GetString("TipFrom"),
               ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate),
               crm.GetString("TipTo"),
               ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate));
            #endregion
        }

        /// <summary>
        /// Shared by the OT, Early, Break and Work cells. It rounds the minute value as the status
        /// logic does and replaces it with ReportDateTimeFormat.TimetoString text. Null and empty
        /// values are left unchanged, and non-numeric text makes decimal.Parse throw.
        /// </summary>
        private void OT_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }

                int workMins = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));

                e.Value = ReportDateTimeFormat.TimetoString(workMins);
            }
        }

        /// <summary>
        /// Formats late minutes like OT_EvaluateBinding and also sets the Status cell font: bold
        /// Tahoma when the day has late minutes, regular otherwise.
        /// </summary>
        private void Late_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }

                int workMins = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));

                if (workMins > 0)
                {
                    Status.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
                }
                else
                {
                    Status.Font = new Font("Tahoma", 9.75F);
                }

                e.Value = ReportDateTimeFormat.TimetoString(workMins);
            }
        }

        /// <summary>
        /// Handler for the hidden manual cell. Its only effect is the Status text colour: red when
        /// the day's manual flag is above 0, black otherwise. An empty flag, as on days without
        /// detail rows, leaves the colour unchanged.
        /// </summary>
        private void manual_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }
                int manual = Convert.ToInt32(e.Value);

                if (manual > 0)
                {
                    Status.ForeColor = Color.Red;
                }
                else
                {
                    Status.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Used by TotalOT and TotalWork. It rounds the summed minutes and shows them as a time
        /// string followed by a comma.
        /// </summary>
        private void TotalOT_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }

                int workMins = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));

                e.Text = ReportDateTimeFormat.TimetoString(workMins) + ",";
            }
        }

        /// <summary>
        /// Used by the day-count labels and by LateCut. It replaces the label's formatted text with
        /// the raw summed value followed by a comma.
        /// </summary>
        private void PresentDays_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                e.Text = e.Value.ToString() + ",";
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Detail is multi-column with 48-unit columns laid across then down, so
        /// each day's ten-row xrTable2 (Day, In, Out, OT, Late, Early, Break, Work, Status and the
        /// hidden manual) forms one narrow column. EmployeeGroupHeader holds xrTable1, GroupFooter1
        /// holds the summary labels and legend, and the page is A3 landscape. The event handlers
        /// used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Day = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.In = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Out = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Late = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Early = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Break = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Work = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Status = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.manual = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJoinDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.JoinDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDesignation = new DevExpress.XtraReports.UI.XRTableCell();
            this.Designation = new DevExpress.XtraReports.UI.XRTableCell();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.PayDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.LateCut = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.LateDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.AbsentDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalWork = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.OTDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalOT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.ManualDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.LeaveDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.HolidayDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.WorkOffDays = new DevExpress.XtraReports.UI.XRLabel();
            this.PresentDays = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 227.5F;
            this.Detail.MultiColumn.ColumnWidth = 48F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow10,
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow7,
            this.xrTableRow6,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow1,
            this.xrTableRow11});
            this.xrTable2.SizeF = new System.Drawing.SizeF(48F, 227.5F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Day});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // Day
            // 
            this.Day.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Day.Name = "Day";
            this.Day.StylePriority.UseFont = false;
            this.Day.Text = "Day";
            this.Day.Weight = 3.297298912169714D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.In});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // In
            // 
            this.In.Name = "In";
            this.In.Text = "In";
            this.In.Weight = 3.297298912169714D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Out});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // Out
            // 
            this.Out.Name = "Out";
            this.Out.Text = "Out";
            this.Out.Weight = 3.297298912169714D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.OT});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // OT
            // 
            this.OT.Name = "OT";
            this.OT.Text = "OT";
            this.OT.Weight = 3.297298912169714D;
            this.OT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.OT_EvaluateBinding);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Late});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // Late
            // 
            this.Late.Name = "Late";
            this.Late.Text = "Late";
            this.Late.Weight = 3.297298912169714D;
            this.Late.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Early});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // Early
            // 
            this.Early.Name = "Early";
            this.Early.Text = "Early";
            this.Early.Weight = 3.297298912169714D;
            this.Early.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.OT_EvaluateBinding);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Break});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // Break
            // 
            this.Break.Name = "Break";
            this.Break.Text = "Break";
            this.Break.Weight = 3.297298912169714D;
            this.Break.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.OT_EvaluateBinding);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Work});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // Work
            // 
            this.Work.Name = "Work";
            this.Work.Text = "Work";
            this.Work.Weight = 3.297298912169714D;
            this.Work.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.OT_EvaluateBinding);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Status});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Text = "Status";
            this.Status.Weight = 3.297298912169714D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.manual});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // manual
            // 
            this.manual.Name = "manual";
            this.manual.Text = "manual";
            this.manual.Visible = false;
            this.manual.Weight = 3.297298912169714D;
            this.manual.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.manual_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 45F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.PictureBoxCompanyLogo,
            this.PageTitle,
            this.TimePeriod});
            this.PageHeader.HeightF = 137.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 10.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(583.8331F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 119F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 52.00002F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(583.6666F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(269.9999F, 94.00002F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(583.6666F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1543F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.JobNumber,
            this.TipFullName,
            this.FullName,
            this.TipDepartment,
            this.Department,
            this.TipJoinDate,
            this.JoinDate,
            this.TipDesignation,
            this.Designation});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.21312960769200892D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.20773392094793966D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 0.31564763547819985D;
            // 
            // FullName
            // 
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.Text = "FullName";
            this.FullName.Weight = 0.4181656729171591D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.3129497904588015D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.Text = "Department";
            this.Department.Weight = 0.312949792387701D;
            // 
            // TipJoinDate
            // 
            this.TipJoinDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJoinDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJoinDate.Name = "TipJoinDate";
            this.TipJoinDate.StylePriority.UseBorders = false;
            this.TipJoinDate.StylePriority.UseFont = false;
            this.TipJoinDate.Text = "TipJoinDate";
            this.TipJoinDate.Weight = 0.31294979238770076D;
            // 
            // JoinDate
            // 
            this.JoinDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JoinDate.Name = "JoinDate";
            this.JoinDate.StylePriority.UseBorders = false;
            this.JoinDate.Text = "JoinDate";
            this.JoinDate.Weight = 0.312949792387701D;
            // 
            // TipDesignation
            // 
            this.TipDesignation.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDesignation.Name = "TipDesignation";
            this.TipDesignation.StylePriority.UseBorders = false;
            this.TipDesignation.StylePriority.UseFont = false;
            this.TipDesignation.Text = "TipDesignation";
            this.TipDesignation.Weight = 0.31294979238770065D;
            // 
            // Designation
            // 
            this.Designation.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Designation.Name = "Designation";
            this.Designation.StylePriority.UseBorders = false;
            this.Designation.Text = "Designation";
            this.Designation.Weight = 1.4433464636667366D;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(1245.083F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1246.25F, 23.00002F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(296.7496F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00002F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0833F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.HeightF = 25F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel23,
            this.PayDays,
            this.xrLabel21,
            this.LateCut,
            this.xrLabel19,
            this.LateDays,
            this.xrLabel17,
            this.AbsentDays,
            this.xrLabel15,
            this.TotalWork,
            this.xrLabel13,
            this.OTDays,
            this.xrLabel11,
            this.TotalOT,
            this.xrLabel10,
            this.ManualDays,
            this.xrLabel9,
            this.LeaveDays,
            this.xrLabel8,
            this.HolidayDays,
            this.xrLabel7,
            this.WorkOffDays,
            this.PresentDays,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1});
            this.GroupFooter1.HeightF = 102.0833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(735.3333F, 46.00003F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(107.0001F, 23F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Pay Days:";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PayDays
            // 
            this.PayDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PayDays.LocationFloat = new DevExpress.Utils.PointFloat(842.3333F, 46.00003F);
            this.PayDays.Name = "PayDays";
            this.PayDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PayDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.PayDays.StylePriority.UseFont = false;
            this.PayDays.StylePriority.UseTextAlignment = false;
            this.PayDays.Text = "PayDays";
            this.PayDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(589.3332F, 46.00003F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(106.0001F, 23F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "Late Cut:";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LateCut
            // 
            this.LateCut.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LateCut.LocationFloat = new DevExpress.Utils.PointFloat(695.3334F, 46.00003F);
            this.LateCut.Name = "LateCut";
            this.LateCut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LateCut.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.LateCut.StylePriority.UseFont = false;
            this.LateCut.StylePriority.UseTextAlignment = false;
            this.LateCut.Text = "LateCut";
            this.LateCut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LateCut.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(442.3333F, 46.00003F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Late Days:";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LateDays
            // 
            this.LateDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LateDays.LocationFloat = new DevExpress.Utils.PointFloat(549.3332F, 46.00003F);
            this.LateDays.Name = "LateDays";
            this.LateDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LateDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.LateDays.StylePriority.UseFont = false;
            this.LateDays.StylePriority.UseTextAlignment = false;
            this.LateDays.Text = "LateDays";
            this.LateDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LateDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(295.3333F, 46.00003F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Absent Days:";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AbsentDays
            // 
            this.AbsentDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.AbsentDays.LocationFloat = new DevExpress.Utils.PointFloat(402.3333F, 46.00003F);
            this.AbsentDays.Name = "AbsentDays";
            this.AbsentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AbsentDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.AbsentDays.StylePriority.UseFont = false;
            this.AbsentDays.StylePriority.UseTextAlignment = false;
            this.AbsentDays.Text = "AbsentDays";
            this.AbsentDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AbsentDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(148.3333F, 46.00003F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Total Hrs:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalWork
            // 
            this.TotalWork.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWork.LocationFloat = new DevExpress.Utils.PointFloat(255.3333F, 46.00003F);
            this.TotalWork.Name = "TotalWork";
            this.TotalWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWork.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.TotalWork.StylePriority.UseFont = false;
            this.TotalWork.StylePriority.UseTextAlignment = false;
            this.TotalWork.Text = "TotalWork";
            this.TotalWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalWork.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalOT_SummaryCalculated);
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 46.00003F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(108.3333F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "OT Days:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // OTDays
            // 
            this.OTDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OTDays.LocationFloat = new DevExpress.Utils.PointFloat(108.3334F, 46.00003F);
            this.OTDays.Name = "OTDays";
            this.OTDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OTDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.OTDays.StylePriority.UseFont = false;
            this.OTDays.StylePriority.UseTextAlignment = false;
            this.OTDays.Text = "OTDays";
            this.OTDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OTDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(735.3333F, 23.00002F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "OT Hrs:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalOT
            // 
            this.TotalOT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT.LocationFloat = new DevExpress.Utils.PointFloat(842.3333F, 23.00002F);
            this.TotalOT.Name = "TotalOT";
            this.TotalOT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.TotalOT.StylePriority.UseFont = false;
            this.TotalOT.StylePriority.UseTextAlignment = false;
            this.TotalOT.Text = "TotalOT";
            this.TotalOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalOT.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalOT_SummaryCalculated);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(589.3333F, 23.00002F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(106.0001F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Manual:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ManualDays
            // 
            this.ManualDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ManualDays.LocationFloat = new DevExpress.Utils.PointFloat(695.3333F, 23.00002F);
            this.ManualDays.Name = "ManualDays";
            this.ManualDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ManualDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.ManualDays.StylePriority.UseFont = false;
            this.ManualDays.StylePriority.UseTextAlignment = false;
            this.ManualDays.Text = "ManualDays";
            this.ManualDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ManualDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(442.3333F, 23.00002F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Leave:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // LeaveDays
            // 
            this.LeaveDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LeaveDays.LocationFloat = new DevExpress.Utils.PointFloat(549.3333F, 23.00002F);
            this.LeaveDays.Name = "LeaveDays";
            this.LeaveDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LeaveDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.LeaveDays.StylePriority.UseFont = false;
            this.LeaveDays.StylePriority.UseTextAlignment = false;
            this.LeaveDays.Text = "LeaveDays";
            this.LeaveDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LeaveDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(295.3333F, 23.00002F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Holiday:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HolidayDays
            // 
            this.HolidayDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.HolidayDays.LocationFloat = new DevExpress.Utils.PointFloat(402.3333F, 23.00002F);
            this.HolidayDays.Name = "HolidayDays";
            this.HolidayDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HolidayDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.HolidayDays.StylePriority.UseFont = false;
            this.HolidayDays.StylePriority.UseTextAlignment = false;
            this.HolidayDays.Text = "HolidayDays";
            this.HolidayDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HolidayDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(148.3333F, 23.00002F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "WOFF:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // WorkOffDays
            // 
            this.WorkOffDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.WorkOffDays.LocationFloat = new DevExpress.Utils.PointFloat(255.3333F, 23.00002F);
            this.WorkOffDays.Name = "WorkOffDays";
            this.WorkOffDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WorkOffDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.WorkOffDays.StylePriority.UseFont = false;
            this.WorkOffDays.StylePriority.UseTextAlignment = false;
            this.WorkOffDays.Text = "WorkOffDays";
            this.WorkOffDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.WorkOffDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // PresentDays
            // 
            this.PresentDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PresentDays.LocationFloat = new DevExpress.Utils.PointFloat(108.3333F, 23.00002F);
            this.PresentDays.Name = "PresentDays";
            this.PresentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PresentDays.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.PresentDays.StylePriority.UseFont = false;
            this.PresentDays.StylePriority.UseTextAlignment = false;
            this.PresentDays.Text = "PresentDays";
            this.PresentDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PresentDays.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentDays_SummaryCalculated);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1225F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "1st Row : Day ; 2nd Row : In ; 3rd Row : Out ; 4th Row : OT ; 5th Row : Late ; 6th Row : Early ; 7th Row : Break ; 8th Row : Work ; 9th Row : Status;";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 23.00002F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(107F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Present  Days:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(402.3333F, 69.00005F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(147.0001F, 25F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "= Manual Attendance";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.Red;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(295.3333F, 69.00005F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(106.9999F, 25F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Red Status";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(148.3333F, 69.00005F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(146.9999F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "=Late Mask,";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69.00005F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(148.3333F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Note: Bold Status";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.PageDateTime,
            this.PageInfo,
            this.ApprovedBy});
            this.PageFooter.HeightF = 48.00002F;
            this.PageFooter.Name = "PageFooter";
            // 
            // MonthlySummary02Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.EmployeeGroupHeader,
            this.GroupFooter1,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(56, 55, 45, 50);
            this.PageHeight = 1169;
            this.PageWidth = 1654;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
