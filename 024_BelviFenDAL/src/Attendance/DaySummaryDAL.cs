/*
 * Reads day summaries for a date range, either for the given employees or, when the list is empty,
 * for everyone, sorted by employee and then date; the session is disposed whether the query
 * succeeds or fails.
 */
using System;
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Log;

namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 定义考勤天统计的数据操作
    /// </summary>
    public class DaySummaryDAL : BaseDAL<DaySummary>
    {
        /// <summary>
        /// 多个员工在日期范围内的天统计 (both dates included)
        /// </summary>
        public IList<DaySummary> GetDaySummarys(List<Employee> emplst, DateTime start, DateTime end)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                // emplst must not be null, since its Count is read before the employee filter is
                // added; an empty list leaves only the inclusive date filter.
                var query = session.QueryOver<DaySummary>().Where(p => p.att_date >= start && p.att_date <= end);
                // no employees: every employee's (as DaySummaryBLL promises; the reports' "all employees")
                if (emplst.Count > 0)
                {
                    query = query.WhereRestrictionOn(p => p.employee).IsInG(emplst);
                }
                return query.OrderBy(p => p.employee).Asc.ThenBy(p => p.att_date).Asc.List();
            }
            catch (NHibernate.HibernateException e)
            {
                LogHelper.Error(e.Message, e);
                throw e;
            }
            finally
            {
                session.Dispose();
            }
        }
    }
}
