/*
 * Builds per-employee attendance filters for a payslip report over a date range. Weekly-off and
 * holiday date lists are loaded once for the range and shared by the range-wide filters. For each
 * row of the data table, a counter and two filters keyed on the row's emp_pin are created. The
 * summary filter selects that employee's day summaries and, while doing so, counts qualifying
 * present days into the counter.
 */
namespace BelviFen.UI.Report.SalaryReport
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using BLL.Attendance;
    using BLL.HR;
    using Entities.Attendance;
    using Entities.HR;
    // ReSharper disable All

    #endregion

    public partial class EmployeePayslipWithAttDetailsSummery : DevExpress.XtraReports.UI.XtraReport
    {
        public void CreateDocument(DataTable data, DateTime startDate, DateTime endDate, Company company)
        {
            ScheduleBLL scheduleBll = new ScheduleBLL();
            ExceptionAssignBLL exceptBll = new ExceptionAssignBLL();
            // Both lists hold dates as strings, which the filter below compares against in
            // "yyyyMMdd" form.
            List<string> weeklyOffList = scheduleBll.GetWeeklyOffDetail(startDate, endDate);
            List<string> holidayList = scheduleBll.GetHoliday(startDate, endDate);

            // Matches pay code 2 days with a positive result that are neither weekly off nor
            // holiday; for example, 5 March 2024 is checked as "20240305".
            Func<DaySummary, bool> workingDayFilter = s => s.paycode.pc_code == 2 && s.pc_results > 0 &&
                                             !weeklyOffList.Contains(s.att_date.ToString("yyyyMMdd")) &&
                                             !holidayList.Contains(s.att_date.ToString("yyyyMMdd"));

            // Both range ends are inclusive, and exceptions whose pay code deducts are excluded.
            Func<ExceptionAssign, bool> exceptionFilter = e => e.exception_date >= startDate && e.exception_date <= endDate && !e.paycode.deduct;

            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Resets for each employee row and only changes when the summary filter below is
                // invoked.
                decimal presentDays = 0;

                Func<ExceptionAssign, bool> employeeExceptionFilter = e => e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString();

                Func<DaySummary, bool> employeeSummaryFilter = item =>
                {
                    if (item.employee.emp_pin == data.Rows[i]["emp_pin"].ToString())
                    {
                        switch (item.paycode.pc_code)
                        {
                            case 2:
                                if (item.pc_results > 0)
                                {
                                    // The exception lookup covers the whole attendance day, from
                                    // att_date up to one second before the next day.
                                    if (!GenerateSubCriteria.isWeekend(company, item.att_date) &&
                                        GenerateSubCriteria.isHoliday(scheduleBll, item.att_date) == null &&
                                        exceptBll.GetExceptionsByEmp(item.employee.id, item.att_date,
                                            item.att_date.AddDays(1).AddSeconds(-1)).Count <= 0)
                                    {
                                        presentDays++;
                                    }
                                }
                                break;
                        }
                    }
                    // The match result depends only on emp_pin, whether or not the day was
                    // counted.
                    return item.employee.emp_pin == data.Rows[i]["emp_pin"].ToString();
                };
            }
        }
    }
}
