/*
 * Checks and loads punch records: a duplicate test by employee and exact time, a sorting of
 * incoming punches into unusable and already stored ones, and a range query over several
 * employees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Log;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义刷卡记录的数据操作
    /// </summary>
    public class PunchesDAL : BaseDAL<Punches>
    {
        /// <summary>
        /// 某员工在该时间是否已有刷卡记录
        /// </summary>
        public bool IsPunchesExist(int emp_id, DateTime punchTime)
        {
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("punchtime", punchTime);
            // Only an exact match on punch_time counts, so a punch one second apart is treated as
            // new.
            return CreateResultSQLQuery("select count(1) from att_punches where employee_id=:emp_id and punch_time=:punchtime", ht) > 0;
        }

        /// <summary>
        /// 检查待保存的刷卡记录: 返回没有人员的记录, existData 为数据库中已存在的记录
        /// </summary>
        public List<Punches> CheckPunches(List<Punches> source, out List<Punches> existData)
        {
            List<Punches> invalid = new List<Punches>();
            existData = new List<Punches>();
            // A null source is treated as empty; each punch with an employee costs one count query
            // against the database.
            foreach (Punches punch in source ?? new List<Punches>())
            {
                // For punches with employee ids 0, 5 (time already stored) and 5 (new time), the
                // first goes to invalid, the second to existData, and the third to neither list; a
                // null punch is added to invalid as a null entry.
                if (punch == null || punch.employee == null || punch.employee.id < 1)
                    invalid.Add(punch);
                else if (IsPunchesExist(punch.employee.id, punch.punch_time))
                    existData.Add(punch);
            }
            return invalid;
        }

        /// <summary>
        /// 批量查询多个员工的刷卡记录 (both times included)
        /// </summary>
        public List<Punches> GetEmployeesPunche(List<Employee> emplst, DateTime start, DateTime end)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                return new List<Punches>(session.QueryOver<Punches>()
                    .WhereRestrictionOn(p => p.employee).IsInG(emplst)
                    .Where(p => p.punch_time >= start && p.punch_time <= end)
                    .OrderBy(p => p.employee).Asc.ThenBy(p => p.punch_time).Asc
                    .List());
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
