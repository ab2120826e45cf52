using System;
using System.Collections;
using System.Data;
using System.Linq;

namespace BelviFen.DAL.DLL.Attendance
{
    /// <summary>
    /// The day totals (att_day_summary) for the older reports.
    /// </summary>
    public class DailySummary : DalManager<DomainModel.Entities.DaySummary>
    {
        /// <summary>
        /// The day totals of the report's period and employees, as the calculation (039) saves them,
        /// with employee, department, timetable and statistic item under the names the older
        /// reports read (pc_results, shift_name, pc_code, pc_desc ...); absentOnly keeps the days
        /// with absence.
        /// </summary>
        public DataSet GetAbsenceSummary(dynamic templateEntity, bool absentOnly)
        {
            string sql = " select d.dept_code,d.dept_name,e.emp_pin,e.emp_firstname,e.emp_lastname,e.emp_cardNumber,a.att_date,a.item_results as pc_results,"
                + "t.timetable_name as shift_name,t.timetable_start as shift_start,t.timetable_end as shift_end,b.item_code as pc_code,b.item_desc as pc_desc"
                + " from att_day_summary a left outer join att_StatisticItem b on a.item_id=b.id inner join hr_employee e on a.employee_id=e.id"
                + " left join hr_department d on e.department_id=d.id left join att_timetable t on a.timetable_id=t.id"
                + " where a.att_date>=@FromDate and a.att_date<=@ToDate";
            Hashtable ht = new Hashtable();
            if (absentOnly)
            {
                sql += " and b.item_code=@Absence and a.item_results>0";
                ht.Add("@Absence", (int)BelviFen.Entities.Attendance.StatisticItemEnum.Absence);
            }
            string subin = BelviFen.UI.Modules.Report.EmployeeReport.GenerateSubCriteria.GetSubin(templateEntity);
            if (!string.IsNullOrEmpty(subin))
            {
                string[] ids = Employee.Employee.ToIdList(subin).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                sql += " and a.employee_id in(" + string.Join(",", ids.Select((id, i) => "@e" + i)) + ")";
                for (int i = 0; i < ids.Length; i++)
                    ht.Add("@e" + i, int.Parse(ids[i]));
            }
            ht.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            ht.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            return NHibernateDaoHelper.ExecuteDataSet(sql + " order by d.dept_code,e.emp_pin,a.att_date", ht);
        }
    }
}
