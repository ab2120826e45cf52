/*
 * Business logic for attendance punch records. Nearly every method hands work to the one
 * PunchesDAL made in the constructor, in one of three ways: entity calls (create, update, delete,
 * batch add), HQL queries over the Punches entity, or SQL text run through ExecuteDataSet with a
 * Hashtable of named parameters. On the download path, CheckPunches first separates invalid rows
 * and rows already stored, then GetNewPunches or GetAndCreate decide what gets written. Query
 * results come back either as entity lists or as the first DataTable of a DataSet, and several
 * methods return null when no table comes back. The language resources are loaded once per
 * instance, and only GetAndCreate uses them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.DAL.Base;
using BelviFen.Global.Utilities;
using BelviFen.Language;

namespace BelviFen.BLL.Terminal
{
    public class PunchesBLL
    {
        /// <summary>
        /// Shared by every method; it is assigned only in the constructor.
        /// </summary>
        private PunchesDAL punchesDAL;
        /// <summary>
        /// 语言资源管理着
        /// </summary>
        protected ResourcesManagement crm;

        public PunchesBLL()
        {
            punchesDAL = new PunchesDAL();
            // GetAndCreate uses this to translate the operator fields, passing the current text as
            // both arguments of GetString.
            crm = Language.Language.GetLanguageRes();
        }

        //根据自应用层对考勤明细的唯一性定义判断
        public bool IsPunchesExist(int emp_id, DateTime punchTime)
        {
            // The pair of employee id and punch time is the key that GetAndCreate and
            // AddNewPunches use to skip punches already stored.
            return punchesDAL.IsPunchesExist(emp_id, punchTime);
        }

        #region 验证应用考勤数据

        /// <summary>
        /// 应用考勤数据检查，可返回不合法数据列表
        /// </summary>
        /// <param name="source">待检查的数据</param>
        /// <param name="existData">如果不希望数据重复，允许的已存在的数据</param>
        /// <returns>不合法的数据</returns>
        public List<Punches> CheckPunches(List<Punches> source, out List<Punches> existData)
        {
            // The DAL returns the invalid rows and fills existData with rows already stored;
            // GetNewPunches removes both groups from the source.
            return punchesDAL.CheckPunches(source, out existData);
        }

        /// <summary>
        /// The punches to store of a download: those with an employee, not stored yet, each
        /// employee's time once.
        /// </summary>
        public List<Punches> GetNewPunches(List<Punches> source)
        {
            List<Punches> exist;
            List<Punches> invalid = CheckPunches(source, out exist);
            // Except compares with the equality of Punches, so a row is dropped only when the DAL
            // hands back that object or an equal one. The grouping then keeps the first row of
            // each pair of employee id and punch time, so two downloaded rows for employee 7 at
            // the same minute become one.
            return source.Except(invalid).Except(exist).GroupBy(p => new { p.employee.id, p.punch_time }).Select(g => g.First()).ToList();
        }


        #endregion
        /// <summary>
        /// 获取指定人员的刷卡记录
        /// </summary>
        /// <param name="emp"></param>
        /// <returns></returns>
        public List<Punches> GetEmployeesPunches(Employee emp, DateTime start, DateTime end)
        {
            List<Employee> emplst = new List<Employee>();
            emplst.Add(emp);

            // The range is widened by one day on each side before the query, so a one-day request
            // reads three days of punches.
            return GetEmployeesPunches(emplst, start.AddDays(-1), end.AddDays(1));
        }
        /// <summary>
        /// 根据指定人员方位时间获取刷卡记录
        /// </summary>
        /// <param name="emplst"></param>
        /// <returns></returns>
        public List<Punches> GetEmployeesPunches(List<Employee> emplst, DateTime start, DateTime end)
        {
            return punchesDAL.GetEmployeesPunche(emplst, start, end);
        }

        /// <summary>
        /// 根据指定人员方位时间获取刷卡记录DataSet
        /// </summary>
        /// <param name="employees"></param>
        /// <returns></returns>
        public DataSet GetEmployeesPunches(string employees, DateTime start, DateTime end)
        {
            // Left joins keep a punch even when its employee, terminal, work code or work state is
            // missing; those columns are then null. Both time bounds are inclusive.
            string sql = " select distinct e.id, e.emp_pin,e.emp_firstname,e.emp_lastname, p.punch_time,wc.wc_code as workcode,ws.ws_code as workstate,ws.ws_alias as alias,p.punch_type,t.terminal_name,t.terminal_no " +
                " ,p.operator,p.operator_reason,p.operator_time,p.verifycode,p.terminal_id " +
                " from (((att_punches p left join hr_employee e on p.employee_id=e.id) left join att_terminal t on p.terminal_id=t.id)" +
                " left join att_workcode wc on p.workcode=wc.wc_code) left join att_workstate ws on p.workstate = ws.ws_code " +
                " where p.punch_time>=@start and p.punch_time <=@end ";

            // A null or empty string means no employee filter, so punches of all employees in the
            // range are returned.
            if (!string.IsNullOrEmpty(employees))
            {
                List<int> ids = new List<int>();
                // Only parts that parse as int go into the list, so the IN clause holds nothing
                // but numbers. "3, x,5" gives in(3,5), and "x" alone gives in(-1).
                foreach (string idStr in employees.Split(','))
                {
                    int id;
                    if (int.TryParse(idStr.Trim(), out id))
                    {
                        ids.Add(id);
                    }
                }
                // The filter is on e.id, so once a list is given, punches whose employee row is
                // missing drop out.
                sql += " and e.id in(" + (ids.Count > 0 ? string.Join(",", ids) : "-1") + ")";
            }
            sql += " order by e.id,p.punch_time ";

            Hashtable ht = new Hashtable();
            ht.Add("@start", start);
            ht.Add("@end", end);
            return punchesDAL.ExecuteDataSet(sql, ht);
        }
        /// <summary>
        /// 获取指定时间段内有(或无)刷卡记录的人员DataTable
        /// </summary>
        /// <param name="isIn"></param>
        /// <returns></returns>
        public DataTable GetEmployeesPunchesOnDateTimeAndIsIn(DateTime start, DateTime end, bool isIn = true)
        {
            // The same query serves both cases. With isIn false, "not" is inserted to give "e.id
            // not in (...)", which lists the employees with no punch inside the inclusive range.
            string sql = " SELECT DISTINCT e.id,e.emp_pin,e.emp_firstname,e.emp_lastname,d.dept_code,d.dept_name, p.posi_name as position ";
            sql += " from hr_employee e LEFT JOIN hr_department d ON e.department_id=d.id LEFT JOIN hr_position p ON e.position_id = p.id ";
            sql += " WHERE e.id ";
            if (!isIn)
            {
                sql += "not";
            }
            sql += " in (SELECT DISTINCT p.employee_id FROM att_punches p where p.punch_time>=@start and p.punch_time <=@end)";
            Hashtable ht = new Hashtable();
            ht.Add("@start", start);
            ht.Add("@end", end);
            DataSet ds = punchesDAL.ExecuteDataSet(sql, ht);
            // A missing table gives null. An empty table is returned as it is, unlike
            // GetEmployeesPunchesOnDateTime, which returns null for zero rows.
            if (null == ds
                || null == ds.Tables
                || 0 == ds.Tables.Count
                || null == ds.Tables[0])
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 根据指定人员及刷卡时间获取刷卡记录DataTable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable GetEmployeesPunchesOnDateTime(List<Punches> list)
        {
            // Returning early avoids building a WHERE clause with nothing after it.
            if (null == list
                || 1 > list.Count)
            {
                return null;
            }
            StringBuilder sql = new StringBuilder();
            sql.Append(" SELECT DISTINCT id,employee_id,punch_time from att_punches");
            sql.Append(" WHERE ");

            int index = 0;
            Hashtable ht = new Hashtable();

            foreach (Punches punchTmp in list)
            {
                // Each punch adds one condition joined by OR. The employee id is written into the
                // text, and the time is bound through a numbered parameter.
                sql.Append(" (employee_id = ").Append(punchTmp.employee.id);
                // The pre-increment makes the first name @start1, which matches the key added to
                // ht just below for the same punch.
                sql.Append(" And punch_time = @start").Append(++index);
                sql.Append(" ) OR");

                ht.Add("@start" + index, punchTmp.punch_time);
            }

            // Removes the trailing "OR" left by the last condition, so "... = @start2 ) OR" ends
            // as "... = @start2 ) ".
            sql.Remove(sql.Length - 2, 2);

            DataSet ds = punchesDAL.ExecuteDataSet(sql.ToString(), ht);
            // Null covers both a missing table and a table with no rows, so callers never receive
            // an empty table from here.
            if (null == ds
                || null == ds.Tables
                || 0 == ds.Tables.Count
                || null == ds.Tables[0]
                || null == ds.Tables[0].Rows
                || 1 > ds.Tables[0].Rows.Count)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 获取指定人员的刷卡记录
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public List<Punches> GetPunchesByEmp(int emp_id)
        {
            // HQL parameters are keyed without the @ that the SQL methods in this class use.
            string hql = " from Punches a where a.employee.id = :emp_id";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            return new List<Punches>(punchesDAL.GetEntities(hql, ht));
        }

        /// <summary>
        /// 根据人员获取刷卡次数
        /// </summary>
        /// <param name="emps"></param>
        /// <returns></returns>
        public DataTable GetEmpPunchNum(List<Employee> emps, DateTime sTime, DateTime eTime)
        {
            // Both bounds are inclusive. Because of GROUP BY, an employee with no punch in the
            // range gets no row at all, not a row with zero.
            string sql = "select a.employee_id,count(*) as num from att_punches a where @sTime<=a.punch_time and a.punch_time<=@eTime ";
            string idStr = string.Empty;
            if (null != emps)
            {
                // Employees 4 and 9 give "4,9". A null or empty list leaves idStr empty, and then
                // punches are counted for every employee.
                idStr = string.Join(",", emps.ConvertAll(emp => emp.id));
            }
            if (!string.IsNullOrWhiteSpace(idStr))
            {
                // The query already ends with a space, so "and" follows it directly.
                sql += string.Format("and a.employee_id in ({0}) ", idStr);
            }
            sql += "GROUP BY a.employee_id";
            Hashtable ht = new Hashtable();
            ht.Add("@sTime", sTime);
            ht.Add("@eTime", eTime);

            DataSet ds = punchesDAL.ExecuteDataSet(sql, ht);
            if (null != ds
                && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        /// <summary>
        /// 获取考勤表的全部内容
        /// </summary>
        /// <returns></returns>
        public List<Punches> GetAllPunches()
        {
            // Loads every punch in the table into memory.
            return new List<Punches>(punchesDAL.FindAll());
        }

        /// <summary>
        /// 取得某区域下所有打卡记录的数量
        /// </summary>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public int GetPunchesNumberByZone(int zone_id)
        {
            // The subquery picks the employees linked to the zone in att_employee_zone, and the
            // outer query counts their punches.
            string sql = "select count(p.id) from att_punches as p, (select e.id from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" + zone_id + ") as ez " +
                " where p.employee_id=ez.id";
            // Reads the first cell of the first row as text and converts it to an int.
            return Convert.ToInt32(punchesDAL.ExecuteDataSet(sql, null).Tables[0].Rows[0].ItemArray[0].ToString());
        }

        /// <summary>
        /// 创建考勤记录
        /// </summary>
        /// <param name="punches"></param>
        /// <returns></returns>
        public bool CreatePunch(Punches punches)
        {
            // Success means Create returned a non-null value.
            return punchesDAL.Create(punches) != null;
        }

        /// <summary>
        /// 检查并创建考勤记录
        /// </summary>
        /// <param name="punches"></param>
        /// <returns></returns>
        public bool GetAndCreate(Punches punches, out object obj)
        {
            // The operator fields are translated before the existence check, so a newly created
            // record stores the translated text.
            punches.operator_reason = crm.GetString(punches.operator_reason, punches.operator_reason);
            punches.operators = crm.GetString(punches.operators, punches.operators);
            // When the punch already exists, nothing is written, yet obj is set to the input and
            // the method returns true. It returns false only when Create returns null.
            if (!IsPunchesExist(punches.employee.id, punches.punch_time))
            {
                if (punchesDAL.Create(punches) != null)
                {
                    obj = punches;
                }
                else
                {
                    obj = null;
                }
            }
            else
            {
                obj = punches;
            }
            return obj != null;
        }

        /// <summary>
        /// 更新考勤记录
        /// </summary>
        /// <param name="punches"></param>
        /// <returns></returns>
        public bool UpdatePunch(Punches punches)
        {
            return punchesDAL.Update(punches);
        }
        /// <summary>
        /// 批量创建考勤记录
        /// </summary>
        /// <param name="punchesList"></param>
        /// <returns></returns>
        public bool BatchCreatePunhces(List<object> punchesList, bool triggerEvent = true)
        {
            try
            {
                // Any exception from the batch insert is reported as false.
                return punchesDAL.BatchAddEntity(punchesList);
            }
            catch
            {
                return false;
            }
        }

        public bool BatchCreatePunhces(List<Punches> punchesList, bool triggerEvent = true)
        {
            // A null or empty list returns true without calling the DAL.
            if (null == punchesList
                || 1 > punchesList.Count)
            {
                return true;
            }

            // Converts to a list of object to reach the overload that wraps the DAL call in
            // try/catch.
            return BatchCreatePunhces(punchesList.ConvertAll(T => (object)T), triggerEvent);
        }

        /// <summary>
        /// 删除考勤记录
        /// </summary>
        /// <param name="punches"></param>
        /// <returns></returns>
        public bool DeletePunches(Punches punches)
        {
            return punchesDAL.Delete(punches);
        }

        /// <summary>
        /// 删除考勤记录,返回影响实体数量
        /// </summary>
        /// <param name="punchesList"></param>
        /// <returns></returns>
        public int BatchDeletePunches(List<object> punchesList)
        {
            return punchesDAL.BatchDeleteEntity(punchesList);
        }

        /// <summary>
        /// 根据给定的时间返回刷卡记录
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public List<Punches> GetPunchesByDate(DateTime time)
        {
            // The window runs from midnight to the next midnight and excludes its end, so a punch
            // exactly at the next midnight belongs to the following day.
            DateTime start = time.Date;
            DateTime end = time.Date.AddDays(1);
            string hql = "from Punches a where a.punch_time>=:start and a.punch_time<:end order by a.punch_time";
            Hashtable ht = new Hashtable();
            ht.Add("start", start);
            ht.Add("end", end);
            return new List<Punches>(punchesDAL.GetEntities(hql, ht));
        }

        /// <summary>
        /// 获取奇数打卡记录
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public List<Punches> GetOddPunchesByDate(DateTime time)
        {
            // 当天打卡奇数次员工
            DateTime start = time.Date;
            DateTime end = time.Date.AddDays(1);
            // Each row holds an employee id, the latest time and the punch count for that day. The
            // loop below reads only columns 0 and 2.
            string hql = "SELECT employee.id,max(punch_time),count(id) FROM Punches WHERE punch_time>=:start and punch_time<:end GROUP BY employee.id ORDER BY employee.id";
            Hashtable ht = new Hashtable();
            ht.Add("start", start);
            ht.Add("end", end);
            List<object[]> temPunches = new List<object[]>(punchesDAL.GetMainFields(hql, ht));
            if (null == temPunches
                || 1 > temPunches.Count)
            {
                return new List<Punches>();
            }

            int punchCount = 0;
            string punchCountText;
            // Starting with "-1" means each append can put a comma first, and the IN list is never
            // empty.
            string idS = "-1";

            foreach (object[] punchObjs in temPunches)
            {
                // The count is checked as text. Null, blank or "null" values are skipped, and only
                // odd counts pass, so a count of 3 is kept and a count of 4 is not.
                if (null != punchObjs[2])
                {
                    punchCountText = punchObjs[2].ToString();
                    if (!string.IsNullOrWhiteSpace(punchCountText)
                        && "null" != punchCountText.Trim()
                        && int.TryParse(punchCountText, out punchCount)
                        && 1 == punchCount % 2)
                    {
                        // Appends the employee id returned in column 0 of the grouped row to the IN list,
                        // giving e.g. "-1,12,40".
                        idS = string.Format("{0},{1}", idS, (int)punchObjs[0]);
                    }
                }
            }

            // If the seed is unchanged, no employee had an odd count, and the second query is
            // skipped.
            if ("-1" == idS)
            {
                return new List<Punches>();
            }

            // Reuses ht, which still holds start and end, to fetch all of that day's punches for
            // the selected employees in time order.
            hql = string.Format(" from Punches a where a.employee.id in ({0}) and a.punch_time>=:start and a.punch_time<:end order by a.punch_time", idS);

            IList<Punches> oddPunches = punchesDAL.GetEntities(hql, ht);

            return new List<Punches>(oddPunches);
        }


        #region 过时方法
        /// <summary>
        /// 初始化从设备下载的考勤数据
        /// 去掉已存在的刷卡记录
        /// </summary>
        /// <param name="punches"></param>
        /// <returns></returns>
        [Obsolete("替换为CheckPunches进行数据检查",true)]
        public int AddNewPunches(IEnumerable punches)
        {
            // The Obsolete attribute has its error flag set, so any call to this method fails to
            // compile. The method skips punches already stored, checking them one by one, then
            // batch-creates the rest. It returns -1 when the batch fails, the number written
            // otherwise, and 0 for null input.
            List<Object> lstPunches = new List<object>();

            if (null != punches)
            {
                foreach (Punches punch in punches)
                {
                    if (IsPunchesExist(punch.employee.id, punch.punch_time))
                    {
                        continue;
                    }

                    lstPunches.Add(punch);
                }

                if (!BatchCreatePunhces(lstPunches, true))
                {
                    return -1;
                }
            }

            return lstPunches.Count;
        } 
        #endregion


        #region 考勤数据清除功能
        /// <summary>
        /// 按照时间段统计数量
        /// </summary>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public int GetCountByDataTime(DateTime? endTime = null)
        {
            // Without endTime, every row is counted. With it, only punches strictly before it are
            // counted.
            string sql = "select count(*) from att_punches";
            Hashtable ht = new Hashtable();
            if (endTime != null)
            {
                sql += " where punch_time < :endTime ";
                ht.Add("endTime", endTime.Value);
            }
            int count = punchesDAL.CreateResultSQLQuery(sql, ht);
            // A result of zero or less is reported as 0.
            if (count > 0)
                return count;
            return 0;
        }
        /// <summary>
        /// 按照时间段 删除数据
        /// </summary>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public int DeleteLogsByDataTime(DateTime? endTime = null)
        {
            // Without endTime, every row of att_punches is deleted. With it, only punches strictly
            // before it are removed. The method returns whatever CreateSQLQuery returns.
            string sql = "delete from att_punches ";
            Hashtable ht = new Hashtable();
            if (endTime != null)
            {
                sql += " where punch_time < :endTime ";
                ht.Add("endTime", endTime.Value);
            }

            return punchesDAL.CreateSQLQuery(sql, ht);
        }
        #endregion
    }
}
