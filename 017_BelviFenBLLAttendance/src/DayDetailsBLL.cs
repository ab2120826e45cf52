/*
 * Reads, writes and deletes per-day attendance detail rows through one DayDetailsDAL, as entities
 * or as a joined DataTable for reports. Rows in att_break_details point at a day detail through
 * ddetail_id, so every delete here removes break details before the day details they refer to.
 * Employee id lists arrive as comma-separated text and pass through ToIdList before being spliced
 * into SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using BelviFen.Global.Utilities;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using System.Data;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.Attendance
{
    public class DayDetailsBLL
    {
        DayDetailsDAL dayDetailDal;
        public DayDetailsBLL()
        {
            this.dayDetailDal = new DayDetailsDAL();
        }
        public List<DayDetails> GetAll()
        {
            return new List<DayDetails>(this.dayDetailDal.FindAll().ToListExt());
        }
        /// <summary>
        /// 清除天明细及数据
        /// </summary>
        public int Clear()
        {
            // Both statements run in one call with no filter, so both tables are emptied entirely;
            // the returned int is whatever CreateSQLQuery reports.
            string strSql = " delete from att_break_details;delete from att_day_details ";
            return this.dayDetailDal.CreateSQLQuery(strSql, null);
        }

        public List<DayDetails> GetEmployeesDailyDetail(List<BelviFen.Entities.HR.Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            try
            {
                // A failed query is passed on to the caller, so it is not mistaken for no data.
                return new List<DayDetails>(this.dayDetailDal.GetEmployeesDailyDetail(employeeList, startDate, endDate).ToListExt());
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// 员工考勤明细
        /// </summary>
        /// <param name="flexible">是否输出弹性</param>
        public DataTable GetEmployeesDailyDetail(string subin, DateTime startDate, DateTime endDate, bool flexible = false)
        {
            DataTable table = new DataTable();
            // Left joins keep a detail row even when its employee, department or timetable is
            // missing, with those columns null; both dates are inclusive.
            string strSql = " select distinct de.employee_id, e.emp_pin,e.emp_firstname,e.emp_lastname,e.emp_cardNumber, "
                  + " t.timetable_name,t.timetable_start,t.timetable_end,t.timetable_early,t.timetable_earlyout,t.timetable_late,t.timetable_latecome, "
                  + " t.timetableType,d.dept_name,d.dept_code,de.att_date,de.checkout,de.checkin,de.cuser2,de.cuser3,de.iuser3,de.sortindex,de.timetable_id, "
                  + " de.roundin,de.roundout,de.rworkedMinutes,de.workedMinutes "
                  + " from att_day_details de "
                  + " left join  hr_employee e on de.employee_id=e.id "
                  + " left join hr_department d on e.department_id=d.id "
                  + " left join att_timetable t on de.timetable_id=t.id "
                  + " where de.att_date>=@FromDate and de.att_date<=@ToDate";
            if (flexible)
            {
                strSql += " and t.timetableType=1 ";
            }
            if (!string.IsNullOrEmpty(subin))
            {
                // A null or empty subin adds no filter, so every employee in the date range is
                // returned; otherwise a value such as "'3', 5" becomes "3,5" inside the IN list.
                strSql += " and de.employee_id in(" + ToIdList(subin) + ")";
            }
            strSql += " order by de.employee_id,de.att_date,de.checkin";
            Hashtable hs = new Hashtable();
            hs.Add("@FromDate", startDate);
            hs.Add("@ToDate", endDate);
            try
            {
                DataSet ds = this.dayDetailDal.ExecuteDataSet(strSql, hs);
                if (ds.Tables.Count > 0)
                {
                    table = ds.Tables[0];
                }
            }
            catch { }
            return table;
        }

        /// <summary>
        /// 报表条件（起止日期）下的员工考勤明细
        /// </summary>
        public DataTable GetEmployeesDailyDetail(string subin, BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity, bool flexible = false)
        {
            // FormDate and ToDate on the template are converted with ReportDateTimeFormat, and the
            // flexible flag is passed through unchanged.
            return GetEmployeesDailyDetail(subin, ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate), ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate), flexible);
        }

        public bool BatchAddDayDetails(List<DayDetails> dayDetailList)
        {
            if (dayDetailList == null)
                return false;
            // The entries are copied into a List<object> for BatchAddEntity; a null list and an
            // exception from the batch insert both give false.
            List<object> objList = new List<object>();
            dayDetailList.ForEach(dayDetail => { objList.Add(dayDetail); });
            try
            {
                return this.dayDetailDal.BatchAddEntity(objList);
            }
            catch (Exception)
            {

                return false;
            }
        }

        public bool AddDayDetail(DayDetails dayDetail)
        {
            // There is no catch here, so an exception from Create reaches the caller; a null from
            // Create gives false.
            return dayDetailDal.Create(dayDetail) != null;
        }

        public int DeleteEmployeesDailyDetail(string employeeIDlist, DateTime start, DateTime end)
        {
            string idList = ToIdList(employeeIDlist);
            // The break-detail delete picks its day detail ids with the same date and employee
            // filters, so it must run before the second statement removes those day details; both
            // statements share :start and :end, and a failure is reported as 0.
            string sql = string.Format(" delete from att_break_details where ddetail_id in (select id from att_day_details where att_date>=:start and att_date<= :end and employee_id in({0}));", idList);
            sql += string.Format(" delete from att_day_details where att_date>=:start and att_date<= :end and employee_id in({0})", idList);
            Hashtable table = new Hashtable();
            table.Add("end", end);
            table.Add("start", start);
            try
            {
                return this.dayDetailDal.CreateSQLQuery(sql, table);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取天明细记录条数，可按时间选择条数
        /// </summary>
        public int GetCountByDataTime(DateTime? endTime = null)
        {
            string hql = "select count(*) from att_day_details";
            Hashtable ht = new Hashtable();
            if (endTime != null)
            {
                hql += " where att_date < :endTime ";
                ht.Add("endTime", endTime.Value);
            }
            // With endTime, only rows dated strictly before it are counted; any result of 0 or
            // below is returned as 0.
            int n = this.dayDetailDal.CreateResultSQLQuery(hql, ht);
            if (n > 0)
            {
                return n;
            }

            return 0;
        }
        /// <summary>
        /// 删除天详细表数据，可按时间大小选择
        /// </summary>
        public void DeleteLogsByDataTime(DateTime? endTime = null)
        {
            try
            {
                string strSqlDLDetail = "delete from att_day_details ";//clear day details
                string strSqlDLDetailBreak = "delete from att_break_details where ddetail_id in (select id from att_day_details {0})";//clear day break details
                string strSqlDailySummary = "delete from att_day_summary ";//clear daily summary
                string strWhere = string.Empty;
                Hashtable ht = new Hashtable();
                if (endTime != null)
                {
                    strWhere = " where att_date < :endTime ";
                    strSqlDLDetail += strWhere;
                    strSqlDailySummary += strWhere;
                    ht.Add("endTime", endTime.Value);
                }
                // Formatting with an empty strWhere leaves the break-detail subquery unfiltered,
                // so with no endTime all three tables are emptied, the daily summary included.
                strSqlDLDetailBreak = string.Format(strSqlDLDetailBreak, strWhere);
                this.dayDetailDal.CreateSQLQuery(strSqlDLDetailBreak, ht);
                this.dayDetailDal.CreateSQLQuery(strSqlDailySummary, ht);

                // Day details go last because the first statement reads them; the empty catch
                // means an error stops the remaining statements with no signal to the caller.
                this.dayDetailDal.CreateSQLQuery(strSqlDLDetail, ht);
            }
            catch
            {
            }
        }

        internal static string ToIdList(string idList)
        {
            if (string.IsNullOrEmpty(idList))
                return string.Empty;
            List<string> ids = new List<string>();
            foreach (string part in idList.Split(','))
            {
                int id;
                // Each part is trimmed of spaces and single quotes, and parts that do not parse as
                // int are dropped, so "'7', x,9" gives "7,9".
                if (int.TryParse(part.Trim().Trim('\''), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids);
        }
    }
}
