/*
 * Business layer for attendance exceptions assigned to employees on a date. Entity reads and
 * writes go through ExceptionAssignDAL, and most reads swallow any failure and return an empty
 * list or table, so callers cannot tell a failed query from no data. GetExceptions with a string
 * filter instead runs a raw SQL join over exceptions, employees, departments and statistic items
 * into a DataTable. CreateException relies on GetExceptionsByEmp to keep at most one exception per
 * employee per day, and GetpaidExceptionDaysByEmp builds on the same lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using System.Collections;
using BelviFen.Global.Core;
using BelviFen.Entities.HR;
namespace BelviFen.BLL.Attendance
{
    public class ExceptionAssignBLL
    {
        private ExceptionAssignDAL exceptionAssignDal;
        public ExceptionAssignBLL()
        {
			 exceptionAssignDal = new ExceptionAssignDAL();
        }
        public List<ExceptionAssign> GetAll()
        {
            return exceptionAssignDal.FindAll().ToListExt();
        }
        /// <summary>
        /// 获取员工的考勤
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public List<ExceptionAssign> GetExceptionByEmpID(int emp_id)
        {
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            try
            {
                // Any exception while querying yields an empty list instead of propagating.
                return exceptionAssignDal.GetEntities(hql, ht).ToListExt();
            }
            catch (Exception ex)
            {
                return new List<ExceptionAssign>();
            }
        }
        /// <summary>
        /// 获取员工的考勤
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        /// <summary>
        /// The days of the period on which the employee has an exception of a paid pay code (not
        /// deducted); each day counts once.
        /// </summary>
        public decimal GetpaidExceptionDaysByEmp(int emp_id, DateTime start, DateTime end)
        {
            // Bounds are inclusive as in GetExceptionsByEmp, and times are dropped before
            // Distinct. For example, paid exceptions at 09:00 and 14:00 on one day plus one on the
            // next day give 2. A failed query counts as 0.
            return GetExceptionsByEmp(emp_id, start, end).Where(e => e.paycode != null && !e.paycode.deduct).Select(e => e.exception_date.Date).Distinct().Count();
        }

        public List<ExceptionAssign> GetExceptionsByEmp(int emp_id, DateTime start, DateTime end)
        {
            // Both bounds are inclusive on exception_date and used as given; pass an end at
            // 23:59:59 to include the last day fully.
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id and a.exception_date >= :start and a.exception_date <= :end";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("start", start);
            ht.Add("end", end);
            try
            {
                return exceptionAssignDal.GetEntities(hql, ht).ToListExt();
            }
            catch
            {
                return new List<ExceptionAssign>();
            }
        }

        /// <summary>
        /// 获取员工的考勤
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetExceptions(string subin,DateTime startDate, DateTime endDate)
        {
            // Stays empty, with no columns, when subin holds a non-integer part or the query
            // fails.
            DataTable dt = new DataTable();
            // Plain SQL with @ parameters rather than HQL. The left joins keep exceptions whose
            // employee, department or statistic item row is missing, with nulls in those columns.
            string hql = " select distinct ex.employee_id,e.emp_pin,e.emp_firstname, e.emp_lastname,e.emp_cardNumber, "+ 
                " ex.starttime,ex.endtime,ex.exception_date ,  d.dept_name,d.dept_code,pc.item_code,pc.item_desc from att_exceptionassign"+
                " ex  left join  hr_employee e on ex.employee_id=e.id left join hr_department d on e.department_id=d.id left join att_StatisticItem pc"+
                " on ex.item_id=pc.id  where ex.exception_date>=@FromDate and ex.exception_date<=@ToDate";

            if (!string.IsNullOrEmpty(subin))
            {
                List<string> empIds = new List<string>();
                // subin is a comma list of employee ids, and each part is trimmed and must parse
                // as an invariant integer. For example, " 3, 7" becomes "in(3,7)", while "3,,7" or
                // "3,x" returns the empty table without querying. Only the re-formatted integers
                // enter the SQL text.
                foreach (string part in subin.Split(','))
                {
                    int empId;
                    if (!int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out empId))
                    {
                        return dt;
                    }
                    empIds.Add(empId.ToString(CultureInfo.InvariantCulture));
                }
                hql += " and ex.employee_id in(" + string.Join(",", empIds) + ")";
            }
            // Rows are sorted by employee, then by date.
            hql += " order by ex.employee_id,ex.exception_date ";
            Hashtable htparam = new Hashtable();
            htparam.Add("@FromDate", startDate);
            htparam.Add("@ToDate", endDate);
            try
            {
                // Any database error is swallowed and the empty table is returned.
                DataSet ds = exceptionAssignDal.ExecuteDataSet(hql, htparam);
                if (ds.Tables.Count >= 0)
                {
                    dt = ds.Tables[0];
                }
            }
            catch
            {

            }
            return dt;
        }
        public List<ExceptionAssign> GetExceptions(List<Employee> employeeList, DateTime startDate, DateTime endDate)
        {
            try
            {
                return exceptionAssignDal.GetExceptions(employeeList, startDate, endDate).ToListExt();
            }
            catch
            {
                return new List<ExceptionAssign>();
            }
        }
        public ErrorCode CreateException(ExceptionAssign exceptionAssign)
        {
            if (exceptionAssign.employee == null)
            {
                return ErrorCode.T999;
            }
            int emp_id = exceptionAssign.employee.id;
            DateTime date = exceptionAssign.exception_date.Date;
            // Looks for any exception of the same employee from 00:00:00 to 23:59:59 of that date.
            // A hit gives T108, so this method creates at most one exception per employee per day.
            if (GetExceptionsByEmp(emp_id, date, exceptionAssign.exception_date.Date.AddHours(23).AddMinutes(59).AddSeconds(59)).Count > 0)
            {
                return ErrorCode.T108;
            }
            try
            {
                if (exceptionAssignDal.Create(exceptionAssign) != null)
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
        public bool BatchCreateException(List<object> objList)
        {
            // There is no per-day check as in CreateException, and exceptions propagate to the
            // caller.
            return exceptionAssignDal.BatchAddEntity(objList);
        }
        public ErrorCode DeleteException(ExceptionAssign exceptionAssign)
        {
            try
            {
                // An unknown id gives T404; otherwise a false result or an exception from Delete
                // gives T999.
                if (GetExceptionAssignByID(exceptionAssign.id) == null)
                {
                    return ErrorCode.T404;
                }
                if (exceptionAssignDal.Delete(exceptionAssign))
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
        public int DeleteEmpDayException(int emp_id, DateTime dt)
        {
            // Matches exception_date exactly, so dt must carry the same time of day as the stored
            // value. Returns the DAL's result, or 0 on any exception.
            string sql = "delete from att_exceptionassign where employee_id=:emp_id " +
                " and exception_date=:dt ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            ht.Add("dt", dt);
            try
            {
                return exceptionAssignDal.CreateSQLQuery(sql, ht);
            }
            catch
            {
                return 0;
            }
        }
      
        private ExceptionAssign GetExceptionAssignByID(int id)
        {
            return exceptionAssignDal.GetEntity(id);
        }
    }
}
