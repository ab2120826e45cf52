/*
 * Reads and writes the per-employee, per-day results of each statistic item through DaySummaryDAL,
 * and builds report and dashboard tables from them. Report queries go through Query, which adds
 * the template's date range and an optional employee id list before ExecuteTable runs the SQL. The
 * dashboard and memo queries build their SQL directly and call ExecuteTable. Failures are
 * swallowed throughout: reads give empty lists or tables, and writes give false or 0.
 * ConvertTableRowAndCol turns the one-row-per-result output of Query into one row per employee and
 * day.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Attendance
{
    /// <summary>
    /// 天统计（att_day_summary）：考勤计算保存的每人每天每个统计项目的结果，及报表、看板用的查询
    /// </summary>
    public class DaySummaryBLL
    {
        /// <summary>
        /// Each instance holds its own DAL, and every method here goes through it.
        /// </summary>
        private DaySummaryDAL daySummaryDal = new DaySummaryDAL();

        /// <summary>
        /// 统计结果连同员工、部门、公司、统计项目，报表查询共用
        /// </summary>
        private const string SummaryFrom = " from att_day_summary s left join att_StatisticItem i on s.item_id=i.id"
            + " left join hr_employee e on s.employee_id=e.id left join hr_department d on e.department_id=d.id"
            + " left join hr_company c on d.company_id=c.id left join att_timetable t on s.timetable_id=t.id ";

        public List<DaySummary> GetAll()
        {
            // Copies the DAL result into a new list.
            return new List<DaySummary>(this.daySummaryDal.FindAll());
        }

        /// <summary>
        /// 员工在日期段内（含两端）的天统计，员工列表为空时取全部员工
        /// </summary>
        public List<DaySummary> GetDaySummarys(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            try
            {
                // Any exception from the DAL gives an empty list, so a caller cannot tell a
                // failure from a period with no results.
                return new List<DaySummary>(this.daySummaryDal.GetDaySummarys(employeeList, startDate, endDate));
            }
            catch
            {
                return new List<DaySummary>();
            }
        }

        /// <summary>
        /// Gives the same result as GetDaySummarys, under another name.
        /// </summary>
        public List<DaySummary> GetEmployeesDailySummary(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            return GetDaySummarys(employeeList, startDate, endDate);
        }

        public bool BatchAddDaySummarry(List<DaySummary> daySummaryList)
        {
            // A null list is rejected before the DAL is called, and an exception during the batch
            // also gives false.
            if (daySummaryList == null)
                return false;
            try
            {
                // The DAL batch takes plain objects, hence the Cast.
                return this.daySummaryDal.BatchAddEntity(daySummaryList.Cast<object>().ToList());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除员工（逗号分隔的 id）在日期段内的天统计，返回删除条数，失败为 0
        /// </summary>
        public int DeleteDaySummary(string employeeIDlist, DateTime start, DateTime end)
        {
            // Each id gets its own numbered parameter. For example, ids "4,9" give employee_id
            // in(:e0,:e1) with e0=4 and e1=9.
            string[] ids = DayDetailsBLL.ToIdList(employeeIDlist).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string sql = "delete from att_day_summary where att_date>=:start and att_date<=:end and employee_id in(" + string.Join(",", ids.Select((id, i) => ":e" + i)) + ")";
            // The Hashtable keys are the parameter names without the colon that the SQL uses.
            Hashtable ht = new Hashtable();
            ht.Add("start", start);
            ht.Add("end", end);
            for (int i = 0; i < ids.Length; i++)
                ht.Add("e" + i, int.Parse(ids[i]));
            try
            {
                // Returns the DAL's count of deleted rows; an exception gives 0.
                return this.daySummaryDal.CreateSQLQuery(sql, ht);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 行列转换：每人每天一行（employee_id, emp_pin, att_date），每个统计项目一列 pc_[item_code]，值为当天结果之和
        /// </summary>
        /// <param name="flexible">只取弹性时间段的结果</param>
        public DataTable ConvertTableRowAndCol(List<StatisticItem> paycodeList, string subin, AttendanceReportTemplateEntity templateEntity, bool flexible)
        {
            // The fixed key columns come first, then one decimal column per statistic item. An
            // item code listed twice in paycodeList still gets a single column.
            DataTable result = new DataTable();
            result.Columns.Add("employee_id", typeof(int));
            result.Columns.Add("emp_pin");
            result.Columns.Add("att_date", typeof(DateTime));
            foreach (StatisticItem item in paycodeList)
            {
                if (!result.Columns.Contains("pc_" + item.item_code))
                    result.Columns.Add("pc_" + item.item_code, typeof(decimal));
            }
            // Sorting by employee and date puts all results of one employee's day next to each
            // other, and the loop below depends on that to fill a single row per day. Without the
            // sort, the same day would produce several rows.
            DataTable data = Query(" select s.employee_id,e.emp_pin,s.att_date,i.item_code,s.item_results" + SummaryFrom, subin, templateEntity,
                flexible ? " and t.timetableType=1" : "", " order by s.employee_id,s.att_date");
            DataRow row = null;
            foreach (DataRow dr in data.Rows)
            {
                int empId = Convert.ToInt32(dr["employee_id"]);
                DateTime date = Convert.ToDateTime(dr["att_date"]);
                // A new output row starts whenever the employee or the date differs from the
                // previous source row. All its item columns start at 0, so a day without a result
                // for an item shows 0 rather than null.
                if (row == null || (int)row["employee_id"] != empId || (DateTime)row["att_date"] != date)
                {
                    row = result.NewRow();
                    row["employee_id"] = empId;
                    row["emp_pin"] = dr["emp_pin"];
                    row["att_date"] = date;
                    foreach (StatisticItem item in paycodeList)
                        row["pc_" + item.item_code] = 0m;
                    result.Rows.Add(row);
                }
                string column = "pc_" + dr["item_code"];
                // Null results and item codes not in paycodeList are skipped; the rest are added
                // up. For example, employee 5 on one day with item 1 results 2 and 3 and item 2
                // result 1 gives a single row with pc_1=5 and pc_2=1.
                if (result.Columns.Contains(column) && dr["item_results"] != DBNull.Value)
                    row[column] = (decimal)row[column] + Convert.ToDecimal(dr["item_results"]);
            }
            return result;
        }

        /// <summary>
        /// 某统计项目结果大于 0 的天，按员工、日期排序（连续异常报表）
        /// </summary>
        public DataTable GetEmployeesDailySummaryByPaycode(string subin, AttendanceReportTemplateEntity templateEntity, int item_code)
        {
            // This @ItemCode sits in the same table to which Query then adds the date and employee
            // parameters.
            Hashtable ht = new Hashtable();
            ht.Add("@ItemCode", item_code);
            return Query(" select distinct e.emp_pin,e.emp_firstname,e.emp_lastname,d.dept_name,s.att_date" + SummaryFrom, subin, templateEntity,
                " and i.item_code=@ItemCode and s.item_results>0", " order by e.emp_pin,s.att_date", ht);
        }

        /// <summary>
        /// 日期段内有迟到、早退、缺勤的员工及结果（看板的考勤异常）
        /// </summary>
        public DataTable GetEmployeeAttEx(DateTime startDate, DateTime endDate)
        {
            Hashtable ht = new Hashtable();
            ht.Add("@FromDate", startDate);
            ht.Add("@ToDate", endDate);
            // The end date is exclusive here, unlike in Query, so to include a whole last day pass
            // the following midnight. The three item codes come from StatisticItemEnum and are
            // written into the SQL rather than passed as parameters.
            string sql = " select e.emp_pin,e.emp_firstname,e.emp_lastname,d.dept_name,s.att_date,i.item_code,i.item_desc,s.item_results" + SummaryFrom
                + " where s.att_date>=@FromDate and s.att_date<@ToDate and s.item_results>0 and i.item_code in("
                + (int)StatisticItemEnum.LateCome + "," + (int)StatisticItemEnum.EarlyOut + "," + (int)StatisticItemEnum.Absence + ")"
                + " order by s.att_date,e.emp_pin";
            return ExecuteTable(sql, ht);
        }

        /// <summary>
        /// 某天某统计项目结果大于 0 的员工（生成备忘录）；dept_id 为 0 时取所有部门
        /// </summary>
        public DataTable GetGenerateEmployee(int dept_id, DateTime date, int item_code)
        {
            Hashtable ht = new Hashtable();
            // The time of day is dropped, so only the date is compared.
            ht.Add("@AttDate", date.Date);
            ht.Add("@ItemCode", item_code);
            string sql = " select distinct e.emp_pin,e.emp_firstname,e.emp_lastname,c.cmp_name,d.dept_name,e.emp_email" + SummaryFrom
                + " where s.att_date=@AttDate and i.item_code=@ItemCode and s.item_results>0";
            // A dept_id of 0 or below adds no department condition.
            if (dept_id > 0)
            {
                ht.Add("@DeptID", dept_id);
                sql += " and e.department_id=@DeptID";
            }
            return ExecuteTable(sql + " order by e.emp_pin", ht);
        }

        /// <summary>
        /// 报表条件（起止日期、员工 id 列表）下的查询
        /// </summary>
        private DataTable Query(string select, string subin, AttendanceReportTemplateEntity templateEntity, string where, string orderBy, Hashtable ht = null)
        {
            // A caller's table is extended in place. It must not already hold @FromDate, @ToDate
            // or @e keys, because Hashtable.Add throws on a duplicate key.
            ht = ht ?? new Hashtable();
            ht.Add("@FromDate", ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate));
            ht.Add("@ToDate", ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate));
            // Both ends of the date range are inclusive. The where argument must begin with "
            // and", since it is appended after the date condition.
            string sql = select + " where s.att_date>=@FromDate and s.att_date<=@ToDate" + where;
            if (!string.IsNullOrEmpty(subin))
            {
                // An empty subin leaves the query over all employees. Otherwise each id becomes a
                // parameter @e0, @e1 and so on, as in DeleteDaySummary.
                string[] ids = DayDetailsBLL.ToIdList(subin).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                sql += " and s.employee_id in(" + string.Join(",", ids.Select((id, i) => "@e" + i)) + ")";
                for (int i = 0; i < ids.Length; i++)
                    ht.Add("@e" + i, int.Parse(ids[i]));
            }
            return ExecuteTable(sql + orderBy, ht);
        }

        private DataTable ExecuteTable(string sql, Hashtable ht)
        {
            try
            {
                DataSet ds = this.daySummaryDal.ExecuteDataSet(sql, ht);
                // A failing query, or a result without tables, gives an empty DataTable with no
                // columns, so callers that read named columns have to check for rows first.
                if (ds.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
            }
            catch { }
            return new DataTable();
        }
    }
}
