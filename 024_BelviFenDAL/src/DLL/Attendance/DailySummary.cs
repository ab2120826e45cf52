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
        /// The day totals of the report's period and employees with employee, department, shift and
        /// pay code; absentOnly keeps the absence totals (the eighth pay code, where the
        /// calculation files absence).
        /// </summary>
        public DataSet GetAbsenceSummary(dynamic templateEntity, bool absentOnly)
        {
            string sql = " select d.dept_code,d.dept_name,e.emp_pin,e.emp_firstname,e.emp_lastname,e.emp_cardNumber,a.att_date,a.pc_results,"
                + "sh.schedule_name as shift_name,sh.schedule_start as shift_start,sh.schedule_end as shift_end,b.pc_code,b.pc_desc"
                + " from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id inner join hr_employee e on a.employee_id=e.id"
                + " left join hr_department d on e.emp_dept=d.id left join att_schedule sh on a.shift_id=sh.id"
                + " where a.att_date>=@FromDate and a.att_date<=@ToDate";
            if (absentOnly)
            {
                sql += " and a.paycode_id=(select p.id from att_paycode p order by p.pc_code limit 1 offset 7)";
            }
            string subin = BelviFen.UI.Modules.Report.EmployeeReport.GenerateSubCriteria.GetSubin(templateEntity);
            Hashtable ht = new Hashtable();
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
