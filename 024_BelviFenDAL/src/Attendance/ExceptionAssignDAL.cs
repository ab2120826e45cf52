/*
 * Fetches the exceptions assigned to a set of employees between two dates in a single query,
 * logging and rethrowing Hibernate errors and disposing the session in every case.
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
    /// 定义异常指派的数据操作
    /// </summary>
    public class ExceptionAssignDAL : BaseDAL<ExceptionAssign>
    {
        /// <summary>
        /// 多个员工在日期范围内的异常 (both dates included)
        /// </summary>
        public IList<ExceptionAssign> GetExceptions(List<Employee> emplst, DateTime start, DateTime end)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                // The date range tests exception_date with both ends included, and sorting by
                // employee and then starttime returns each employee's exceptions in time order.
                return session.QueryOver<ExceptionAssign>()
                    .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                    .Where(p => p.exception_date >= start && p.exception_date <= end)
                    .OrderBy(p => p.employee).Asc.ThenBy(p => p.starttime).Asc.List();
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
