/*
 * Loads employee shift assignments that span a whole date range, optionally limited to a given
 * list of employees. The one method opens an NHibernate session and picks one of three query paths
 * by the size of the employee list. It logs and rethrows NHibernate failures, and disposes the
 * session on every path.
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
    /// 定义员工班次的数据操作
    /// </summary>
    public class EmployeeShiftDAL : BaseDAL<EmployeeShift>
    {
        /// <summary>
        /// 根据员工列表与日期查询员工班次
        /// </summary>
        /// <param name="emplst">员工列表</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public IList<EmployeeShift> GetEmpShift(List<Employee> emplst, DateTime startDate, DateTime endDate)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                IList<EmployeeShift> rList;
                // A null list is treated as empty, and an empty list applies no employee filter at
                // all, so every employee's shifts in the range are returned.
                emplst = emplst ?? new List<Employee>();
                if (emplst.Count > 0)
                {
                    // A list of 950 or more skips the database IN filter; the else branch loads
                    // every shift in the range and filters in memory.
                    if (emplst.Count < 950)
                    {
                       // Keeps only shifts that cover the whole range: for the range 3rd to 10th,
                       // a shift from the 1st with no end date matches, and one from the 1st to
                       // the 8th does not.
                       rList = session.QueryOver<EmployeeShift>().WhereRestrictionOn(p => p.employee).IsInG(emplst)
                            .Where(p => p.startDate <= startDate && (p.NoEndDate || p.endDate >= endDate))
                            .OrderBy(p => p.employee).Asc.List();
                    }
                    else
                    {
                        List<EmployeeShift> employeeShiftList = new List<EmployeeShift>();
                        List<EmployeeShift> allShifts = session.QueryOver<EmployeeShift>()
                            .Where(p => p.startDate <= startDate && (p.NoEndDate || p.endDate >= endDate))
                            .OrderBy(p => p.employee).Asc.List().ToList<EmployeeShift>();
                        allShifts.ForEach(f =>
                        {
                            // Matching is by id, a linear scan of emplst for each shift, and kept
                            // shifts stay in employee order.
                            if (emplst.Find(a => a.id == f.employee.id) != null)
                                employeeShiftList.Add(f);
                        });
                        rList = employeeShiftList;
                    }
                }
                else
                {
                    rList= session.QueryOver<EmployeeShift>()
                            .Where(p => p.startDate <= startDate && (p.NoEndDate || p.endDate >= endDate))
                            .OrderBy(p => p.employee).Asc.List();
                }
                return rList;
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
