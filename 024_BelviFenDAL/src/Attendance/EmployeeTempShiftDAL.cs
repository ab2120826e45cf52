/*
 * Loads temporary shifts scheduled on dates inside a range, optionally limited to a list of
 * employees. A null or empty list means no employee filter. A list of 950 or more is filtered in
 * memory after every temporary shift in the range is loaded. NHibernate failures are logged and
 * rethrown, and the session is disposed in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Utilities;
using BelviFen.Entities.HR;
using BelviFen.Log;
 
namespace BelviFen.DAL.Attendance
{
    /// <summary>
    /// 查询员工临时班次的数据操作
    /// </summary>
    public class EmployeeTempShiftDAL : BaseDAL<EmployeeTempShift>
    {
        /// <summary>
        /// 根据员工列表与日期查员工临时班次
        /// </summary>
        /// <param name="emplst">员工列表</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public IList<EmployeeTempShift> GetEmpTempShift(List<Employee> emplst, DateTime startDate, DateTime endDate)
        {
            IList<EmployeeTempShift> shift;
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                emplst = emplst ?? new List<Employee>();
                 
                if (emplst.Count > 0)
                {
                    if (emplst.Count < 950)
                    {
                        // Both bounds are inclusive: with the range 1st to 7th, a schDate on the
                        // 1st and one on the 7th both match; if startDate is after endDate,
                        // nothing can match.
                        shift = session.QueryOver<EmployeeTempShift>().WhereRestrictionOn(p => p.employee).IsInG(emplst)
                            .Where(p => p.schDate <= endDate && p.schDate >= startDate)
                            .OrderBy(p => p.employee).Asc.List();
                    }
                    else
                    {
                        List<EmployeeTempShift> empTempShiftList = new List<EmployeeTempShift>();
                        List<EmployeeTempShift> allTempShifts = session.QueryOver<EmployeeTempShift>()
                            .Where(p => p.schDate <= endDate && p.schDate >= startDate)
                            .OrderBy(p => p.employee).Asc.List().ToList<EmployeeTempShift>();
                        // On the in-memory path, each loaded temporary shift is kept when its
                        // employee id appears in emplst, and the query's employee order is
                        // preserved.
                        allTempShifts.ForEach(f =>
                        {
                            if (emplst.Find(a => a.id == f.employee.id) != null)
                                empTempShiftList.Add(f);
                        });
                        shift = empTempShiftList;
                    }
                }
                else
                {
                    // Without an employee filter, every employee's temporary shifts in the range
                    // are returned.
                    shift = session.QueryOver<EmployeeTempShift>()
                            .Where(p => p.schDate <= endDate && p.schDate >= startDate)
                            .OrderBy(p => p.employee).Asc.List();
                }

                return shift;
            }
            catch (NHibernate.HibernateException e)
            {
                LogHelper.Error(e.Message, e);
                throw e;
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }  
        }

       
    }
}
