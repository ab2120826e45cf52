using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Report
{
    /// <summary>
    /// The report conditions: the selected employees, and the days of the calendar (weekend,
    /// holiday, absent) the reports count.
    /// </summary>
    public class GenerateSubCriteria
    {
        /// <summary>
        /// The ids of the template's selected employees (or of the employees of its selected
        /// groups), comma separated; empty for all employees.
        /// </summary>
        public static string GetSubin(AttendanceReportTemplateEntity templateEntity)
        {
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList != null)
            {
                return string.Join(",", templateEntity.SelectedEmployeesList);
            }
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList != null)
            {
                return string.Join(",", new BelviFen.BLL.HR.GroupBLL().GetAllGroup().Where(g => templateEntity.SelectedGroupList.Contains(g.id))
                    .SelectMany(g => (g.employees ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).Distinct());
            }
            return string.Empty;
        }

        /// <summary>
        /// Whether the day is a weekend day of the company's pay class (WeekendSet holds day numbers, "6,0,").
        /// </summary>
        public static bool isWeekend(Company company, DateTime date)
        {
            Payclass payclass = company == null || company.payclassList == null ? null : company.payclassList.FirstOrDefault();
            if (payclass == null)
            {
                return false;
            }
            return payclass.WeekendSet.Split(',').Contains(((int)date.DayOfWeek).ToString());
        }

        /// <summary>
        /// The holiday that covers the day, or null.
        /// </summary>
        public static HolidayDetails isHoliday(ScheduleBLL scheduleBll, DateTime date)
        {
            return scheduleBll.IsHoliday(date.Date);
        }

        /// <summary>
        /// Whether the employee was absent on the last working day before the day (the summary
        /// table of DaySummaryBLL.ConvertTableRowAndCol: employee_id, att_date, pc_[item code]).
        /// </summary>
        public static bool isPrefixDayAbsent(ScheduleBLL scheduleBll, Company company, DataTable summary, DateTime date, int employeeId)
        {
            return isWorkDayAbsent(scheduleBll, company, summary, date, employeeId, -1);
        }

        /// <summary>
        /// Whether the employee was absent on the first working day after the day.
        /// </summary>
        public static bool isSuffixDayAbsent(ScheduleBLL scheduleBll, Company company, DataTable summary, DateTime date, int employeeId)
        {
            return isWorkDayAbsent(scheduleBll, company, summary, date, employeeId, 1);
        }

        private static bool isWorkDayAbsent(ScheduleBLL scheduleBll, Company company, DataTable summary, DateTime date, int employeeId, int step)
        {
            string absence = "pc_" + (int)StatisticItemEnum.Absence;
            DateTime day = date.Date.AddDays(step);
            // at most a month of days off in a row
            for (int i = 0; i < 31 && (isWeekend(company, day) || isHoliday(scheduleBll, day) != null); i++)
            {
                day = day.AddDays(step);
            }
            foreach (DataRow row in summary.Rows)
            {
                if (Convert.ToInt32(row["employee_id"]) == employeeId && Convert.ToDateTime(row["att_date"]).Date == day
                    && summary.Columns.Contains(absence) && row[absence] != DBNull.Value && Convert.ToDecimal(row[absence]) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One row per employee and day of the template's period: EmpID, emp_pin, att_date and
        /// status: H holiday, WO weekend, P punched, A scheduled without punches; empty where the
        /// day has no calculated detail.
        /// </summary>
        public static DataTable GetDailyStatus(List<Employee> employees, AttendanceReportTemplateEntity templateEntity)
        {
            DataTable result = new DataTable();
            result.Columns.Add("EmpID", typeof(int));
            result.Columns.Add("emp_pin");
            result.Columns.Add("att_date", typeof(DateTime));
            result.Columns.Add("status");
            DateTime from = ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate).Date;
            DateTime to = ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate);
            Company company = new BelviFen.BLL.HR.CompanyBLL().GetFirstCompany();
            ScheduleBLL scheduleBll = new ScheduleBLL(company);
            string subin = string.Join(",", employees.Select(e => e.id));
            DataTable details = new DayDetailsBLL().GetEmployeesDailyDetail(subin, from, to, false);
            foreach (Employee emp in employees)
            {
                for (DateTime day = from; day <= to; day = day.AddDays(1))
                {
                    DataRow[] rows = details.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["employee_id"]) == emp.id && Convert.ToDateTime(r["att_date"]).Date == day).ToArray();
                    string status = string.Empty;
                    if (isHoliday(scheduleBll, day) != null)
                    {
                        status = "H";
                    }
                    else if (isWeekend(company, day))
                    {
                        status = "WO";
                    }
                    else if (rows.Length > 0)
                    {
                        status = rows.Any(r => r["checkin"] != DBNull.Value || r["checkout"] != DBNull.Value) ? "P" : "A";
                    }
                    result.Rows.Add(emp.id, emp.emp_pin, day, status);
                }
            }
            return result;
        }
    }
}
