/*
 * Builds a printed attendance summary with one row per selected employee over a date range.
 * GetReportData fetches per-day pay-code summaries from DaySummaryBLL in batches of employee ids.
 * It then walks every day of the range for each employee and adds the day's rounded values into
 * worked time, late-in and early-out, overtime and leave totals. InitReport binds those totals to
 * the report cells and sets the localized headers, and the EvaluateBinding handlers attached in
 * the constructor format each value as it prints. All of these steps share paycodeList, the ds
 * settings and fmt, and the ds.EnabledInLocalizedReports flag picks both how totals are summed and
 * how they are printed. The caller must assign setMaxValue and increment before GetReportData and
 * pass its DataTable result to InitReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Data.PivotGrid;
using System.Globalization;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Report;
using BelviFen.Global.Utilities;
using BelviFen.BLL.Report;
using BelviFen.UI.Base.PopMessage;
using BelviFen.BLL.HR;
using BelviFen.LorriNo;

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// The report is filled in two public steps: GetReportData returns a DataTable whose column
    /// names come from BuildReportDataTable, and InitReport binds cells to exactly those names.
    /// </summary>
    public class VIET_SynthesisReport : DevExpress.XtraReports.UI.XtraReport
    {
        public VIET_SynthesisReport()
        {
            InitializeComponent();

            // paycodeList is loaded here because GetReportData passes it to every batch query and
            // InitReport reads item signs from it for the column headers.
            BelviFen.BLL.Attendance.StatisticItemBLL statisticItemBLL = new BelviFen.BLL.Attendance.StatisticItemBLL();
            paycodeList = statisticItemBLL.GetAllPaycode();

            // ds decides the accumulation mode in SetRowSummary and the output format in the
            // binding handlers, so both always see the same settings.
            ds = ReportSettings.DisplaySettings.Clone() as DisplaySettings;
            // fmt is the numeric format string that the minute and hour handlers use whenever
            // ds.DisplayDecimals is true.
            fmt = ds.DecimalFormat;

            // Worked-time and overtime columns always hold minute totals, so they always go
            // through the minutes-to-hours formatter.
            xrTableCellNTHours_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            xrTableCellCTHours_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            xrTableCellOT1_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            xrTableCellOT2_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            xrTableCellOT3_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);

            // Late-in and early-out minutes are printed as minutes (with fmt) or as a time span,
            // never converted to hours.
            xrTableCellLateInMinutes_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);
            xrTableCellEarlyOutMinutes_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);

            // This branch must match the one in SetRowSummary. In localized mode the leave columns
            // hold sums of ReportSettings.Convert results and use the hours formatter. Otherwise
            // they hold fractional day shares and are printed as plain numbers with up to three
            // decimals.
            if (ds.EnabledInLocalizedReports)
            {
                xrTableCellAbsence_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellOM_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellTS_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellR_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellRo_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellP_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellF_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellCO_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellCD_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellH_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellCT_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                xrTableCellLeDays_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            }
            else
            {
                xrTableCellAbsence_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellOM_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellTS_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellR_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellRo_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellP_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellF_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellCO_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellCD_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellH_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellCT_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                xrTableCellLeDays_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            }

            // NT and CT day columns are day shares in both modes, so they always use the workday
            // formatter.
            xrTableCellNTDays_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            xrTableCellCTDays_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
        }

        /// <summary>
        /// Prints a value as a number with at most three decimals and trailing zeros dropped. For
        /// example, 1.5 gives "1.5", 0.33333 gives "0.333" and 2 gives "2". A null value or text
        /// that does not parse as a double is left unchanged.
        /// </summary>
        private void Workday_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double number;
                if (double.TryParse(e.Value.ToString(), out number))
                {
                    e.Value = number.ToString("0.###");
                }
            }
        }

        /// <summary>
        /// With DisplayDecimals the raw minute count is printed with fmt. Otherwise the number is
        /// read as minutes and printed as a TimeSpan in ds.TimeSpanFormat, so 90 prints as a 1 hour
        /// 30 minute span in that format. Unparseable values stay as they are.
        /// </summary>
        private void Minutes_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double number;
                if (double.TryParse(e.Value.ToString(), out number))
                {
                    if (ds.DisplayDecimals)
                    {
                        e.Value = number.ToString(fmt);
                    }
                    else
                        e.Value = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(number), ds.TimeSpanFormat);
                }
            }
        }

        /// <summary>
        /// Every column is created with only a name, so each one is a string column. The doubles
        /// that SetRowSummary writes are stored as text, and the handlers parse them back before
        /// formatting.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("dept_no"),
                new DataColumn("dept_Name"),
                new DataColumn("emp_title"),

                new DataColumn("NT_days"),
                new DataColumn("CT_days"),
                new DataColumn("NT_minutes"),
                new DataColumn("CT_minutes"),
                new DataColumn("LateIn_days"),
                new DataColumn("LateIn_minutes"),
                new DataColumn("EarlyOut_days"),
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
                new DataColumn("Le")
            });
            return dt;
        }

        /// <summary>
        /// Reloads the paycode list into the shared field, then asks DaySummaryBLL for the pivoted
        /// per-day table of the employees in the comma-separated id string subin.
        /// </summary>
        private DataTable GetEmployeeSummaryData(string subin, AttendanceReportTemplateEntity templateEntity)
        {
            // 以薪酬项目为列进行统计
            BelviFen.BLL.Attendance.StatisticItemBLL statisticItemBLL = new BelviFen.BLL.Attendance.StatisticItemBLL();
            paycodeList = statisticItemBLL.GetAllPaycode();

            BelviFen.BLL.Attendance.DaySummaryBLL daySummaryBLL = new BelviFen.BLL.Attendance.DaySummaryBLL();
            return daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
        }

        /// <summary>
        /// Finds the summary row for one employee on one day with a DataTable.Select filter. The
        /// date is written with the invariant culture so the filter text does not depend on the
        /// user's locale. It returns null when no row matches, and if several rows match only the
        /// first is used.
        /// </summary>
        private DataRow GetEmployeeDaySummary(DataTable dt, int emp_id, DateTime att_date)
        {
            DataRow[] rows = dt.Select(string.Format("employee_id='{0}' and att_date='{1}'", emp_id, att_date.ToString(CultureInfo.InvariantCulture)));
            if (rows.Length == 0)
            {
                return null;
            }
            return rows[0];
        }

        /// <summary>
        /// Must check datatable which is the result of its parameter is null or not.
        /// if its rows.count is 0 then don't build the reports.
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The first company supplies both the ScheduleBLL used for holiday lookups and the
            // payclass that defines the weekend days.
            BelviFen.Entities.HR.Company company = new CompanyBLL().GetFirstCompany();

            BelviFen.BLL.Attendance.ScheduleBLL scheduleBLL = new BelviFen.BLL.Attendance.ScheduleBLL(company);
            DataTable summaryTable = new DataTable();
            #region GetDataTablFromSummaryBLL
            BelviFen.BLL.Attendance.DaySummaryBLL daySummaryBLL = new BelviFen.BLL.Attendance.DaySummaryBLL();
            // Employee ids are queried in batches of at most 2000. For example, 4500 selected
            // employees give pageCount 2 and remainder 500, so the batches are ids 0–1999,
            // 2000–3999 and then 4000–4499.
            int pageCapacity = 2000;

            int pageCount = templateEntity.SelectedEmployeesList.Count / pageCapacity;
            int remainder = templateEntity.SelectedEmployeesList.Count % pageCapacity;

            for (int i = 0; i < pageCount; i++)
            {
                // Starting the list with "-1" lets each id be appended after a comma with no
                // first-item case, giving strings such as "-1,5,9".
                string empIds = "-1";
                for (int j = 0; j < pageCapacity; j++)
                {
                    empIds = string.Format("{0},{1}", empIds, templateEntity.SelectedEmployeesList[i * pageCapacity + j]);
                }

                // While the combined table is still empty, the batch result replaces it and so
                // brings its own columns. Later batches are merged into it. If a batch returns no
                // rows, the next batch replaces the table again.
                if (summaryTable.Rows.Count == 0)
                    summaryTable = daySummaryBLL.ConvertTableRowAndCol(paycodeList, empIds, templateEntity, false);
                else
                {
                    // DataTable.Merge adds the batch's rows to the combined table and, under its
                    // default schema action, also adds any columns the combined table lacks.
                    summaryTable.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, empIds, templateEntity, false));
                }
            }

            // The remainder batch holds the ids left over after the full batches, and it is
            // skipped when the count divides evenly by 2000.
            if (remainder > 0)
            {
                string empIds = "-1";
                for (int i = 0; i < remainder; i++)
                {
                    empIds = string.Format("{0},{1}", empIds, templateEntity.SelectedEmployeesList[pageCount * pageCapacity + i]);
                }

                if (summaryTable.Rows.Count == 0)
                {
                    summaryTable = daySummaryBLL.ConvertTableRowAndCol(paycodeList, empIds, templateEntity, false);
                }
                else
                {
                    summaryTable.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, empIds, templateEntity, false));
                }
            }

            #endregion

            // The employee list is loaded separately from the summary rows, and the report rows
            // follow its order.
            System.Collections.Generic.List<BelviFen.Entities.HR.Employee> list = new BelviFen.BLL.HR.EmployeeBLL().GetSelectedEmployees(templateEntity.SelectedEmployeesList);
            // Both dates are cut to midnight so the day loop and the att_date lookups use
            // whole-day values.
            DateTime from = ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate).Date;
            DateTime to = ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate).Date;

            DataTable dt = BuildReportDataTable();

            // Weekend days are worked out once per run and reused for every employee.
            HashSet<DayOfWeek> weekends = GetWeekends(company);

            // Both progress delegates are called with no null check: setMaxValue gets the employee
            // count and increment is called once per employee.
            setMaxValue(list.Count);

            foreach (BelviFen.Entities.HR.Employee emp in list)
            {
                DataRow dr = dt.NewRow();
                dr["emp_pin"] = emp.emp_pin;
                dr["emp_Fullname"] = emp.emp_Name.Fullname;

                // When an employee has no department, dept_no and dept_Name stay empty in that
                // row.
                if (emp.department != null)
                {
                    dr["dept_no"] = emp.department.dept_code;
                    dr["dept_Name"] = emp.department.dept_name;
                }
                dr["emp_title"] = emp.emp_title;

                // The summary table summaryTable is searched again for each employee and each day, so
                // the work grows with employees × days × rows.
                SetRowSummary(dr, summaryTable, emp.id, from, to, scheduleBLL, weekends);
                // The row is added only after SetRowSummary has filled all of its total columns.
                dt.Rows.Add(dr);

                increment();
            }

            return dt;
        }

        /// <summary>
        /// Sums one employee's values over every day from from to to, both ends included. If from
        /// is later than to, no days run and every total is written as 0. Days with no summary row
        /// add nothing. The 23 totals are written to dr at the end.
        /// </summary>
        private void SetRowSummary(DataRow dr, DataTable dt, int emp_id, DateTime from, DateTime to,
                                    BelviFen.BLL.Attendance.ScheduleBLL bll, HashSet<DayOfWeek> weekends)
        {
            double NT_days = 0, CT_days = 0, NT_minutes = 0, CT_minutes = 0, LateIn_days = 0, LateIn_minutes = 0, EarlyOut_days = 0, EarlyOut_minutes = 0,
                OT1 = 0, OT2 = 0, OT3 = 0, absence = 0, OM = 0, TS = 0, R = 0, Ro = 0, P = 0, F = 0, CO = 0, CD = 0, H = 0, CT = 0, Le = 0;

            for (DateTime d = from; d <= to; d = d.AddDays(1.0))
            {
                DataRow row = GetEmployeeDaySummary(dt, emp_id, d);
                HolidayDetails holIDS = bll.IsHoliday(d);

                if (row != null)
                {
                    // Parse returns an entry for every StatisticItemEnum member, with 0 as the
                    // default, so the indexer lookups below cannot miss a key.
                    Dictionary<StatisticItemEnum, double> data = Parse(row);

                    // In localized mode, time columns add up ReportSettings.Convert results. In
                    // the other mode they add up the rounded minutes, and leave items are turned
                    // into day shares.
                    if (ds.EnabledInLocalizedReports)
                    {
                        // A day counts toward the day, hour and leave columns only when RequireWork is
                        // positive. This also keeps the division in the share formula from
                        // dividing by zero.
                        if (data[StatisticItemEnum.RequireWork] > 0)
                        {
                            // Only the day of the week decides whether a day is counted in the CT
                            // or the NT columns. A day whose weekday is in the company's weekend
                            // set goes to CT.
                            if (weekends.Contains(d.DayOfWeek)) 
                            {
                                // The minute column takes the converted value, while the day share
                                // below is still worked out from the rounded minutes in data.
                                CT_minutes += Convert(StatisticItemEnum.RoundWork, data);
                                // Day share rule: a value of zero or less gives 0, a value above
                                // RequireWork gives 1, and anything else gives value / RequireWork. For example,
                                // RoundWork 240 with RequireWork 480 adds 0.5. The share is never above 1 per
                                // day.
                                CT_days += data[StatisticItemEnum.RoundWork] <= 0 ? 0 : data[StatisticItemEnum.RoundWork] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.RoundWork] / data[StatisticItemEnum.RequireWork];
                            }
                            else
                            {
                                NT_minutes += Convert(StatisticItemEnum.RoundWork, data);
                                NT_days += data[StatisticItemEnum.RoundWork] <= 0 ? 0 : data[StatisticItemEnum.RoundWork] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.RoundWork] / data[StatisticItemEnum.RequireWork];
                            }

                            // In this mode each leave and absence item is added as its converted
                            // amount, and only on days where RequireWork is positive.
                            absence += Convert(StatisticItemEnum.Absence, data);
                            OM += Convert(StatisticItemEnum.Sick, data);
                            TS += Convert(StatisticItemEnum.VN_MaternityLeave, data);
                            R += Convert(StatisticItemEnum.VN_PrivateJobWithSalary, data);
                            Ro += Convert(StatisticItemEnum.VN_PrivateJobWithoutSalary, data);
                            P += Convert(StatisticItemEnum.Vacation, data);
                            F += Convert(StatisticItemEnum.AnnualLeave, data);
                            CO += Convert(StatisticItemEnum.VN_BabySickness, data);
                            CD += Convert(StatisticItemEnum.VN_PowerOutage, data);
                            H += Convert(StatisticItemEnum.VN_MeetingAndTraining, data);
                            CT += Convert(StatisticItemEnum.VN_BusinessTrip, data);
                            Le += Convert(StatisticItemEnum.VN_Holiday, data);
                        }

                        // A day counts as a late day whenever LateCome is positive, even if
                        // RequireWork is 0. For example, three late days of 10, 5 and 20 minutes
                        // give LateIn_days 3 and LateIn_minutes equal to the sum of their
                        // converted values.
                        if (data[StatisticItemEnum.LateCome] > 0)
                        {
                            LateIn_days++;
                            LateIn_minutes += Convert(StatisticItemEnum.LateCome, data);
                        }

                        if (data[StatisticItemEnum.EarlyOut] > 0)
                        {
                            EarlyOut_days++;
                            EarlyOut_minutes += Convert(StatisticItemEnum.EarlyOut, data);
                        }

                        // Overtime is added for every day that has a summary row, even when RequireWork
                        // is 0.
                        OT1 += Convert(StatisticItemEnum.OverTime1, data);
                        OT2 += Convert(StatisticItemEnum.OverTime2, data);
                        OT3 += Convert(StatisticItemEnum.OverTime3, data);

                    }
                    else 
                    {  
                        // In this mode worked time is summed as rounded minutes. Each leave item
                        // is turned into its own day share with the same clamp used for NT and CT
                        // days.
                        if (data[StatisticItemEnum.RequireWork] > 0)
                        {
                            if (weekends.Contains(d.DayOfWeek)) 
                            {
                                CT_minutes += data[StatisticItemEnum.RoundWork];
                                CT_days += data[StatisticItemEnum.RoundWork] <= 0 ? 0 : data[StatisticItemEnum.RoundWork] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.RoundWork] / data[StatisticItemEnum.RequireWork];
                            }
                            else
                            {
                                NT_minutes += data[StatisticItemEnum.RoundWork];
                                NT_days += data[StatisticItemEnum.RoundWork] <= 0 ? 0 : data[StatisticItemEnum.RoundWork] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.RoundWork] / data[StatisticItemEnum.RequireWork];
                            }

                            // Each item is clamped on its own, so one day with Absence 480 and
                            // Sick 240 against RequireWork 480 adds 1 to absence and 0.5 to OM.
                            // The shares of one day can therefore add up to more than 1 across
                            // columns.
                            absence += data[StatisticItemEnum.Absence] <= 0 ? 0 : data[StatisticItemEnum.Absence] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.Absence] / data[StatisticItemEnum.RequireWork];
                            OM += data[StatisticItemEnum.Sick] <= 0 ? 0 : data[StatisticItemEnum.Sick] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.Sick] / data[StatisticItemEnum.RequireWork];
                            TS += data[StatisticItemEnum.VN_MaternityLeave] <= 0 ? 0 : data[StatisticItemEnum.VN_MaternityLeave] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_MaternityLeave] / data[StatisticItemEnum.RequireWork];
                            R += data[StatisticItemEnum.VN_PrivateJobWithSalary] <= 0 ? 0 : data[StatisticItemEnum.VN_PrivateJobWithSalary] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_PrivateJobWithSalary] / data[StatisticItemEnum.RequireWork];
                            Ro += data[StatisticItemEnum.VN_PrivateJobWithoutSalary] <= 0 ? 0 : data[StatisticItemEnum.VN_PrivateJobWithoutSalary] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_PrivateJobWithoutSalary] / data[StatisticItemEnum.RequireWork];
                            P += data[StatisticItemEnum.Vacation] <= 0 ? 0 : data[StatisticItemEnum.Vacation] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.Vacation] / data[StatisticItemEnum.RequireWork];
                            F += data[StatisticItemEnum.AnnualLeave] <= 0 ? 0 : data[StatisticItemEnum.AnnualLeave] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.AnnualLeave] / data[StatisticItemEnum.RequireWork];
                            CO += data[StatisticItemEnum.VN_BabySickness] <= 0 ? 0 : data[StatisticItemEnum.VN_BabySickness] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_BabySickness] / data[StatisticItemEnum.RequireWork];
                            CD += data[StatisticItemEnum.VN_PowerOutage] <= 0 ? 0 : data[StatisticItemEnum.VN_PowerOutage] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_PowerOutage] / data[StatisticItemEnum.RequireWork];
                            H += data[StatisticItemEnum.VN_MeetingAndTraining] <= 0 ? 0 : data[StatisticItemEnum.VN_MeetingAndTraining] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_MeetingAndTraining] / data[StatisticItemEnum.RequireWork];
                            CT += data[StatisticItemEnum.VN_BusinessTrip] <= 0 ? 0 : data[StatisticItemEnum.VN_BusinessTrip] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_BusinessTrip] / data[StatisticItemEnum.RequireWork];
                            Le += data[StatisticItemEnum.VN_Holiday] <= 0 ? 0 : data[StatisticItemEnum.VN_Holiday] > data[StatisticItemEnum.RequireWork] ? 1 : data[StatisticItemEnum.VN_Holiday] / data[StatisticItemEnum.RequireWork];
                        }

                        // Late and early minutes are summed here as raw rounded minutes. The late
                        // and early minute formatter prints them as minutes or as a time span.
                        if (data[StatisticItemEnum.LateCome] > 0)
                        {
                            LateIn_days++;
                            LateIn_minutes += data[StatisticItemEnum.LateCome];
                        }

                        if (data[StatisticItemEnum.EarlyOut] > 0)
                        {
                            EarlyOut_days++;
                            EarlyOut_minutes += data[StatisticItemEnum.EarlyOut];
                        }

                        // Overtime is kept as raw minutes. MinutesToHours turns it into hours only
                        // when it prints.
                        OT1 += data[StatisticItemEnum.OverTime1];
                        OT2 += data[StatisticItemEnum.OverTime2];
                        OT3 += data[StatisticItemEnum.OverTime3];
                    }
                        
                }
            }

            // These doubles go into string columns, so they are stored as text.
            dr["NT_days"] = NT_days;
            dr["CT_days"] = CT_days;
            dr["NT_minutes"] = NT_minutes;
            dr["CT_minutes"] = CT_minutes;
            dr["LateIn_days"] = LateIn_days;
            dr["LateIn_minutes"] = LateIn_minutes;
            dr["EarlyOut_days"] = EarlyOut_days;
            dr["EarlyOut_minutes"] = EarlyOut_minutes;
            dr["OT1"] = OT1;
            dr["OT2"] = OT2;
            dr["OT3"] = OT3;
            dr["absence"] = absence;
            dr["OM"] = OM;
            dr["TS"] = TS;
            dr["R"] = R;
            dr["Ro"] = Ro;
            dr["P"] = P;
            dr["F"] = F;
            dr["CO"] = CO;
            dr["CD"] = CD;
            dr["H"] = H;
            dr["CT"] = CT;
            dr["Le"] = Le;
        }

        /// <summary>
        /// Adds up the dictionary values of the list items whose item_Mode is 1. Each item_code is
        /// cast to StatisticItemEnum, and codes that are not in the dictionary are skipped.
        /// </summary>
        private double GetTotalException(Dictionary<StatisticItemEnum, double> dict, List<StatisticItem> list)
        {
            double total = 0;

            foreach (StatisticItem it in list)
            {
                if (it.item_Mode == 1 && dict.ContainsKey((StatisticItemEnum)it.item_code))
                    total += dict[(StatisticItemEnum)it.item_code];
            }

            return total;
        }

        /// <summary>
        /// 根据班次选择，获取周末的DayOfWeek集合
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        private HashSet<DayOfWeek> GetWeekends(BelviFen.Entities.HR.Company company)
        {
            // Uses the company's first payclass, or the default payclass when the company has
            // none.
            Payclass p = company.payclassList.FirstOrDefault() ?? Payclass.InitDefaultPayclass();

            HashSet<DayOfWeek> set = new HashSet<DayOfWeek>();
            // A null or empty WeekendSet gives an empty set, so every day is then counted in the
            // NT columns.
            if (!string.IsNullOrEmpty(p.WeekendSet))
            {
                foreach (string weekDay in p.WeekendSet.Split(','))
                {
                    DayOfWeek d;
                    // Enum.TryParse accepts day names such as "Saturday" and also numbers. A
                    // number outside 0–6 still parses, but it never matches a real date's
                    // DayOfWeek. Entries that do not parse are skipped.
                    if (Enum.TryParse<DayOfWeek>(weekDay, out d))
                    {
                        set.Add(d);
                    }
                }
            }
            return set;
        }

        /// <summary>
        /// Builds a value for every StatisticItemEnum member from the column "pc_" followed by its
        /// numeric value, so the member with value 5 reads "pc_5". A missing column, an empty cell
        /// or text that is not a number leaves 0. Every value is then rounded before it is
        /// returned.
        /// </summary>
        private Dictionary<StatisticItemEnum, double> Parse(DataRow dr)
        {
            Dictionary<StatisticItemEnum, double> dict = new Dictionary<StatisticItemEnum, double>();
            foreach (StatisticItemEnum w in Enum.GetValues(typeof(StatisticItemEnum)))
            {
                dict.Add(w, 0);

                string columnName = string.Format("pc_{0}", (int)w);
                double minutes = 0;

                if (dr.Table.Columns.Contains(columnName) && dr[columnName] != null && double.TryParse(dr[columnName].ToString(), out minutes))
                {
                    dict[w] = minutes;
                }
            }

            Round(dict);

            return dict;
        }

        /// <summary>
        /// Round
        /// </summary>
        /// <param name="dict"></param>
        private void Round(Dictionary<StatisticItemEnum, double> dict)
        {
            // The ToList snapshot lets each value be replaced while the loop runs. Each value is
            // passed to ReportSettings.Round as a TimeSpan with its item key and the Minute unit,
            // and later code treats the result as minutes.
            foreach (var kv in dict.ToList())
            {
                TimeSpan ts = TimeSpan.FromMinutes(kv.Value);
                dict[kv.Key] = ReportSettings.Round(kv.Key, ts, BelviFen.BLL.Report.Unit.Minute);
            }
        }

        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="item"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        private double Convert(StatisticItemEnum item, Dictionary<StatisticItemEnum, double> dict)
        {
            // Turns the item's rounded minute value into a TimeSpan and returns
            // ReportSettings.Convert's result for that item. Parse fills every key, so the lookup
            // does not miss.
            return ReportSettings.Convert(item, TimeSpan.FromMinutes(dict[item]));
        }

        /// <summary>
        /// data must have the BuildReportDataTable columns. parameter is dynamic and must expose
        /// fromDate and toDate, and those members are only resolved at run time. The data cells sit
        /// in the employee group header, and the Detail band has zero height, so one line prints
        /// for each emp_pin group.
        /// </summary>
        public void InitReport(DataTable data, dynamic parameter)
        {
            // GroupHeader1 has Level 1, so departments form the outer grouping and employee pins
            // the inner one. Both are sorted ascending, so rows print by department code and then
            // by pin.
            this.GroupHeader1.GroupFields.Add(new GroupField("dept_no", XRColumnSortOrder.Ascending));
            this.EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            xrTableCellPIN_.DataBindings.Add("Text", data, "emp_pin");
            xrTableCellName_.DataBindings.Add("Text", data, "emp_Fullname");
            xrTableCellDept_.DataBindings.Add("Text", data, "dept_Name");
            xrTableCellTitle_.DataBindings.Add("Text", data, "emp_title");
            xrTableCellNTDays_.DataBindings.Add("Text", data, "NT_days");
            xrTableCellCTDays_.DataBindings.Add("Text", data, "CT_days");
            xrTableCellNTHours_.DataBindings.Add("Text", data, "NT_minutes");
            xrTableCellCTHours_.DataBindings.Add("Text", data, "CT_minutes");
            xrTableCellLateInDays_.DataBindings.Add("Text", data, "LateIn_days");
            xrTableCellLateInMinutes_.DataBindings.Add("Text", data, "LateIn_minutes");
            xrTableCellEarlyOutDays_.DataBindings.Add("Text", data, "EarlyOut_days");
            xrTableCellEarlyOutMinutes_.DataBindings.Add("Text", data, "EarlyOut_minutes");
            xrTableCellOT1_.DataBindings.Add("Text", data, "OT1");
            xrTableCellOT2_.DataBindings.Add("Text", data, "OT2");
            xrTableCellOT3_.DataBindings.Add("Text", data, "OT3");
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
            xrTableCellLeDays_.DataBindings.Add("Text", data, "Le");

            // The period line reads as localized "from", start date, localized "to", end date, and
            // both dates come from parameter.
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom"),
                ReportDateTimeFormat.GetReportDateString(ReportDateTimeFormat.convertToDateTime(parameter.fromDate)),
                crm.GetString("TipTo"),
                ReportDateTimeFormat.GetReportDateString(ReportDateTimeFormat.convertToDateTime(parameter.toDate))
                );

            // ToDict fills a StatisticItem for every enum key, so each sign lookup below succeeds.
            Dictionary<StatisticItemEnum, StatisticItem> dict = ToDict(paycodeList);
            cellPIN.Text = crm.GetString("TipJobNumber");
            cellName.Text = crm.GetString("TipFullName");
            cellDepartment.Text = crm.GetString("TipDepartment");
            xrTableCellTitle.Text = crm.GetString("TextTitle");
            xrTableCellNTDays.Text = crm.GetString("TextNTDays") + " " + crm.GetString("TextWorkdayAbbr");
            xrTableCellCTDays.Text = crm.GetString("TextCTDays") + " " + crm.GetString("TextWorkdayAbbr");
            xrTableCellNTHours.Text = crm.GetString("TextNTHours");
            xrTableCellCTHours.Text = crm.GetString("TextCTHours");
            xrTableCellLateInDays.Text = crm.GetString("TextLateInDays") + " " + crm.GetString("TextTimesAbbr");
            xrTableCellLateInMinutes.Text = crm.GetString("TextLateInMinutes");
            xrTableCellEarlyOutDays.Text = crm.GetString("TextEarlyOutDays") + " " + crm.GetString("TextTimesAbbr");
            xrTableCellEarlyOutMinutes.Text = crm.GetString("TextEarlyOutMinutes");
            xrTableCellOT1.Text = crm.GetString("TipOvertime1");
            xrTableCellOT2.Text = crm.GetString("TipOvertime2");
            xrTableCellOT3.Text = crm.GetString("TipOvertime3");
            xrTableCellAbsence.Text = crm.GetString("TextAbsence");
            // A leave header shows the paycode's own sign when it is set. If the sign is null,
            // empty or whitespace, the header shows the language resource text instead.
            xrTableCellOM.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.Sick].sign) ? crm.GetString("TextOM") : dict[StatisticItemEnum.Sick].sign;
            xrTableCellTS.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_MaternityLeave].sign) ? crm.GetString("TextTS") : dict[StatisticItemEnum.VN_MaternityLeave].sign;
            xrTableCellR.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_PrivateJobWithSalary].sign) ? crm.GetString("TextR") : dict[StatisticItemEnum.VN_PrivateJobWithSalary].sign;
            xrTableCellRo.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_PrivateJobWithoutSalary].sign) ? crm.GetString("TextRo") : dict[StatisticItemEnum.VN_PrivateJobWithoutSalary].sign;
            xrTableCellP.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.Vacation].sign) ? crm.GetString("TextP") : dict[StatisticItemEnum.Vacation].sign;
            xrTableCellF.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.AnnualLeave].sign) ? crm.GetString("TextF") : dict[StatisticItemEnum.AnnualLeave].sign;
            xrTableCellCO.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_BabySickness].sign) ? crm.GetString("TextCO") : dict[StatisticItemEnum.VN_BabySickness].sign;
            xrTableCellCD.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_PowerOutage].sign) ? crm.GetString("TextCD") : dict[StatisticItemEnum.VN_PowerOutage].sign;
            xrTableCellH.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_MeetingAndTraining].sign) ? crm.GetString("TextH") : dict[StatisticItemEnum.VN_MeetingAndTraining].sign;
            xrTableCellCT.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_BusinessTrip].sign) ? crm.GetString("TextCT") : dict[StatisticItemEnum.VN_BusinessTrip].sign;
            xrTableCellLeDays.Text = string.IsNullOrWhiteSpace(dict[StatisticItemEnum.VN_Holiday].sign) ? crm.GetString("TextLe") : dict[StatisticItemEnum.VN_Holiday].sign;

            // 当设置为导出小时数时，重新设置这些解释行字符串
            if (!ds.EnabledInLocalizedReports)
            {
                // Units are added only in this mode, because here the leave columns hold day
                // shares and the time columns hold minutes that the handlers format.
                this.xrTableCellNTHours.Text += " " + crm.GetString("TextHourAbbr");
                this.xrTableCellCTHours.Text += " " + crm.GetString("TextHourAbbr");
                this.xrTableCellLateInMinutes.Text += " " + crm.GetString("TextMinuteAbbr");
                this.xrTableCellEarlyOutMinutes.Text += " " + crm.GetString("TextMinuteAbbr");
                this.xrTableCellOT1.Text += " " + crm.GetString("TextHourAbbr");
                this.xrTableCellOT2.Text += " " + crm.GetString("TextHourAbbr");
                this.xrTableCellOT3.Text += " " + crm.GetString("TextHourAbbr");

                this.xrTableCellAbsence.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellOM.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellTS.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellR.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellRo.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellP.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellF.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellCO.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellCD.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellH.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellCT.Text += " " + crm.GetString("TextWorkdayAbbr");
                this.xrTableCellLeDays.Text += " " + crm.GetString("TextWorkdayAbbr");
            }

            // The print timestamp is taken when InitReport runs, not when the report is rendered.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            PageInfo.Format = crm.GetString("TipPageInfo");

            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            string companyName;
            bool hasLogo;
            System.Drawing.Image logo;
            // CompanyLogo.Get supplies the company name, the logo image and whether a logo exists.
            BelviFen.BLL.HR.CompanyLogo.Get(out companyName, out logo, out hasLogo);
            this.PictureBoxCompanyLogo.Image = logo;
            CompanyName.Text = companyName;

            // Without a logo, the name, title and period labels are widened to the separator
            // line's left edge and width, so they span the page instead of starting beside the
            // logo space.
            if (!hasLogo)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;

                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;

                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }

        /// <summary>
        /// Maps each paycode to its item_code as a StatisticItemEnum key. A repeated item_code
        /// makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<StatisticItemEnum, StatisticItem> ToDict(IList<BelviFen.Entities.Attendance.StatisticItem> list)
        {
            var dict = new Dictionary<StatisticItemEnum, StatisticItem>(list.Count);
            foreach (var w in list)
                dict.Add((StatisticItemEnum)w.item_code, w);
            // an item the database lacks (the country items are not seeded) has no sign: its header shows the language text
            foreach (StatisticItemEnum e in Enum.GetValues(typeof(StatisticItemEnum))) if (!dict.ContainsKey(e)) dict.Add(e, new StatisticItem());

            return dict;
        }

        /// <summary>
        /// Three output cases, shown for a value of 90. With DisplayDecimals and not localized it
        /// prints 1.5 hours with fmt. With DisplayDecimals and localized mode it prints the value
        /// unchanged, 90 with fmt. Without DisplayDecimals it prints a 90-minute TimeSpan in
        /// ds.TimeSpanFormat.
        /// </summary>
        private void MinutesToHours_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double number;
                if (double.TryParse(e.Value.ToString(), out number))
                {
                    if (ds.DisplayDecimals)
                    {
                        if (ds.EnabledInLocalizedReports)
                            e.Value = number.ToString(fmt);
                        else
                            e.Value = TimeSpan.FromMinutes(number).TotalHours.ToString(fmt);
                    }
                    else
                        e.Value = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(number), ds.TimeSpanFormat);
                }
            }
        }

        /// <summary>
        /// GetReportData calls both delegates directly, so they must be assigned before it runs.
        /// </summary>
        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;


        /// <summary>
        /// The field initializer loads language resources before the constructor body runs, so they
        /// are ready when InitReport sets the headers.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// Holds the paycodes loaded in the constructor, and GetEmployeeSummaryData replaces it
        /// when it runs.
        /// </summary>
        private List<StatisticItem> paycodeList;
        /// <summary>
        /// Holds the object returned by Clone on ReportSettings.DisplaySettings, read by both the
        /// summing code and the formatting code.
        /// </summary>
        private DisplaySettings ds;
        private string fmt;


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only when disposing is true and the
            // container was created, then lets the base report release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPIN_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellName_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellDept_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitle_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLateInDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLateInMinutes_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellEarlyOutDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellEarlyOutMinutes_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT1_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT2_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT3_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAbsence_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOM_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTS_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellR_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRo_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellP_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellF_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCO_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCD_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellH_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCT_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNTDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCTDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLateInDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLateInMinutes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellEarlyOutDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellEarlyOutMinutes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAbsence = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellP = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCD = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeHours = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTable1});
            this.EmployeeGroupHeader.HeightF = 20F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.Transparent;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1950F, 20F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellPIN_,
            this.xrTableCellName_,
            this.xrTableCellDept_,
            this.xrTableCellTitle_,
            this.xrTableCellNTDays_,
            this.xrTableCellCTDays_,
            this.xrTableCellNTHours_,
            this.xrTableCellCTHours_,
            this.xrTableCellLateInDays_,
            this.xrTableCellLateInMinutes_,
            this.xrTableCellEarlyOutDays_,
            this.xrTableCellEarlyOutMinutes_,
            this.xrTableCellOT1_,
            this.xrTableCellOT2_,
            this.xrTableCellOT3_,
            this.xrTableCellAbsence_,
            this.xrTableCellOM_,
            this.xrTableCellTS_,
            this.xrTableCellR_,
            this.xrTableCellRo_,
            this.xrTableCellP_,
            this.xrTableCellF_,
            this.xrTableCellCO_,
            this.xrTableCellCD_,
            this.xrTableCellH_,
            this.xrTableCellCT_,
            this.xrTableCellLeDays_,
            this.xrTableCellLeHours_});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCellPIN_
            // 
            this.xrTableCellPIN_.Name = "xrTableCellPIN_";
            this.xrTableCellPIN_.StylePriority.UseTextAlignment = false;
            this.xrTableCellPIN_.Text = "999";
            this.xrTableCellPIN_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellPIN_.Weight = 0.07504864377039673D;
            // 
            // xrTableCellName_
            // 
            this.xrTableCellName_.Name = "xrTableCellName_";
            this.xrTableCellName_.StylePriority.UseTextAlignment = false;
            this.xrTableCellName_.Text = "Jordan";
            this.xrTableCellName_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellName_.Weight = 0.07504863784396887;
            // 
            // xrTableCellDept_
            // 
            this.xrTableCellDept_.Name = "xrTableCellDept_";
            this.xrTableCellDept_.StylePriority.UseTextAlignment = false;
            this.xrTableCellDept_.Text = "Jordan\'s";
            this.xrTableCellDept_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellDept_.Weight = 0.07504863732870137D;
            // 
            // xrTableCellTitle_
            // 
            this.xrTableCellTitle_.Name = "xrTableCellTitle_";
            this.xrTableCellTitle_.StylePriority.UseTextAlignment = false;
            this.xrTableCellTitle_.Text = "Baby";
            this.xrTableCellTitle_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTitle_.Weight = 0.07504863677960659D;
            // 
            // xrTableCellNTDays_
            // 
            this.xrTableCellNTDays_.Name = "xrTableCellNTDays_";
            this.xrTableCellNTDays_.StylePriority.UseTextAlignment = false;
            this.xrTableCellNTDays_.Text = "24";
            this.xrTableCellNTDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNTDays_.Weight = 0.056286500919331389D;
            // 
            // xrTableCellCTDays_
            // 
            this.xrTableCellCTDays_.Name = "xrTableCellCTDays_";
            this.xrTableCellCTDays_.StylePriority.UseTextAlignment = false;
            this.xrTableCellCTDays_.Text = "0";
            this.xrTableCellCTDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCTDays_.Weight = 0.05628638710146941D;
            // 
            // xrTableCellNTHours_
            // 
            this.xrTableCellNTHours_.Name = "xrTableCellNTHours_";
            this.xrTableCellNTHours_.StylePriority.UseTextAlignment = false;
            this.xrTableCellNTHours_.Text = "24*8";
            this.xrTableCellNTHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNTHours_.Weight = 0.056286569989818218D;
            // 
            // xrTableCellCTHours_
            // 
            this.xrTableCellCTHours_.Name = "xrTableCellCTHours_";
            this.xrTableCellCTHours_.StylePriority.UseTextAlignment = false;
            this.xrTableCellCTHours_.Text = "0";
            this.xrTableCellCTHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCTHours_.Weight = 0.056286477543327204D;
            // 
            // xrTableCellLateInDays_
            // 
            this.xrTableCellLateInDays_.Name = "xrTableCellLateInDays_";
            this.xrTableCellLateInDays_.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateInDays_.Text = "0";
            this.xrTableCellLateInDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLateInDays_.Weight = 0.056286477217666483D;
            // 
            // xrTableCellLateInMinutes_
            // 
            this.xrTableCellLateInMinutes_.Name = "xrTableCellLateInMinutes_";
            this.xrTableCellLateInMinutes_.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateInMinutes_.Text = "0";
            this.xrTableCellLateInMinutes_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLateInMinutes_.Weight = 0.0562864774131651D;
            // 
            // xrTableCellEarlyOutDays_
            // 
            this.xrTableCellEarlyOutDays_.Name = "xrTableCellEarlyOutDays_";
            this.xrTableCellEarlyOutDays_.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyOutDays_.Text = "0";
            this.xrTableCellEarlyOutDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellEarlyOutDays_.Weight = 0.056286478596986836D;
            // 
            // xrTableCellEarlyOutMinutes_
            // 
            this.xrTableCellEarlyOutMinutes_.Name = "xrTableCellEarlyOutMinutes_";
            this.xrTableCellEarlyOutMinutes_.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyOutMinutes_.Text = "0";
            this.xrTableCellEarlyOutMinutes_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellEarlyOutMinutes_.Weight = 0.0562864773458389D;
            // 
            // xrTableCellOT1_
            // 
            this.xrTableCellOT1_.Name = "xrTableCellOT1_";
            this.xrTableCellOT1_.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT1_.Text = "0";
            this.xrTableCellOT1_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT1_.Weight = 0.056286480823346739D;
            // 
            // xrTableCellOT2_
            // 
            this.xrTableCellOT2_.Name = "xrTableCellOT2_";
            this.xrTableCellOT2_.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT2_.Text = "0";
            this.xrTableCellOT2_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT2_.Weight = 0.056286387529098512D;
            // 
            // xrTableCellOT3_
            // 
            this.xrTableCellOT3_.Name = "xrTableCellOT3_";
            this.xrTableCellOT3_.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT3_.Text = "0";
            this.xrTableCellOT3_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT3_.Weight = 0.05628666640472088D;
            // 
            // xrTableCellAbsence_
            // 
            this.xrTableCellAbsence_.Name = "xrTableCellAbsence_";
            this.xrTableCellAbsence_.StylePriority.UseTextAlignment = false;
            this.xrTableCellAbsence_.Text = "0";
            this.xrTableCellAbsence_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellAbsence_.Weight = 0.056286383725450609D;
            // 
            // xrTableCellOM_
            // 
            this.xrTableCellOM_.Name = "xrTableCellOM_";
            this.xrTableCellOM_.StylePriority.UseTextAlignment = false;
            this.xrTableCellOM_.Text = "0";
            this.xrTableCellOM_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOM_.Weight = 0.037524416494212065D;
            // 
            // xrTableCellTS_
            // 
            this.xrTableCellTS_.Name = "xrTableCellTS_";
            this.xrTableCellTS_.StylePriority.UseTextAlignment = false;
            this.xrTableCellTS_.Text = "0";
            this.xrTableCellTS_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTS_.Weight = 0.037524230718122664D;
            // 
            // xrTableCellR_
            // 
            this.xrTableCellR_.Name = "xrTableCellR_";
            this.xrTableCellR_.StylePriority.UseTextAlignment = false;
            this.xrTableCellR_.Text = "0";
            this.xrTableCellR_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellR_.Weight = 0.037524316500179275D;
            // 
            // xrTableCellRo_
            // 
            this.xrTableCellRo_.Name = "xrTableCellRo_";
            this.xrTableCellRo_.StylePriority.UseTextAlignment = false;
            this.xrTableCellRo_.Text = "0";
            this.xrTableCellRo_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellRo_.Weight = 0.037524325245260934D;
            // 
            // xrTableCellP_
            // 
            this.xrTableCellP_.Name = "xrTableCellP_";
            this.xrTableCellP_.StylePriority.UseTextAlignment = false;
            this.xrTableCellP_.Text = "0";
            this.xrTableCellP_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellP_.Weight = 0.03752432592527016D;
            // 
            // xrTableCellF_
            // 
            this.xrTableCellF_.Name = "xrTableCellF_";
            this.xrTableCellF_.StylePriority.UseTextAlignment = false;
            this.xrTableCellF_.Text = "0";
            this.xrTableCellF_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellF_.Weight = 0.03752432592527015D;
            // 
            // xrTableCellCO_
            // 
            this.xrTableCellCO_.Name = "xrTableCellCO_";
            this.xrTableCellCO_.StylePriority.UseTextAlignment = false;
            this.xrTableCellCO_.Text = "0";
            this.xrTableCellCO_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCO_.Weight = 0.037524415080163624D;
            // 
            // xrTableCellCD_
            // 
            this.xrTableCellCD_.Name = "xrTableCellCD_";
            this.xrTableCellCD_.StylePriority.UseTextAlignment = false;
            this.xrTableCellCD_.Text = "0";
            this.xrTableCellCD_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCD_.Weight = 0.037524227803095426D;
            // 
            // xrTableCellH_
            // 
            this.xrTableCellH_.Name = "xrTableCellH_";
            this.xrTableCellH_.StylePriority.UseTextAlignment = false;
            this.xrTableCellH_.Text = "0";
            this.xrTableCellH_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellH_.Weight = 0.037524317388788485D;
            // 
            // xrTableCellCT_
            // 
            this.xrTableCellCT_.Name = "xrTableCellCT_";
            this.xrTableCellCT_.StylePriority.UseTextAlignment = false;
            this.xrTableCellCT_.Text = "0";
            this.xrTableCellCT_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCT_.Weight = 0.037524316375571983D;
            // 
            // xrTableCellLeDays_
            // 
            this.xrTableCellLeDays_.Name = "xrTableCellLeDays_";
            this.xrTableCellLeDays_.StylePriority.UseTextAlignment = false;
            this.xrTableCellLeDays_.Text = "0";
            this.xrTableCellLeDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLeDays_.Weight = 0.05628647888010787D;
            // 
            // xrTableCellLeHours_
            // 
            this.xrTableCellLeHours_.Name = "xrTableCellLeHours_";
            this.xrTableCellLeHours_.StylePriority.UseTextAlignment = false;
            this.xrTableCellLeHours_.Text = "0";
            this.xrTableCellLeHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLeHours_.Visible = false;
            this.xrTableCellLeHours_.Weight = 0.05628621549528855D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.HeightF = 0F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 175.4167F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 155.4167F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1950F, 20F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPIN,
            this.cellName,
            this.cellDepartment,
            this.xrTableCellTitle,
            this.xrTableCellNTDays,
            this.xrTableCellCTDays,
            this.xrTableCellNTHours,
            this.xrTableCellCTHours,
            this.xrTableCellLateInDays,
            this.xrTableCellLateInMinutes,
            this.xrTableCellEarlyOutDays,
            this.xrTableCellEarlyOutMinutes,
            this.xrTableCellOT1,
            this.xrTableCellOT2,
            this.xrTableCellOT3,
            this.xrTableCellAbsence,
            this.xrTableCellOM,
            this.xrTableCellTS,
            this.xrTableCellR,
            this.xrTableCellRo,
            this.xrTableCellP,
            this.xrTableCellF,
            this.xrTableCellCO,
            this.xrTableCellCD,
            this.xrTableCellH,
            this.xrTableCellCT,
            this.xrTableCellLeDays,
            this.xrTableCellLeHours});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1;
            // 
            // cellPIN
            // 
            this.cellPIN.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellPIN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellPIN.Name = "cellPIN";
            this.cellPIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellPIN.StylePriority.UseBorders = false;
            this.cellPIN.StylePriority.UseFont = false;
            this.cellPIN.StylePriority.UsePadding = false;
            this.cellPIN.StylePriority.UseTextAlignment = false;
            this.cellPIN.Text = "_PIN";
            this.cellPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPIN.Weight = 0.059843709697957125;
            // 
            // cellName
            // 
            this.cellName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellName.Name = "cellName";
            this.cellName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellName.StylePriority.UseBorders = false;
            this.cellName.StylePriority.UseFont = false;
            this.cellName.StylePriority.UsePadding = false;
            this.cellName.StylePriority.UseTextAlignment = false;
            this.cellName.Text = "_Name";
            this.cellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellName.Weight = 0.059843708936574945D;
            // 
            // cellDepartment
            // 
            this.cellDepartment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellDepartment.Name = "cellDepartment";
            this.cellDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellDepartment.StylePriority.UseBorders = false;
            this.cellDepartment.StylePriority.UseFont = false;
            this.cellDepartment.StylePriority.UsePadding = false;
            this.cellDepartment.StylePriority.UseTextAlignment = false;
            this.cellDepartment.Text = "_Department";
            this.cellDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDepartment.Weight = 0.0598437126016099D;
            // 
            // xrTableCellTitle
            // 
            this.xrTableCellTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellTitle.Name = "xrTableCellTitle";
            this.xrTableCellTitle.StylePriority.UseFont = false;
            this.xrTableCellTitle.StylePriority.UseTextAlignment = false;
            this.xrTableCellTitle.Text = "_Title";
            this.xrTableCellTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTitle.Weight = 0.059843706762525255D;
            // 
            // xrTableCellNTDays
            // 
            this.xrTableCellNTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellNTDays.Name = "xrTableCellNTDays";
            this.xrTableCellNTDays.StylePriority.UseFont = false;
            this.xrTableCellNTDays.StylePriority.UseTextAlignment = false;
            this.xrTableCellNTDays.Text = "_NT_Days";
            this.xrTableCellNTDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNTDays.Weight = 0.044882784762705086D;
            // 
            // xrTableCellCTDays
            // 
            this.xrTableCellCTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCTDays.Name = "xrTableCellCTDays";
            this.xrTableCellCTDays.StylePriority.UseFont = false;
            this.xrTableCellCTDays.StylePriority.UseTextAlignment = false;
            this.xrTableCellCTDays.Text = "_CT_Days";
            this.xrTableCellCTDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCTDays.Weight = 0.044882784852233695D;
            // 
            // xrTableCellNTHours
            // 
            this.xrTableCellNTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellNTHours.Name = "xrTableCellNTHours";
            this.xrTableCellNTHours.StylePriority.UseFont = false;
            this.xrTableCellNTHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellNTHours.Text = "_NT_Hours";
            this.xrTableCellNTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNTHours.Weight = 0.04488278104455479D;
            // 
            // xrTableCellCTHours
            // 
            this.xrTableCellCTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCTHours.Name = "xrTableCellCTHours";
            this.xrTableCellCTHours.StylePriority.UseFont = false;
            this.xrTableCellCTHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellCTHours.Text = "_CT_Hours";
            this.xrTableCellCTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCTHours.Weight = 0.044882781149757016D;
            // 
            // xrTableCellLateInDays
            // 
            this.xrTableCellLateInDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLateInDays.Name = "xrTableCellLateInDays";
            this.xrTableCellLateInDays.StylePriority.UseFont = false;
            this.xrTableCellLateInDays.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateInDays.Text = "_LateInDays";
            this.xrTableCellLateInDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLateInDays.Weight = 0.044882783224277668D;
            // 
            // xrTableCellLateInMinutes
            // 
            this.xrTableCellLateInMinutes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLateInMinutes.Name = "xrTableCellLateInMinutes";
            this.xrTableCellLateInMinutes.StylePriority.UseFont = false;
            this.xrTableCellLateInMinutes.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateInMinutes.Text = "_LateInMinutes";
            this.xrTableCellLateInMinutes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLateInMinutes.Weight = 0.04488277900307550D;
            // 
            // xrTableCellEarlyOutDays
            // 
            this.xrTableCellEarlyOutDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellEarlyOutDays.Name = "xrTableCellEarlyOutDays";
            this.xrTableCellEarlyOutDays.StylePriority.UseFont = false;
            this.xrTableCellEarlyOutDays.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyOutDays.Text = "_EarlyOutTimes";
            this.xrTableCellEarlyOutDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellEarlyOutDays.Weight = 0.044882784267541919D;
            // 
            // xrTableCellEarlyOutMinutes
            // 
            this.xrTableCellEarlyOutMinutes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellEarlyOutMinutes.Name = "xrTableCellEarlyOutMinutes";
            this.xrTableCellEarlyOutMinutes.StylePriority.UseFont = false;
            this.xrTableCellEarlyOutMinutes.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyOutMinutes.Text = "_EarlyOutMinutes";
            this.xrTableCellEarlyOutMinutes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellEarlyOutMinutes.Weight = 0.044882784026237514D;
            // 
            // xrTableCellOT1
            // 
            this.xrTableCellOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT1.Name = "xrTableCellOT1";
            this.xrTableCellOT1.StylePriority.UseFont = false;
            this.xrTableCellOT1.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT1.Text = "_OT1";
            this.xrTableCellOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT1.Weight = 0.04488278429352561D;
            // 
            // xrTableCellOT2
            // 
            this.xrTableCellOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT2.Name = "xrTableCellOT2";
            this.xrTableCellOT2.StylePriority.UseFont = false;
            this.xrTableCellOT2.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT2.Text = "_OT2";
            this.xrTableCellOT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT2.Weight = 0.044882782947909499D;
            // 
            // xrTableCellOT3
            // 
            this.xrTableCellOT3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT3.Name = "xrTableCellOT3";
            this.xrTableCellOT3.StylePriority.UseFont = false;
            this.xrTableCellOT3.StylePriority.UseTextAlignment = false;
            this.xrTableCellOT3.Text = "_OT3";
            this.xrTableCellOT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOT3.Weight = 0.04488278491658166D;
            // 
            // xrTableCellAbsence
            // 
            this.xrTableCellAbsence.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellAbsence.Name = "xrTableCellAbsence";
            this.xrTableCellAbsence.StylePriority.UseFont = false;
            this.xrTableCellAbsence.StylePriority.UseTextAlignment = false;
            this.xrTableCellAbsence.Text = "_Absence";
            this.xrTableCellAbsence.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellAbsence.Weight = 0.044882784738697684D;
            // 
            // xrTableCellOM
            // 
            this.xrTableCellOM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOM.Name = "xrTableCellOM";
            this.xrTableCellOM.StylePriority.UseFont = false;
            this.xrTableCellOM.StylePriority.UseTextAlignment = false;
            this.xrTableCellOM.Text = "_OM";
            this.xrTableCellOM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOM.Weight = 0.029921852518699332D;
            // 
            // xrTableCellTS
            // 
            this.xrTableCellTS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellTS.Name = "xrTableCellTS";
            this.xrTableCellTS.StylePriority.UseFont = false;
            this.xrTableCellTS.StylePriority.UseTextAlignment = false;
            this.xrTableCellTS.Text = "_TS";
            this.xrTableCellTS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTS.Weight = 0.02992185299429262D;
            // 
            // xrTableCellR
            // 
            this.xrTableCellR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellR.Name = "xrTableCellR";
            this.xrTableCellR.StylePriority.UseFont = false;
            this.xrTableCellR.StylePriority.UseTextAlignment = false;
            this.xrTableCellR.Text = "_R";
            this.xrTableCellR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellR.Weight = 0.02992185239819739D;
            // 
            // xrTableCellRo
            // 
            this.xrTableCellRo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellRo.Name = "xrTableCellRo";
            this.xrTableCellRo.StylePriority.UseFont = false;
            this.xrTableCellRo.StylePriority.UseTextAlignment = false;
            this.xrTableCellRo.Text = "_Ro";
            this.xrTableCellRo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellRo.Weight = 0.02992185238707966D;
            // 
            // xrTableCellP
            // 
            this.xrTableCellP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellP.Name = "xrTableCellP";
            this.xrTableCellP.StylePriority.UseFont = false;
            this.xrTableCellP.StylePriority.UseTextAlignment = false;
            this.xrTableCellP.Text = "_P";
            this.xrTableCellP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellP.Weight = 0.02992185354374076D;
            // 
            // xrTableCellF
            // 
            this.xrTableCellF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellF.Name = "xrTableCellF";
            this.xrTableCellF.StylePriority.UseFont = false;
            this.xrTableCellF.StylePriority.UseTextAlignment = false;
            this.xrTableCellF.Text = "_F";
            this.xrTableCellF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellF.Weight = 0.029921853540961295D;
            // 
            // xrTableCellCO
            // 
            this.xrTableCellCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCO.Name = "xrTableCellCO";
            this.xrTableCellCO.StylePriority.UseFont = false;
            this.xrTableCellCO.StylePriority.UseTextAlignment = false;
            this.xrTableCellCO.Text = "_CO";
            this.xrTableCellCO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCO.Weight = 0.02992185353957163D;
            // 
            // xrTableCellCD
            // 
            this.xrTableCellCD.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCD.Name = "xrTableCellCD";
            this.xrTableCellCD.StylePriority.UseFont = false;
            this.xrTableCellCD.StylePriority.UseTextAlignment = false;
            this.xrTableCellCD.Text = "_CD";
            this.xrTableCellCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCD.Weight = 0.029921851214436843D;
            // 
            // xrTableCellH
            // 
            this.xrTableCellH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellH.Name = "xrTableCellH";
            this.xrTableCellH.StylePriority.UseFont = false;
            this.xrTableCellH.StylePriority.UseTextAlignment = false;
            this.xrTableCellH.Text = "_H";
            this.xrTableCellH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellH.Weight = 0.029921851065948857D;
            // 
            // xrTableCellCT
            // 
            this.xrTableCellCT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCT.Name = "xrTableCellCT";
            this.xrTableCellCT.StylePriority.UseFont = false;
            this.xrTableCellCT.StylePriority.UseTextAlignment = false;
            this.xrTableCellCT.Text = "_CT";
            this.xrTableCellCT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCT.Weight = 0.02992185265858983D;
            // 
            // xrTableCellLeDays
            // 
            this.xrTableCellLeDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLeDays.Name = "xrTableCellLeDays";
            this.xrTableCellLeDays.StylePriority.UseFont = false;
            this.xrTableCellLeDays.StylePriority.UseTextAlignment = false;
            this.xrTableCellLeDays.Text = "_LeDays";
            this.xrTableCellLeDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLeDays.Weight = 0.044882781587634843D;
            // 
            // xrTableCellLeHours
            // 
            this.xrTableCellLeHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLeHours.Name = "xrTableCellLeHours";
            this.xrTableCellLeHours.StylePriority.UseFont = false;
            this.xrTableCellLeHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellLeHours.Text = "_LeHours";
            this.xrTableCellLeHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLeHours.Visible = false;
            this.xrTableCellLeHours.Weight = 0.044882589827698424D;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(580.0001F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(850F, 15.29166F);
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
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(850F, 57.29167F);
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
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(850F, 99.29167F);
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
            this.spLine.SizeF = new System.Drawing.SizeF(1950F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(1652.083F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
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
            this.PageFooter.HeightF = 66.66666F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.29167F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1652.083F, 32.29167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // VIET_SynthesisReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(18, 21, 20, 26);
            this.PageHeight = 850;
            this.PageWidth = 2000;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// This band holds xrTable1, the table that shows one employee's totals.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPIN_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellName_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDept_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitle_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNTDays_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCTDays_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNTHours_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCTHours_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateInDays_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateInMinutes_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyOutDays_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyOutMinutes_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT1_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT2_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT3_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellAbsence_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOM_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTS_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellR_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRo_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellP_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellF_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCO_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCD_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellH_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCT_;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLeDays_;
        /// <summary>
        /// This cell is hidden in the layout and nothing binds data to it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLeHours_;
        /// <summary>
        /// This is the outer grouping band, with Level 1, and InitReport adds the dept_no grouping
        /// to it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        public DevExpress.XtraReports.UI.XRTableCell cellPIN;
        public DevExpress.XtraReports.UI.XRTableCell cellName;
        private DevExpress.XtraReports.UI.XRTableCell cellDepartment;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNTDays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCTDays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNTHours;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCTHours;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateInDays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateInMinutes;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyOutDays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyOutMinutes;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOT3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellAbsence;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOM;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTS;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellR;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellP;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellF;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCO;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCD;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellH;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCT;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLeDays;
        /// <summary>
        /// This header cell is hidden to match the hidden data cell below it, and InitReport gives
        /// it no text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLeHours;
        #endregion
    }
}
