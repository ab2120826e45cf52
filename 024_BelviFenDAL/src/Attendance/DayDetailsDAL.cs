/*
 * Loads the day detail rows of a set of employees over a date range in one query, through a
 * session the method opens and disposes in a finally block; Hibernate errors are logged before
 * being rethrown.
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
    /// 定义考勤明细的数据操作
    /// </summary>
    public class DayDetailsDAL : BaseDAL<DayDetails>
    {
        /// <summary>
        /// 批量查询多个员工的考勤明细 (both dates included)
        /// </summary>
        public IList<DayDetails> GetEmployeesDailyDetail(List<Employee> emplst, DateTime start, DateTime end)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                // Both date bounds are inclusive, and rows come back grouped by the employee
                // reference with no further sort key.
                return session.QueryOver<DayDetails>()
                    .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                    .Where(p => p.att_date >= start && p.att_date <= end)
                    .OrderBy(p => p.employee).Asc.List();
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
