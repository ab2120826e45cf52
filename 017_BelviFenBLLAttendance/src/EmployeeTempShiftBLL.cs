/*
 * Business layer for employees' temporary shift assignments. Single creates and deletes go through
 * the entity DAL and report an ErrorCode, while bulk operations pass object lists to
 * BatchAddEntity or run raw SQL deletes against att_employee_temp_shift. Dates are filtered on
 * schDate, and the delete helpers widen each day to run from 00:00:00 to 23:59:59 so every time
 * within the day is covered. Reads return plain lists built from the DAL results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.DAL.Attendance;
using BelviFen.Global.Core;
using BelviFen.DAL.Base;
using System.Collections;
using BelviFen.Entities.HR;
namespace BelviFen.BLL.Attendance
{
    public class EmployeeTempShiftBLL
    {
        private EmployeeTempShiftDAL employeeTempShiftDAL;
        public EmployeeTempShiftBLL()
        {
            employeeTempShiftDAL = new EmployeeTempShiftDAL();
        }
        /// <summary>
        /// 获取全部信息
        /// </summary>
        /// <returns></returns>
        public List<EmployeeTempShift> GetAll()
        {
            return new List<EmployeeTempShift>(employeeTempShiftDAL.FindAll());

        }
        /// <summary>
        /// 创建一个员工临时排班
        /// </summary>
        /// <param name="employeeTempShift"></param>
        /// <returns></returns>
        public ErrorCode CreateEmployeeTempShift(EmployeeTempShift employeeTempShift)
        {
            // A null from Create means nothing was saved and is reported as T999; exceptions are
            // not caught here.
            if (employeeTempShiftDAL.Create(employeeTempShift) == null)
            {
                return ErrorCode.T999;
            }
            else
            {
                return ErrorCode.Success;
            }
        }
        /// <summary>
        /// 批量创建一个员工临时排班
        /// </summary>
        /// <param name="tempShiftList"></param>
        /// <returns></returns>
        public bool BatchCreateEmployeeTempShift(List<EmployeeTempShift> tempShiftList)
        {
            // BatchAddEntity takes a List<object>, so the typed list is copied item by item and
            // its order is kept.
            List<object> objList = new List<object>();
            tempShiftList.ForEach(t =>
            {
                objList.Add(t);
            });
            return employeeTempShiftDAL.BatchAddEntity(objList);
        }

        /// <summary>
        /// 删除临时排班
        /// </summary>
        /// <param name="employeeTempShift"></param>
        /// <returns></returns>
        public ErrorCode DeleteEmployeeTempShift(EmployeeTempShift employeeTempShift)
        {
            try
            {
                if (employeeTempShiftDAL.Delete(employeeTempShift))
                {
                    return ErrorCode.Success;
                }
                else
                {
                    return ErrorCode.T999;
                }
            }
            catch
            {
                return ErrorCode.T999;
            }
        }
      
        /// <summary>
        /// 批量删除临时排班
        /// </summary>
        /// <param name="emps"></param>
        /// <param name="dateList"></param>
        public bool BatchDeleteEmployeeTempShift(List<Employee> emps,List<DateTime> dateList)
        {
            // Null or empty inputs return false and issue no SQL.
            if (emps == null || dateList == null||emps.Count==0||dateList.Count < 1)
            {
                return false;
            }
            // Ids are joined as a comma list; for example, ids 4, 9 and 12 give "4,9,12" once the
            // trailing comma is cut.
            string empIds = string.Empty;
            emps.ForEach(emp =>
            {
                empIds += emp.id.ToString() + ",";
            });
            empIds = empIds.Substring(0, empIds.Length - 1);
            string sql = string.Format(" delete from att_employee_temp_shift where schDate>=:startDate  and schDate<=:endDate and employee_id in ({0})", empIds);
            Hashtable ht = new Hashtable();
            // The range runs from midnight of the first list item to 23:59:59 of the last, so the
            // list must be in ascending order. For example, items for day 3 and day 5 delete rows
            // from day 3 00:00:00 to day 5 23:59:59, which includes day 4 even if it is not
            // listed.
            ht.Add("startDate", dateList.FirstOrDefault().Date);
            ht.Add("endDate", dateList.LastOrDefault().Date.Date.AddDays(1).AddSeconds(-1));
            // The statement's result is not inspected; true is returned once it has run.
            employeeTempShiftDAL.CreateSQLQuery(sql, ht);
            return true;
        }
        public bool BatchDeleteEmployeeTempShift(int empId, List<DateTime> dateList)
        {
            string sql = " delete from att_employee_temp_shift where schDate>=:startDate and schDate<=:endDate  and employee_id = :empId";
            Hashtable ht = new Hashtable();
            // One delete runs per listed date, each limited to that day, and the parameter table
            // is cleared and refilled on each pass. An empty list runs nothing and still returns
            // true.
            foreach (DateTime item in dateList)
            {
                ht.Clear();
                ht.Add("startDate", item.Date);
                ht.Add("empId", empId);
                ht.Add("endDate", item.Date.AddDays(1).AddSeconds(-1));
                employeeTempShiftDAL.CreateSQLQuery(sql, ht);
            }
            return true;
        }
        public EmployeeTempShift GetEmployeeTempShiftByID(int id)
        {
            return employeeTempShiftDAL.GetEntity(id);
        }
        /// <summary>
        /// 获取指定日期范围内员工列表的临时排班
        /// </summary>
        /// <param name="empList"></param>
        /// <returns></returns>
        public List<EmployeeTempShift> GetEmpTempShift(List<Employee> empList, DateTime start, DateTime end)
        {
            return employeeTempShiftDAL.GetEmpTempShift(empList, start, end).ToList<EmployeeTempShift>();
        }
        public List<EmployeeTempShift> GetTempShiftByEmployee(int employee_id, DateTime dtStart, DateTime dtEnd)
        {
            // Both bounds are inclusive and compared as given, with no truncation to whole days,
            // so a dtEnd at midnight leaves out later times on that day.
            string hql = " from EmployeeTempShift ets where ets.employee.id=:employee_id" +
                    "  and ets.schDate >= :dtStart and ets.schDate <= :dtEnd";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("dtStart", dtStart);
            ht.Add("dtEnd", dtEnd);
            return new List<EmployeeTempShift>(employeeTempShiftDAL.GetEntities(hql, ht));
        }
    }
}
