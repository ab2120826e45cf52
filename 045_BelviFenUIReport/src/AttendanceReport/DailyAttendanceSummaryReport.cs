/*
 * Builds a day-by-day attendance report on a DevExpress report. GetReportData makes one row for
 * each active employee on each date, holding check times, paycode minutes and a status code, and
 * InitReport binds the report's cells to that table. GetReportData loads the company, the selected
 * employees, the pivoted day summaries, the exception assignments and the daily detail rows once,
 * then walks each date and each employee. Status is decided in the order holiday, weekend,
 * exception, then the worked-minute rules. After each date it writes that date's counts and
 * percentages onto the last row added, and the group footer sums them per date. Callers assign
 * setMaxValue and increment before GetReportData, then pass its result and an object carrying
 * fromDate and toDate to InitReport.
 */
#pragma warning disable CS1591

using System;
using System.Linq;

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// The report's bands and cells are the designer fields at the end of the class. GetReportData
    /// only produces data; nothing is bound until InitReport runs on the returned table.
    /// </summary>
    public class DailyAttendanceSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source of every localized label. It is looked up by key here and in InitReport, with a
        /// second argument passed alongside each key.
        /// </summary>
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Stays null until GetReportData binds it to the first company. The isHoliday helper
        /// returns null while it is unset.
        /// </summary>
        private BLL.Attendance.ScheduleBLL scheduleBll = null;
        
        /// <summary>
        /// Called unguarded with the day span in GetReportData, so it must be assigned before that
        /// call or a NullReferenceException follows.
        /// </summary>
        public UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        /// <summary>
        /// Invoked once after each processed date, also without a null check.
        /// </summary>
        public UI.Base.PopMessage.ProgressBarIncrement increment;

        /// <summary>
        /// Only lays out the bands. Data bindings and label texts come later from InitReport.
        /// </summary>
        public DailyAttendanceSummaryReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the shared schema for both the result table and the status table. Columns made
        /// without a type default to string, so check times and paycode values are held as text.
        /// att_date is DateTime, the day counts are int and the percentages are double. InitReport
        /// binds its cells by these column names, so renaming one here breaks its binding there.
        /// </summary>
        private System.Data.DataTable BuildReportDataTable()
        {
            System.Data.DataTable t = new System.Data.DataTable();
            t.Columns.AddRange(new System.Data.DataColumn[]{new System.Data.DataColumn("emp_pin"),
            new System.Data.DataColumn("pin"),                                                       
            new System.Data.DataColumn("emp_Fullname"),                                                        
            new System.Data.DataColumn("dept_Name"),                                                                                                
            new System.Data.DataColumn("att_date", typeof(System.DateTime)),
            new System.Data.DataColumn("ScheduleDesc"),
            new System.Data.DataColumn("checkin"),
            new System.Data.DataColumn("checkout"),
            new System.Data.DataColumn("work"),
            new System.Data.DataColumn("ot1"),
            new System.Data.DataColumn("ot2"),
            new System.Data.DataColumn("ot3"),
            new System.Data.DataColumn("total"),
            new System.Data.DataColumn("breaktime"),
            new System.Data.DataColumn("late"),
            new System.Data.DataColumn("early"),
            new System.Data.DataColumn("absent"),   
            new System.Data.DataColumn("exception"),                                                                                                                                                                                                          
            new System.Data.DataColumn("status"),
            new System.Data.DataColumn("totalPresents", typeof(int)),
            new System.Data.DataColumn("totalAbsents", typeof(int)),
            new System.Data.DataColumn("totalLates", typeof(int)),
            new System.Data.DataColumn("totalEarlys", typeof(int)),
            new System.Data.DataColumn("totalLeaves", typeof(int)),
            new System.Data.DataColumn("PresentsPer", typeof(double)),
            new System.Data.DataColumn("AbsentsPer", typeof(double)),
            new System.Data.DataColumn("LatesPer", typeof(double)),
            new System.Data.DataColumn("EarlysPer", typeof(double)),
            new System.Data.DataColumn("LeavesPer", typeof(double)),
            new System.Data.DataColumn("remark")
            
            });

            return t;
        }

        /// <summary>
        /// Loads every paycode and asks DaySummaryBLL to pivot the day summaries into pc_N columns
        /// for the employees selected by subin. GetReportData uses the returned table three ways:
        /// for each employee's day row, for the prefix and suffix absence checks, and for the late
        /// and early counts of each date. Those uses rely on the employee_id, att_date and pc_N
        /// columns.
        /// </summary>
        private System.Data.DataTable GetEmployeeSummaryData(string subin, Entities.Report.AttendanceReportTemplateEntity templateEntity,
            System.Collections.Generic.List<Entities.HR.Employee> employeeList)
        {
            BLL.Attendance.StatisticItemBLL paycodeBLL = new BLL.Attendance.StatisticItemBLL();

            System.Collections.Generic.List<Entities.Attendance.StatisticItem> paycodeList = paycodeBLL.GetAllPaycode();

            BLL.Attendance.DaySummaryBLL daySummaryBll = new BLL.Attendance.DaySummaryBLL();
            
            return daySummaryBll.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
        }

        /// <summary>
        /// Finds a summary row by text match on employee_id and on att_date rendered with
        /// DateTime.ToString() in the current culture. The only caller passes the employee id, not
        /// a pin. When several rows match, the first one wins; when none match, the result is null.
        /// </summary>
        private System.Data.DataRow GetEmployeeDaySummary(System.Data.DataTable dt, string emp_pin, System.DateTime att_date)
        {
            System.Data.DataRow[] drs = dt.Select("employee_id='" + emp_pin + "' and att_date='"+  att_date.ToString() +"'");

            if (drs.Length == 0)
            {
                return null;
            }

            return drs[0];
        }

        /// <summary>
        /// Returns the filled result table typed as object. InitReport expects that same DataTable.
        /// The status table built alongside it is used only for counting and is discarded.
        /// </summary>
        public object GetReportData(Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            // Every status rule below reads company.attendanceRuleList[0], so the first company
            // needs at least one attendance rule once a status has to be decided.
            var company = new BLL.HR.CompanyBLL().GetFirstCompany();
            scheduleBll = new BLL.Attendance.ScheduleBLL(company);
            // A comma-separated list of employee ids. It feeds the id list below and both the
            // summary and detail queries.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);

            // fromDate is truncated to midnight when the loop starts. toDate is not truncated, so
            // every date whose midnight is at or before toDate is included, for any time of day on
            // the last date.
            System.DateTime fromDate = System.Convert.ToDateTime(templateEntity.FormDate);

            var toDate = System.Convert.ToDateTime(templateEntity.ToDate);

            //results holds the final result, repdt holds data of each employee
            System.Data.DataTable results = BuildReportDataTable();
            System.Data.DataTable repdt = BuildReportDataTable();

            // Loaded once and searched by id for each employee-day, so the timetable lookups below
            // do not query again.
            var timetableList = new BLL.Attendance.TimetableBLL().GetAllTimetableBreak();
            string HintPresent = crm.GetString("HintPresent", "Present");
            string HintAbsent = crm.GetString("HintAbsent", "Absent");


            var empids = new System.Collections.Generic.List<int>();
            // An empty subin leaves the id list empty.
            if (!string.IsNullOrEmpty(subin))
            {
                var tmp = subin.Split(new char[] { ',' });
                for (int i = 0; i < tmp.Length; i++)
                {
                    // int.Parse throws FormatException on an empty or non-numeric piece, as in
                    // "1,,3".
                    empids.Add(int.Parse(tmp[i]));
                }
            }


            var empList = new BLL.HR.EmployeeBLL().GetSelectedEmployees(empids);

            // Holds one pivoted row per employee and date. Its pc_N columns supply the minutes and
            // the absent test used below.
            System.Data.DataTable DaySummaryInfoDt = GetEmployeeSummaryData(subin, templateEntity, empList);

            var exceptionAssignBll = new BLL.Attendance.ExceptionAssignBLL();
            // Fetched once for the whole range. It is searched per employee-day for the exception
            // status and per date for the leave count.
            var exceptionAssignList = exceptionAssignBll.GetExceptions(empList, fromDate, toDate);

            var dayDetailBll = new BLL.Attendance.DayDetailsBLL();
            // Detail rows carry timetable_id, checkin and checkout. An employee may have more than
            // one row on a date.
            var dayDetailsDt = dayDetailBll.GetEmployeesDailyDetail(subin, fromDate, toDate, false);

            // The maximum is the whole-day difference between the two dates, for example 2 from
            // the 1st to the 3rd. increment then fires once for each date the loop visits.
            setMaxValue(System.Convert.ToInt32((toDate.Date - fromDate.Date).TotalDays));
            // Dates form the outer loop and employees the inner one. Rows in both tables are
            // therefore ordered by date first, then by the order of empList.
            for (DateTime beginDate = fromDate.Date; beginDate <= toDate; beginDate = beginDate.AddDays(1))
            {
                foreach (var employee in empList)
                {
                    // Inactive employees get no row in either table, so they are missing from the
                    // P and A counts. Summary rows and exceptions that exist for them still count
                    // toward the late, early and leave totals.
                    if (employee.emp_active != 1) continue; //go to next

                    // Two rows are made for each employee-day. dataRow carries every displayed
                    // value. dataRow_status carries only att_date and status, which is all the P
                    // and A counts below read.
                    System.Data.DataRow dataRow = results.NewRow();
                    
                    // For Report that has group by status
                    System.Data.DataRow dataRow_status = repdt.NewRow();
                    
                    // Matched by text on employee_id and the culture-formatted date, the same way
                    // GetEmployeeDaySummary matches.
                    System.Data.DataRow[] drs = dayDetailsDt.Select("employee_id='" + employee.id.ToString() + "' and att_date='" + beginDate.ToString() + "'");

                    int requireWork = 0;

                    dataRow["pin"] = employee.pin;
                    dataRow["emp_pin"] = employee.emp_pin;
                    dataRow["emp_Fullname"] = employee.emp_Name.Fullname;

                    if (employee.department != null)
                    {
                        // dept_Name stays DBNull when the employee has no department.
                        dataRow["dept_Name"] = employee.department.dept_name;
                    }

                    dataRow["att_date"] = beginDate;
                    dataRow_status["att_date"] = beginDate;

                    // Only the first detail row's timetable is used. requireWork holds that timetable's
                    // minutes, or 0 when there is none, and later bounds the SRT band.
                    if (drs.Length > 0 && !string.IsNullOrEmpty(drs[0]["timetable_id"].ToString()))
                    {
                        var t = timetableList.Find(t1 => t1.id == System.Convert.ToInt32(drs[0]["timetable_id"]));
                        if (t != null)
                        {
                            requireWork = t.RequireWork;
                        }
                    }

                    // Null when the summary table has no row for this employee and date. In that
                    // case the paycode columns stay empty, and only holiday or weekend can still
                    // set a status.
                    System.Data.DataRow dr = GetEmployeeDaySummary(DaySummaryInfoDt, employee.id.ToString(), beginDate);
                    if (dr != null)
                    {
                        // Paycode columns map as pc_1 total, pc_2 work, pc_4 to pc_6 overtime,
                        // pc_7 late, pc_8 early, pc_9 absent and pc_10 break. The status rules and
                        // day totals below read pc_2, pc_7, pc_8 and pc_9 with the same meanings,
                        // so a change here must be mirrored there.
                        dataRow["work"] = dr["pc_2"];
                        dataRow["ot1"] = dr["pc_4"];
                        dataRow["ot2"] = dr["pc_5"];
                        dataRow["ot3"] = dr["pc_6"];
                        dataRow["total"] = dr["pc_1"];
                        dataRow["breaktime"] = dr["pc_10"];
                        dataRow["late"] = dr["pc_7"];
                        dataRow["early"] = dr["pc_8"];
                        dataRow["absent"] = dr["pc_9"];
                    }

                    // With no detail rows, status, schedule and check times all stay empty. The
                    // row is still added below.
                    if (drs.Length > 0)
                    {
                        // Exact equality with beginDate.Date, so an exception_date that carries a
                        // time part never matches here. The leave count below compares .Date
                        // instead and would still count it.
                        var todaysException = exceptionAssignList.Find(e => e.employee.id == employee.id && e.exception_date == beginDate.Date);
                        var dayHolidayInfo = GenerateSubCriteria.isHoliday(scheduleBll, beginDate);
                        bool dayWeekend = GenerateSubCriteria.isWeekend(company, beginDate);

                        // Repeats the lookup from above so the schedule text can be set. Without a
                        // timetable_id no ScheduleDesc is written, even on a holiday.
                        if (!string.IsNullOrEmpty(drs[0]["timetable_id"].ToString()))
                        {
                            var t = timetableList.Find(t1 => t1.id == System.Convert.ToInt32(drs[0]["timetable_id"]));
                            if (t != null)
                            {
                                requireWork = t.RequireWork;

                                // A timetable with no flexible entries shows its name. Otherwise
                                // the timetable_info object itself is stored in the string column.
                                if (t.flexibleTimetableList.Count == 0)
                                {
                                    dataRow["ScheduleDesc"] = t.timetable_info.timetable_name;
                                }
                                else
                                {
                                    dataRow["ScheduleDesc"] = t.timetable_info;
                                }
                            }
                            else
                            {
                                // The holiday name is shown only when a timetable_id is present
                                // but matches no loaded timetable.
                                if (dayHolidayInfo != null)
                                {
                                    dataRow["ScheduleDesc"] = dayHolidayInfo.hor_name;
                                }
                            }
                        }

                        // Set when a prefix or suffix absence rule has already marked the day A.
                        // This keeps the H/HP or WO/WOP choice from overwriting that A.
                        bool statusFinalised = false;
                        // Holiday is checked before weekend, so a holiday that falls on a weekend
                        // gets the H codes. With countAbsentBoth, the day is A only if both
                        // neighbouring days are absent. Otherwise the prefix and suffix rules are
                        // checked independently, and either one alone gives A.
                        if (dayHolidayInfo != null)
                        {
                            if (company.attendanceRuleList[0].countAbsentBoth)
                            {
                                if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id)
                                    &&
                                    GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                {
                                    dataRow["status"] = "A";
                                    dataRow_status["status"] = "A";
                                    statusFinalised = true;
                                }
                            }
                            else
                            {
                                if (company.attendanceRuleList[0].countAbsentPrefix)
                                {
                                    if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                    {
                                        dataRow["status"] = "A";
                                        dataRow_status["status"] = "A";
                                        statusFinalised = true;
                                    }
                                }
                                if (company.attendanceRuleList[0].countAbsentSuffix)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                    {
                                        dataRow["status"] = "A";
                                        dataRow_status["status"] = "A";
                                        statusFinalised = true;
                                    }
                                }
                            }

                            if (!statusFinalised)
                            {
                                // Only the first detail row's punches decide the code. H means
                                // neither a checkin nor a checkout; HP means at least one of them
                                // exists.
                                if (string.IsNullOrEmpty(drs[0]["checkin"].ToString())
                                    && string.IsNullOrEmpty(drs[0]["checkout"].ToString()))
                                {
                                    dataRow["status"] = "H";
                                    dataRow_status["status"] = "H";
                                }
                                else
                                {
                                    dataRow["status"] = "HP";
                                    dataRow_status["status"] = "HP";
                                }
                            }
                        }
                        else if (dayWeekend)
                        {
                            if (company.attendanceRuleList[0].countAbsentBoth)
                            {
                                if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id)
                                    &&
                                    GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                {
                                    dataRow["status"] = "A";
                                    dataRow_status["status"] = "A";
                                    statusFinalised = true;
                                }
                            }
                            else
                            {
                                if (company.attendanceRuleList[0].countAbsentPrefix)
                                {
                                    if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                    {
                                        dataRow["status"] = "A";
                                        dataRow_status["status"] = "A";
                                        statusFinalised = true;
                                    }
                                }
                                if (company.attendanceRuleList[0].countAbsentSuffix)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, DaySummaryInfoDt, beginDate, employee.id))
                                    {
                                        dataRow["status"] = "A";
                                        dataRow_status["status"] = "A";
                                        statusFinalised = true;
                                    }
                                }
                            }

                            if (!statusFinalised)
                            {
                                if (string.IsNullOrEmpty(drs[0]["checkin"].ToString())
                                    && string.IsNullOrEmpty(drs[0]["checkout"].ToString()))
                                {
                                    dataRow["status"] = "WO";
                                    dataRow_status["status"] = "WO";
                                }
                                else
                                {
                                    dataRow["status"] = "WOP";
                                    dataRow_status["status"] = "WOP";
                                }
                            }
                        }
                        else if (todaysException != null && dr != null)
                        {
                            dataRow["status"] = todaysException.statisticItem.sign;
                            dataRow_status["status"] = todaysException.statisticItem.sign;
                        }
                        else if (dr != null)
                        {
                            // An absent value above zero wins over the worked minutes. pc_9 must
                            // hold a number, because DBNull makes Convert.ToDecimal throw.
                            if (System.Convert.ToDecimal(dr["pc_9"]) > 0)
                            {
                                dataRow["status"] = "A";
                                dataRow_status["status"] = "A";
                            }
                            else
                            {
                                // pc_2 is parsed from its text in the current culture.
                                // decimal.Parse throws on empty text, which is what a DBNull value
                                // gives. Math.Round on a decimal rounds halves to even, so 450.5
                                // gives 450 and 451.5 gives 452. The Floor after it changes
                                // nothing.
                                int mins = (int)System.Math.Floor(System.Math.Round(decimal.Parse(dr["pc_2"].ToString())));
                                // Minute thresholds from the first attendance rule. The bands
                                // below assume hlf is at most srt.
                                int hlf = company.attendanceRuleList[0].hlf;
                                int srt = company.attendanceRuleList[0].srt;

                                // The bands are tested in order. With hlf 240, srt 420 and a
                                // 480-minute timetable: 450 worked gives SRT, 300 gives HLF, 200
                                // gives A, and 480 or more gives P. When requireWork is 0 because no
                                // timetable was found, SRT never applies, and with the same
                                // thresholds 450 gives P.
                                if (company.attendanceRuleList[0].hlfAndsrtCheck)
                                {
                                    if (mins < requireWork && mins >= srt)
                                    {
                                        dataRow["status"] = "SRT";
                                        dataRow_status["status"] = "SRT";
                                    }
                                    else if (mins >= hlf && mins < srt)
                                    {
                                        dataRow["status"] = "HLF";
                                        dataRow_status["status"] = "HLF";
                                    }
                                    else if (mins < hlf)
                                    {
                                        dataRow["status"] = "A";
                                        dataRow_status["status"] = "A";
                                    }
                                    else
                                    {
                                        dataRow["status"] = "P";
                                        dataRow_status["status"] = "P";
                                    }
                                }
                                else
                                {
                                    // With the half-day and short checks turned off, every day
                                    // that is not absent is P, whatever minutes were worked.
                                    dataRow["status"] = "P";
                                    dataRow_status["status"] = "P";
                                }
                            }
                        }

                        // Check times come from all of the day's detail rows. checkin keeps the
                        // first non-empty value in row order, while checkout is overwritten, so
                        // the last non-empty value wins. Both are reformatted with TimeFormatStr,
                        // and text that Convert.ToDateTime cannot parse throws.
                        for (int i = 0; i < drs.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(drs[i]["checkin"].ToString()))
                            {
                                var ConvTime = System.Convert.ToDateTime(drs[i]["checkin"].ToString()).ToString(Global.Core.GlobaVaribles.TimeFormatStr);
                                if (string.IsNullOrEmpty(dataRow["checkin"].ToString()))
                                {
                                    dataRow["checkin"] = ConvTime;
                                }
                            }

                            if (!string.IsNullOrEmpty(drs[i]["checkout"].ToString()))
                            {
                                string ConvTime = System.Convert.ToDateTime(drs[i]["checkout"].ToString()).ToString(Global.Core.GlobaVaribles.TimeFormatStr);
                                dataRow["checkout"] = ConvTime;
                            }
                            
                        }
                    }
                    // Rows are added even when there are no detail rows. The status-table row then
                    // has a null status, so it counts as neither P nor A.
                    repdt.Rows.Add(dataRow_status);
                    results.Rows.Add(dataRow);
                }

                // Runs after every employee for the date. The totals go onto the last row in
                // results only, so each date group has one row carrying them. That is why the
                // per-group Sum in InitReport shows the day's figure.
                if (results.Rows.Count > 0)
                {
                    var row = results.Rows[results.Rows.Count - 1];

                    // The denominator for every percentage is the number of summary rows for the
                    // date, counted across all employees in that table.
                    var summaryRowCount = DaySummaryInfoDt.Select("att_date='" + beginDate.ToString() + "'").Length;

                    // Only the exact codes P and A are counted. SRT, HLF, H, HP, WO, WOP and
                    // exception signs fall into neither count.
                    var presents = repdt.Select("att_date='" + beginDate.ToString() + "' and status='P'").Length;
                    var absents = repdt.Select("att_date='" + beginDate.ToString() + "' and status='A'").Length;

                    // A summary row counts as late or early when its pc_7 or pc_8 text is anything
                    // other than '0'.
                    var lates = DaySummaryInfoDt.Select("att_date='" + beginDate.ToString() + "' and pc_7 <>'0'").Length;
                    var earlys = DaySummaryInfoDt.Select("att_date='" + beginDate.ToString() + "' and pc_8 <>'0'").Length;
                    // Counts exception assignments, not distinct employees, so two exceptions for
                    // one employee on the same date count twice.
                    var leaves = exceptionAssignList.FindAll(e => e.exception_date.Date == beginDate.Date).Count;

                    row["totalPresents"] = presents;
                    row["totalAbsents"] = absents;
                    row["totalLates"] = lates;
                    row["totalEarlys"] = earlys;
                    row["totalLeaves"] = leaves;

                    // With no summary rows the percentages are left DBNull instead of becoming NaN
                    // or infinity. Math.Round on a double rounds halves to even: 6 of 8 gives 75,
                    // and 5 of 8 gives 62.5, which rounds to 62.
                    if (summaryRowCount > 0)
                    {
                        row["PresentsPer"] = Math.Round(((double)presents) / summaryRowCount * 100);
                        row["AbsentsPer"] = Math.Round(((double)absents) / summaryRowCount * 100);

                        row["LatesPer"] = Math.Round(((double)lates) / summaryRowCount * 100);
                        row["EarlysPer"] = Math.Round(((double)earlys) / summaryRowCount * 100);
                        row["LeavesPer"] = Math.Round(((double)leaves) / summaryRowCount * 100);
                    }
                }
                // Called once per date, whether or not any row was added for it.
                increment();
            }
            
            return results;
        }

        /// <summary>
        /// Must run after GetReportData, with its table as data. parameter is read dynamically, so
        /// it needs fromDate and toDate members; otherwise the binder throws at run time.
        /// </summary>
        public void InitReport(System.Data.DataTable data, object parameter)
        {
            // Groups on att_date despite the band's name. Each date gets its own header row of
            // column titles and its own footer of totals.
            EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("att_date", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            
            string dateFormat = Global.Utilities.ReportDateTimeFormat.GetReportDataFormat();
            string timeFormat = Global.Utilities.ReportDateTimeFormat.GetReportTimeFormat();
            JobNumber.DataBindings.Add("Text", data, "emp_pin", dateFormat);
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Date.DataBindings.Add("Text", data, "att_date", dateFormat);
            status.DataBindings.Add("Text", data, "status");
            In1.DataBindings.Add("Text", data, "checkin", timeFormat);
            Out1.DataBindings.Add("Text", data, "checkout", timeFormat);
            // Work, OT1, breakTime, Late and Early also have Late_EvaluateBinding attached in
            // InitializeComponent. That handler turns minute values into display text through
            // TimetoString.
            Work.DataBindings.Add("Text", data, "work", "{0:HH:mm}");
            OT1.DataBindings.Add("Text", data, "ot1", "{0:HH:mm}");
            breakTime.DataBindings.Add("Text", data, "breaktime", "{0:HH:mm}");            
            Late.DataBindings.Add("Text", data, "late", "{0:HH:mm}");
            Early.DataBindings.Add("Text", data, "early", "{0:HH:mm}");


            // Counts the group's emp_pin values, which gives one per active employee row on that
            // date.
            TotalEmployee.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            TotalEmployee.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalEmployee.Summary.FormatString = "{0:#0}";
            TotalEmployee.DataBindings.Add("Text", data, "emp_pin");

            // Summing per date works because only the last row of each date carries a value. All
            // the other rows hold DBNull in the total columns.
            TotalPresentEmp.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPresentEmp.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalPresentEmp.DataBindings.Add("Text", data, "totalPresents");
            
            TotalAbsentEmp.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalAbsentEmp.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalAbsentEmp.DataBindings.Add("Text", data, "totalAbsents");
            
            TotalLateEmp.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLateEmp.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalLateEmp.DataBindings.Add("Text", data, "totalLates");
            
            TotalEarlyEmp.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarlyEmp.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalEarlyEmp.DataBindings.Add("Text", data, "totalEarlys");
            
            TotalLeaveEmp.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLeaveEmp.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalLeaveEmp.DataBindings.Add("Text", data, "totalLeaves");

            // The five percentage cells share PresentsPer_SummaryCalculated, which appends a
            // percent sign to the summed value.
            PresentsPer.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            PresentsPer.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            PresentsPer.DataBindings.Add("Text", data, "PresentsPer");

            AbsentsPer.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            AbsentsPer.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            AbsentsPer.DataBindings.Add("Text", data, "AbsentsPer");

            LeavesPer.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LeavesPer.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LeavesPer.DataBindings.Add("Text", data, "LeavesPer");

            LatesPer.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LatesPer.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LatesPer.DataBindings.Add("Text", data, "LatesPer");

            EarlysPer.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            EarlysPer.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            EarlysPer.DataBindings.Add("Text", data, "EarlysPer");

            // Reads fromDate and toDate from the dynamic parameter and formats each one with the
            // report date format.
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""),
                Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate),
                crm.GetString("TipTo", ""),
                Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate));

            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipName.Text = crm.GetString("TipFullName", "");
            
            TipDate.Text = crm.GetString("TipDate", "");
            TipStatus.Text = crm.GetString("colStatus", "");
            TipCheckIn1.Text = crm.GetString("TipCheckIn1", "");
            TipCheckOut1.Text = crm.GetString("TipCheckOut1", "");
            
            TipWork.Text = crm.GetString("TipWork", "");
            TipOT1.Text = crm.GetString("TipOvertime1", "");
            TipBreak.Text = crm.GetString("pc_break", "");
            
            TipLATE.Text = crm.GetString("TipLate", "");
            TipEARLY.Text = crm.GetString("TipEarly", "");
            
            // Stamped with the current time when InitReport runs, not when the page prints.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            PageInfo.Format = crm.GetString("TipPageInfo", "");

            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            string companyName = string.Empty;
            bool hasCompanyLogo = false;
            System.Drawing.Image companyLogo = null;

            BLL.HR.CompanyLogo.Get(out companyName, out companyLogo, out hasCompanyLogo);

            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = companyLogo;

            // Without a logo, the three header labels leave the 270-unit offset beside the logo
            // box and take spLine's span, 0 and 953. Their centred text then sits across the full
            // page width.
            if (!hasCompanyLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;


                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;

                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }
        }

        /// <summary>
        /// Replaces the bound date with the report's date string built from its text. Null values
        /// are left unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = Global.Utilities.ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
            }
        }

        /// <summary>
        /// Shared by the Work, OT1, breakTime, Late and Early cells. Empty text is left as it is.
        /// Other values are parsed as decimal minutes, rounded half to even, and rendered by
        /// TimetoString, so text that does not parse throws FormatException.
        /// </summary>
        private void Late_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }

                int mins = (int)System.Math.Floor(System.Math.Round(decimal.Parse(e.Value.ToString())));

                e.Value = Global.Utilities.ReportDateTimeFormat.TimetoString(mins);
            }
        }

        #region isHolidayHelper

        /// <summary>
        /// Returns null until GetReportData has set scheduleBll, and does not read company.
        /// </summary>
        private Entities.Attendance.HolidayDetails isHoliday(Entities.HR.Company company, DateTime date)
        {
            if (scheduleBll != null)
            {
                return scheduleBll.IsHoliday(date);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Gives false when the company has no pay class. Any exception, including one from a null
        /// company, is swallowed and also gives false.
        /// </summary>
        private static bool isWeekend(Entities.HR.Company company, DateTime date)
        {
            bool weekend = false;
            try
            {
                Entities.Attendance.Payclass payClass = company.payclassList.FirstOrDefault();
                if (payClass != null)
                {
                    weekend = GenerateSubCriteria.isWeekend(company, date);
                }
            }
            catch
            {
            }

            return weekend;
        }
        #endregion        

        /// <summary>
        /// Appends a percent sign to a summary value, so 75 becomes "75%". A null value keeps the
        /// default text.
        /// </summary>
        private void PresentsPer_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                e.Text = e.Value.ToString() + "%";
            }
        }

        #region 组成部分
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Despite its name, InitReport groups this band by att_date, so the column titles repeat
        /// once per date.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipBreak;
        private DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.XRTableCell TipLATE;
        private DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        /// <summary>
        /// Holds the per-date totals table. Its cells are summed per group using the values written
        /// onto each date's last row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell UserName;
        private DevExpress.XtraReports.UI.XRTableCell breakTime;
        private DevExpress.XtraReports.UI.XRTableCell Late;
        private DevExpress.XtraReports.UI.XRTableCell Early;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        /// <summary>
        /// InitReport never sets PageTitle's text, so it keeps the designer text unless a caller
        /// sets it through this public field.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipCheckIn1;
        private DevExpress.XtraReports.UI.XRTableCell TipCheckOut1;
        private DevExpress.XtraReports.UI.XRTableCell TipWork;
        private DevExpress.XtraReports.UI.XRTableCell TipOT1;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell In1;
        private DevExpress.XtraReports.UI.XRTableCell Out1;
        private DevExpress.XtraReports.UI.XRTableCell Work;
        private DevExpress.XtraReports.UI.XRTableCell OT1;
        private DevExpress.XtraReports.UI.XRTableCell TipDate;
        private DevExpress.XtraReports.UI.XRTableCell TipStatus;
        private DevExpress.XtraReports.UI.XRTableCell status;
        private DevExpress.XtraReports.UI.XRTableCell remark;
        private DevExpress.XtraReports.UI.XRTableCell TipRemark;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell TotalEmployee;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell TotalPresentEmp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell TotalAbsentEmp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell TotalLeaveEmp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell TotalLateEmp;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell TotalEarlyEmp;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell PresentsPer;
        private DevExpress.XtraReports.UI.XRTableCell AbsentsPer;
        private DevExpress.XtraReports.UI.XRTableCell LeavesPer;
        private DevExpress.XtraReports.UI.XRTableCell LatesPer;
        private DevExpress.XtraReports.UI.XRTableCell EarlysPer;

        /// <summary>
        /// Lays out a landscape 1100 by 850 page. It holds a twelve-cell detail row, a matching
        /// twelve-cell title row in the group header, a seven-row totals table in the group footer,
        /// and a header and footer for logo, titles and signatures. It also attaches the
        /// EvaluateBinding and SummaryCalculated handlers that InitReport's bindings depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.status = new DevExpress.XtraReports.UI.XRTableCell();
            this.In1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Work = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.breakTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.Late = new DevExpress.XtraReports.UI.XRTableCell();
            this.Early = new DevExpress.XtraReports.UI.XRTableCell();
            this.remark = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckIn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckOut1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWork = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreak = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEmployee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPresentEmp = new DevExpress.XtraReports.UI.XRTableCell();
            this.PresentsPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalAbsentEmp = new DevExpress.XtraReports.UI.XRTableCell();
            this.AbsentsPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLeaveEmp = new DevExpress.XtraReports.UI.XRTableCell();
            this.LeavesPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLateEmp = new DevExpress.XtraReports.UI.XRTableCell();
            this.LatesPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarlyEmp = new DevExpress.XtraReports.UI.XRTableCell();
            this.EarlysPer = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.Transparent;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(952.9998F, 20F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.UserName,
            this.Date,
            this.status,
            this.In1,
            this.Out1,
            this.Work,
            this.OT1,
            this.breakTime,
            this.Late,
            this.Early,
            this.remark});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBackColor = false;
            this.xrTableRow3.StylePriority.UseBorderColor = false;
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UsePadding = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.13339079422201333;
            // 
            // UserName
            // 
            this.UserName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.StylePriority.UsePadding = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.11034482660847364;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBackColor = false;
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UsePadding = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Date.Weight = 0.12867818379235132;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // status
            // 
            this.status.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.status.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.status.Name = "status";
            this.status.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.status.StylePriority.UseBorders = false;
            this.status.StylePriority.UseFont = false;
            this.status.StylePriority.UsePadding = false;
            this.status.Text = "status";
            this.status.Weight = 0.11321835801475004;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.In1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In1.Name = "In1";
            this.In1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In1.StylePriority.UseBackColor = false;
            this.In1.StylePriority.UseBorders = false;
            this.In1.StylePriority.UseFont = false;
            this.In1.StylePriority.UsePadding = false;
            this.In1.StylePriority.UseTextAlignment = false;
            this.In1.Text = "In";
            this.In1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.In1.Weight = 0.09655184724013205;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Out1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out1.Name = "Out1";
            this.Out1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out1.StylePriority.UseBackColor = false;
            this.Out1.StylePriority.UseBorders = false;
            this.Out1.StylePriority.UseFont = false;
            this.Out1.StylePriority.UsePadding = false;
            this.Out1.StylePriority.UseTextAlignment = false;
            this.Out1.Text = "Out";
            this.Out1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Out1.Weight = 0.09655176305714858;
            // 
            // Work
            // 
            this.Work.BackColor = System.Drawing.Color.Transparent;
            this.Work.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Work.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Work.Name = "Work";
            this.Work.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Work.StylePriority.UseBackColor = false;
            this.Work.StylePriority.UseBorders = false;
            this.Work.StylePriority.UseFont = false;
            this.Work.StylePriority.UsePadding = false;
            this.Work.StylePriority.UseTextAlignment = false;
            this.Work.Text = "Work";
            this.Work.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Work.Weight = 0.09655163768339062;
            this.Work.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // OT1
            // 
            this.OT1.BackColor = System.Drawing.Color.Transparent;
            this.OT1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.OT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBackColor = false;
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseFont = false;
            this.OT1.StylePriority.UsePadding = false;
            this.OT1.StylePriority.UseTextAlignment = false;
            this.OT1.Text = "OT1";
            this.OT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OT1.Weight = 0.09655163672173225;
            this.OT1.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // breakTime
            // 
            this.breakTime.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.breakTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.breakTime.Name = "breakTime";
            this.breakTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.breakTime.StylePriority.UseBorders = false;
            this.breakTime.StylePriority.UseFont = false;
            this.breakTime.StylePriority.UsePadding = false;
            this.breakTime.StylePriority.UseTextAlignment = false;
            this.breakTime.Text = "breakTime";
            this.breakTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.breakTime.Weight = 0.09655180704098199;
            this.breakTime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Late
            // 
            this.Late.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Late.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Late.Name = "Late";
            this.Late.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Late.StylePriority.UseBorders = false;
            this.Late.StylePriority.UseFont = false;
            this.Late.StylePriority.UsePadding = false;
            this.Late.StylePriority.UseTextAlignment = false;
            this.Late.Text = "Late";
            this.Late.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Late.Weight = 0.09655172250603455;
            this.Late.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Early
            // 
            this.Early.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Early.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Early.Name = "Early";
            this.Early.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Early.StylePriority.UseBorders = false;
            this.Early.StylePriority.UseFont = false;
            this.Early.StylePriority.UsePadding = false;
            this.Early.StylePriority.UseTextAlignment = false;
            this.Early.Text = "Early";
            this.Early.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Early.Weight = 0.09655171986536704;
            this.Early.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // remark
            // 
            this.remark.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.remark.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.remark.Name = "remark";
            this.remark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.remark.StylePriority.UseBorders = false;
            this.remark.StylePriority.UseFont = false;
            this.remark.StylePriority.UsePadding = false;
            this.remark.Text = "remark";
            this.remark.Weight = 0.15298817005924314;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 26F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 20F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(952.9998F, 20F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipName,
            this.TipDate,
            this.TipStatus,
            this.TipCheckIn1,
            this.TipCheckOut1,
            this.TipWork,
            this.TipOT1,
            this.TipBreak,
            this.TipLATE,
            this.TipEARLY,
            this.TipRemark});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UsePadding = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "E.Code";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.1333908008887552;
            // 
            // TipName
            // 
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UsePadding = false;
            this.TipName.Text = "Name";
            this.TipName.Weight = 0.1103448309774793;
            // 
            // TipDate
            // 
            this.TipDate.BackColor = System.Drawing.Color.Transparent;
            this.TipDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDate.StylePriority.UseBackColor = false;
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UsePadding = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDate.Weight = 0.1286781510884505;
            // 
            // TipStatus
            // 
            this.TipStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipStatus.Name = "TipStatus";
            this.TipStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipStatus.StylePriority.UseFont = false;
            this.TipStatus.StylePriority.UsePadding = false;
            this.TipStatus.Text = "Status";
            this.TipStatus.Weight = 0.11321849279435564;
            // 
            // TipCheckIn1
            // 
            this.TipCheckIn1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckIn1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCheckIn1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckIn1.Name = "TipCheckIn1";
            this.TipCheckIn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckIn1.StylePriority.UseBackColor = false;
            this.TipCheckIn1.StylePriority.UseBorders = false;
            this.TipCheckIn1.StylePriority.UseFont = false;
            this.TipCheckIn1.StylePriority.UsePadding = false;
            this.TipCheckIn1.StylePriority.UseTextAlignment = false;
            this.TipCheckIn1.Text = "In";
            this.TipCheckIn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipCheckIn1.Weight = 0.09655172780908426;
            // 
            // TipCheckOut1
            // 
            this.TipCheckOut1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckOut1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCheckOut1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckOut1.Name = "TipCheckOut1";
            this.TipCheckOut1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckOut1.StylePriority.UseBackColor = false;
            this.TipCheckOut1.StylePriority.UseBorders = false;
            this.TipCheckOut1.StylePriority.UseFont = false;
            this.TipCheckOut1.StylePriority.UsePadding = false;
            this.TipCheckOut1.StylePriority.UseTextAlignment = false;
            this.TipCheckOut1.Text = "Out";
            this.TipCheckOut1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipCheckOut1.Weight = 0.09655172786871788;
            // 
            // TipWork
            // 
            this.TipWork.BackColor = System.Drawing.Color.Transparent;
            this.TipWork.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipWork.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWork.Name = "TipWork";
            this.TipWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWork.StylePriority.UseBackColor = false;
            this.TipWork.StylePriority.UseBorders = false;
            this.TipWork.StylePriority.UseFont = false;
            this.TipWork.StylePriority.UsePadding = false;
            this.TipWork.StylePriority.UseTextAlignment = false;
            this.TipWork.Text = "Work";
            this.TipWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipWork.Weight = 0.09655172786871788;
            // 
            // TipOT1
            // 
            this.TipOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipOT1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseBackColor = false;
            this.TipOT1.StylePriority.UseBorders = false;
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.StylePriority.UsePadding = false;
            this.TipOT1.StylePriority.UseTextAlignment = false;
            this.TipOT1.Text = "OT1";
            this.TipOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOT1.Weight = 0.09655172604458509;
            // 
            // TipBreak
            // 
            this.TipBreak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreak.Name = "TipBreak";
            this.TipBreak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBreak.StylePriority.UseFont = false;
            this.TipBreak.StylePriority.UsePadding = false;
            this.TipBreak.StylePriority.UseTextAlignment = false;
            this.TipBreak.Text = "Break";
            this.TipBreak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipBreak.Weight = 0.09655172458654178;
            // 
            // TipLATE
            // 
            this.TipLATE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLATE.Name = "TipLATE";
            this.TipLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLATE.StylePriority.UseFont = false;
            this.TipLATE.StylePriority.UsePadding = false;
            this.TipLATE.StylePriority.UseTextAlignment = false;
            this.TipLATE.Text = "Late";
            this.TipLATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipLATE.Weight = 0.0965517263270546;
            // 
            // TipEARLY
            // 
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.StylePriority.UsePadding = false;
            this.TipEARLY.StylePriority.UseTextAlignment = false;
            this.TipEARLY.Text = "Early";
            this.TipEARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipEARLY.Weight = 0.09655172636722137;
            // 
            // TipRemark
            // 
            this.TipRemark.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRemark.Name = "TipRemark";
            this.TipRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipRemark.StylePriority.UseFont = false;
            this.TipRemark.StylePriority.UsePadding = false;
            this.TipRemark.Text = "Remark";
            this.TipRemark.Weight = 0.15298817980766466;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupFooter.HeightF = 200.2084F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 10.00001F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow9,
            this.xrTableRow8});
            this.xrTable3.SizeF = new System.Drawing.SizeF(434.1667F, 175F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell22});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Summary";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 3.645833129882812;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "In%";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.6958331095794001;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.TotalEmployee,
            this.xrTableCell23});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Total No of Employees";
            this.xrTableCell4.Weight = 2.9270831298828126;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.28333374023437485;
            // 
            // TotalEmployee
            // 
            this.TotalEmployee.Name = "TotalEmployee";
            this.TotalEmployee.Weight = 0.4354162597656249;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 0.6958331095794;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.TotalPresentEmp,
            this.PresentsPer});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "No of Present Employees";
            this.xrTableCell7.Weight = 2.9270834350585937;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.Violet;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.Weight = 0.2833334350585939;
            // 
            // TotalPresentEmp
            // 
            this.TotalPresentEmp.Name = "TotalPresentEmp";
            this.TotalPresentEmp.Weight = 0.4354162597656247;
            // 
            // PresentsPer
            // 
            this.PresentsPer.Name = "PresentsPer";
            this.PresentsPer.Weight = 0.6958331095794001;
            this.PresentsPer.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentsPer_SummaryCalculated);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.TotalAbsentEmp,
            this.AbsentsPer});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "No of Absent Employees";
            this.xrTableCell10.Weight = 2.9270834350585937;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.Red;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.Weight = 0.28333374023437485;
            // 
            // TotalAbsentEmp
            // 
            this.TotalAbsentEmp.Name = "TotalAbsentEmp";
            this.TotalAbsentEmp.Weight = 0.4354159545898437;
            // 
            // AbsentsPer
            // 
            this.AbsentsPer.Name = "AbsentsPer";
            this.AbsentsPer.Weight = 0.6958331095793999;
            this.AbsentsPer.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentsPer_SummaryCalculated);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14,
            this.TotalLeaveEmp,
            this.LeavesPer});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "No of Employee On Leave";
            this.xrTableCell13.Weight = 2.9270834350585937;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.Yellow;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.Weight = 0.2833340454101564;
            // 
            // TotalLeaveEmp
            // 
            this.TotalLeaveEmp.Name = "TotalLeaveEmp";
            this.TotalLeaveEmp.Weight = 0.4354156494140624;
            // 
            // LeavesPer
            // 
            this.LeavesPer.Name = "LeavesPer";
            this.LeavesPer.Weight = 0.6958331095793999;
            this.LeavesPer.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentsPer_SummaryCalculated);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.TotalLateEmp,
            this.LatesPer});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Number of Late Coming(with Remarks)";
            this.xrTableCell19.Weight = 2.9270834350585937;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBackColor = false;
            this.xrTableCell20.Weight = 0.28333389282226573;
            // 
            // TotalLateEmp
            // 
            this.TotalLateEmp.Name = "TotalLateEmp";
            this.TotalLateEmp.Weight = 0.4354159545898436;
            // 
            // LatesPer
            // 
            this.LatesPer.Name = "LatesPer";
            this.LatesPer.Weight = 0.6958329569915094;
            this.LatesPer.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentsPer_SummaryCalculated);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17,
            this.TotalEarlyEmp,
            this.EarlysPer});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Number of Early Going(with Remarks)";
            this.xrTableCell16.Weight = 2.927083435058594;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.Orange;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.Weight = 0.28333389282226573;
            // 
            // TotalEarlyEmp
            // 
            this.TotalEarlyEmp.Name = "TotalEarlyEmp";
            this.TotalEarlyEmp.Weight = 0.4354156494140621;
            // 
            // EarlysPer
            // 
            this.EarlysPer.Name = "EarlysPer";
            this.EarlysPer.Weight = 0.6958332621672907;
            this.EarlysPer.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.PresentsPer_SummaryCalculated);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 175F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(483.0834F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(483.0834F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(483.0834F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(953F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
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
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(655.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo,
            this.CheckedBy,
            this.ApprovedBy});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 66.66666F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.29167F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(655.0833F, 32.29167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DailyAttendanceSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(67, 70, 20, 26);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
