/*
 * Stores and queries attendance punch records. Batch import saves punches without queuing anything
 * for push. Other methods check for a punch at an exact time and fetch punches for one or many
 * employees within an inclusive time range. Results come back either as Punches entities or, for
 * the multi-employee report query, as a DataSet built from raw SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;

namespace BelviFen.DAL.DLL.Employee
{
    public class PunchesDAL : DalManager<BelviFen.DomainModel.Entities.Punches>
    {

        #region 批量导入考勤记录
        /// <summary>
        ///  批量导入考勤记录
        /// </summary>
        /// <param name="list_punches"></param>
        /// <returns></returns>
        public bool AddBatchEntities(List<Object> list_punches)
        {
            // Saves the batch in one helper call; unlike the employee and template batch methods,
            // nothing is pushed afterwards.
            return NHibernateDaoHelper.AddBatchEntity(list_punches);
        }
        #endregion

        #region 某员工同步记录是否存在
        /// <summary>
        ///某员工同步记录是否存在
        /// </summary>
        /// <returns></returns>
        public bool punchExists(int empID, DateTime punchTime)
        {
            //return true, if punch exists for emp at exact time stamp
            string strhql = " select count(1) from att_punches where emp_id=" + empID + " and punch_time=:punchtime ";
                      Hashtable hashtable = new Hashtable();
            hashtable.Add("punchtime", punchTime);
            // Counts att_punches rows for empID at exactly punchTime. empID is written into the
            // SQL text, and the time is handed to the helper separately.
            return NHibernateDaoHelper.punchExists(strhql, punchTime);
        }
        #endregion

        #region 批量查询多个员工的考勤明细
        /// <summary>
        /// 批量查询多个员工的考勤明细
        /// </summary>
        /// <param name="emplst"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IList<Punches> GetEmployeesPunche(List<BelviFen.DomainModel.Entities.Employee> emplst, DateTime start, DateTime end)
        {
            // The session is opened here and disposed in finally. List() runs inside the try, so
            // the punches are read before disposal.
            ISession session = SessionManager.GetSession();
            try
            {
                // Keeps punches for the given employees with start <= punch_time <= end, sorted by
                // employee and then time.
                return session.QueryOver<Punches>()
                    .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                    .Where(p => p.punch_time >= start && p.punch_time <= end)
                    .OrderBy(p => p.employee).Asc.ThenBy(p => p.punch_time).Asc
                    .List();
            }
            finally
            {
                if (null != session)
                    session.Dispose();
            }
        }

        public DataSet GetEmployeesPunches(string employees, DateTime start, DateTime end)
        {
            // Joins each punch to its employee, terminal, work code and work state. The IN list
            // comes from Employee.ToIdList, so only integers reach it; the dates are bound as
            // @start and @end. distinct drops duplicate result rows, and rows are ordered by pin
            // and time.
            string hql = " select distinct e.emp_pin,e.emp_firstname,e.emp_lastname, p.punch_time,p.workcode as wc_code ,"
                       + " ws.ws_alias as workstate,p.punch_type,t.terminal_name,p.terminal_id "
                       + " from (((att_punches p left join hr_employee e on p.emp_id=e.id)"
                       + " left join att_terminal t on p.terminal_id=t.id) "
                       + " left join att_workcode wc on p.workcode=wc.wc_code)"
                       + " left join att_workstate ws on p.workstate = ws.ws_code "
                       + " where e.id in(" + Employee.ToIdList(employees) + ") and p.punch_time>=@start"
                       + " and p.punch_time <=@end order by e.emp_pin,p.punch_time";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("@start", start);
            hashtable.Add("@end", end);
            return NHibernateDaoHelper.ExecuteDataSet(hql, hashtable);
        }
        #endregion

        #region 按选定的员工、日期范围查询
        /// <summary>
        /// 按选定的员工查询
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Punches> GetEmployeePunches(int emp_id, DateTime start, DateTime end)
        {
            // Both bounds are inclusive, so a punch at exactly start or exactly end is returned.
            string hql = " from Punches a where a.employee.id = :emp_id and a.punch_time >= :start and a.punch_time <= :end"
                       + " order by a.employee.emp_pin,a.punch_time";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("emp_id", emp_id);
            hashtable.Add("start", start);
            hashtable.Add("end", end);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Punches>(hql, hashtable);
        }
        #endregion
    }
}
