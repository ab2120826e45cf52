/*
 * Reads, deletes and batch-inserts per-employee daily attendance rows (detail and summary) for an
 * inclusive date range, and builds a joined detail report as a DataTable. The two QueryOver reads
 * each open their own session and dispose it before returning. The deletes and the report use raw
 * SQL: dates go in as named parameters, but employee ids are spliced into the text, so every such
 * list first goes through ToIdList, which accepts only integers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DomainModel.Entities;
using NHibernate;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.Log;
using System.Data;
namespace BelviFen.DAL.DLL.Attendance
{
    public class DailyDetail : DalManager<DayDetails>
    {
        #region 泛型接口基类实现
        /// <summary>
        /// Keeps rows whose employee is one of the given entities and whose att_date lies within
        /// start and end, both bounds inclusive, sorted by employee. A HibernateException is logged
        /// and then thrown again.
        /// </summary>
        public IList<DayDetails> GetEmployeesDailyDetail(List<DomainModel.Entities.Employee> emplst, DateTime start, DateTime end)
        {
            ISession session = SessionManager.GetSession();
            try
            {
                var query = session.QueryOver<DayDetails>()
                    .WhereRestrictionOn(p => p.employee).IsInG<DomainModel.Entities.Employee>(emplst)
                    .Where(p => p.att_date >= start && p.att_date <= end)
                    .OrderBy(p => p.employee).Asc.List();
                // List() has already run the query at this point, so the finally block can dispose
                // the session afterwards.
                return query;
            }
            catch (HibernateException ex)
            {
                LogHelper.Error(ex.Message, ex);
                throw ex;
            }
            finally
            {
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        public int DeleteEmployeesDailyDetail(string emplst, DateTime start, DateTime end)
        {
            // The id list is written into the SQL text because the IN list is not passed as a
            // parameter. For example, " 3, 7,,12" becomes "3,7,12" before it is inserted.
            string sqlstr = string.Format(@" delete from att_day_details where att_date>=:start and att_date<= :end and employee_id in({0})", ToIdList(emplst));
            Hashtable parm = new Hashtable();
            parm.Add("end", end);
            parm.Add("start", start);
            return NHibernateDaoHelper.CreateSQLQuery(sqlstr, parm);
        }

        public bool AddBatchEntities(List<object> list_daydetails)
        {
            return NHibernateDaoHelper.AddBatchEntity(list_daydetails);
        }

        /// <summary>
        /// Splits on commas, drops empty pieces, trims each one and parses it as a long using the
        /// invariant culture. Any piece that is not an integer, such as "x", throws
        /// ArgumentException. Otherwise it returns the canonical join, so "5, 08" gives "5,8". A
        /// null or empty input is returned unchanged.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> values = new List<string>();
            foreach (string part in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long id;
                if (!long.TryParse(part.Trim(), global::System.Globalization.NumberStyles.Integer, global::System.Globalization.CultureInfo.InvariantCulture, out id))
                {
                    throw new ArgumentException("Invalid employee id list.", "ids");
                }
                values.Add(id.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", values);
        }
        #endregion


        #region 泛型接口基类实现
        /// <summary>
        /// Same query shape as GetEmployeesDailyDetail, but it reads DaySummary rows.
        /// </summary>
        public IList<DaySummary> GetEmployeesDailySummary(List<DomainModel.Entities.Employee> emplst, DateTime start, DateTime end)
        {
            ISession session = SessionManager.GetSession();
            try
            {
                var query = session.QueryOver<DaySummary>()
                    .WhereRestrictionOn(p => p.employee).IsInG<DomainModel.Entities.Employee>(emplst)
                    .Where(p => p.att_date >= start && p.att_date <= end)
                    .OrderBy(p => p.employee).Asc.List();
                return query;
            }
            catch (HibernateException ex)
            {
                LogHelper.Error(ex.Message, ex);
                throw ex;
            }
            finally
            {
                if (session != null)
                {
                    session.Dispose();
                }
            }
        }

        public int DeleteEmployeesDailySummary(string emplst, DateTime start, DateTime end)
        {
            // The closing parenthesis is added after Format, so the final statement has the same
            // shape as the detail delete.
            string sqlstr = string.Format(@" delete from att_day_summary where att_date>=:start and att_date<= :end and employee_id in({0}", ToIdList(emplst)) + ")";
            Hashtable parm = new Hashtable();
            parm.Add("end", end);
            parm.Add("start", start);
            return NHibernateDaoHelper.CreateSQLQuery(sqlstr, parm);
        }

        #endregion

        #region 特殊接口实现
        /// <summary>
        /// 获取考勤明细表数据
        /// </summary>
        public DataTable GetEmployeeDailyDetails(string subin, dynamic templateEntity)
        {
            DataTable result = new DataTable();
            // Left joins keep a detail row even when it has no matching employee, department or
            // schedule. Distinct removes identical rows in the result.
            string sql = " select distinct e.emp_pin,e.emp_firstname,e.emp_dept, e.emp_lastname,e.emp_cardNumber,  sh.schedule_name,sh.schedule_start,sh.schedule_end,sh.schedule_early,sh.schedule_earlyout,sh.schedule_late,sh.schedule_latecome ,  sh.schedule_flexible, d.dept_name,d.dept_code,de.att_date,de.checkout,de.checkin,de.cuser2,de.cuser3,de.iuser3,de.sortindex, de.roundedin,de.roundedout,de.roundworked,de.worked,de.schedule_id  from att_day_details de  left join  hr_employee e on de.employee_id=e.id left join hr_department d on e.emp_dept=d.id left join att_schedule sh on de.schedule_id=sh.id  where de.att_date>=@FromDate and de.att_date<=@ToDate";
            // With no subin, the report covers every employee in the date range.
            if (!string.IsNullOrEmpty(subin))
            {
                sql = sql + " and de.employee_id in(" + ToIdList(subin) + ")";
            }
            sql += " order by de.att_date";
            global::System.Collections.Hashtable ht = new global::System.Collections.Hashtable();
            // FormDate and ToDate are bound at run time on the dynamic argument, so a member that
            // is missing or cannot be converted fails only when this line runs.
            ht.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            ht.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            DataSet ds = NHibernateDaoHelper.ExecuteDataSet(sql, ht);
            // If the helper returns no table, the caller gets an empty DataTable.
            if (ds.Tables.Count > 0)
            {
                result = ds.Tables[0];
            }
            return result;
        }
        #endregion
    }
}
