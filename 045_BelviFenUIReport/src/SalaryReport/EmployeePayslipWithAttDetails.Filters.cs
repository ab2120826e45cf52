/*
 * Filter predicates for the payslip's attendance and exception lists; they read shared report
 * fields (date range, weekly-off and holiday lists, and the current data row index i).
 * EmployeeExceptFilter and PresentDaysFilter compare against the employee at row i, so i must be
 * set before they run.
 */
#region

using System;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;
using DevExpress.XtraReports.UI;

#endregion

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class EmployeePayslipWithAttDetails : XtraReport
    {
        private bool RecordsFilter(DaySummary s)
        {
            // Dates are matched as yyyyMMdd strings, so both lists must hold keys in that same
            // format.
            if ((s.paycode.pc_code == 2) && (s.pc_results > 0) &&
                (!weeklyOffList.Contains(s.att_date.ToString("yyyyMMdd"))) &&
                (!holidayList.Contains(s.att_date.ToString("yyyyMMdd"))))
            {
                return true;
            }
            return false;
        }
        private bool ExceptFilter(ExceptionAssign e)
        {
            // Both range ends are inclusive.
            if ((e.exception_date >= startDate) && (e.exception_date <= endDate))
            {
                if (!e.paycode.deduct) return true;
            }
            return false;
        }
        private bool EmployeeExceptFilter(ExceptionAssign e)
        {
            return e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString();
        }
        private bool PresentDaysFilter(DaySummary item)
        {
            string empPin = data.Rows[i]["emp_pin"].ToString();
            if ((item.employee.emp_pin == empPin) && (item.paycode.pc_code == 2) && (item.pc_results > 0))
            {
                bool isPresent;
                if (!GenerateSubCriteria.isWeekend(company, item.att_date) &&
                    GenerateSubCriteria.isHoliday(scheduleBll, item.att_date) == null)
                {
                    // One second before the same time on the next day, the span passed to the
                    // exception lookup.
                    DateTime dayEnd = item.att_date.AddDays(1).AddSeconds(-1);
                    // The day counts as present only when no exception falls in that span.
                    isPresent = ExceptBLL.GetExceptionsByEmp(item.employee.id, item.att_date, dayEnd).Count <= 0;
                }
                else
                {
                    isPresent = false;
                }
                if (isPresent)
                {
                    presentDays++;
                }
            }
            // Returns true for every row of this employee, present or not; presentDays is only a
            // side effect, so running the filter twice over the same rows counts days twice.
            return item.employee.emp_pin == empPin;
        }
    }
}
