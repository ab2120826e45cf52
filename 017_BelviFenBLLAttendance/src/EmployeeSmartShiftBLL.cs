/*
 * Reads and writes smart-shift rows for employees through one DAL created in the constructor. The
 * lookups by employee or shift return an empty list for ids of zero or below. Create and
 * BatchCreate write with no validation or duplicate check. Rows are removed either through the
 * DAL's Delete for an entity, or by raw delete statements on the table by row id or by employee
 * id. The raw delete methods return nothing to the caller.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;using BelviFen.BLL;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Attendance
{

    public class EmployeeSmartShiftBLL
    {
        /// <summary>
        /// Holds the smart-shift DAL; every method in the class uses it.
        /// </summary>
        BelviFen.DAL.Attendance.EmployeeSmartShiftDAL employeeShiftDAL;

        public EmployeeSmartShiftBLL()
        {
            employeeShiftDAL = new EmployeeSmartShiftDAL();
        }

        public List<EmployeeSmartShift> GetAll()
        {
            return new List<EmployeeSmartShift>(employeeShiftDAL.FindAll());
        }
        /// <summary>
        /// 通过员工id获取排班记录
        /// </summary>
        /// <param name="empid"></param>
        /// <returns></returns>
        public List<EmployeeSmartShift> GetByEmployee(int empid)
        {
            // An employee id of zero or below returns an empty list without querying.
            if (empid <= 0) return new List<EmployeeSmartShift>();

            String hql = @" from EmployeeSmartShift es where es.employee.id = :employee_id";
            Hashtable param = new Hashtable();
            param.Add("employee_id", empid);
            return new List<EmployeeSmartShift>(employeeShiftDAL.GetEntities(hql, param));
        }

        public List<EmployeeSmartShift> GetSmartShiftByShiftID(int shiftid)
        {
            // A shift id of zero or below returns an empty list without querying.
            if (shiftid <= 0) return new List<EmployeeSmartShift>();

            String hql = @" from EmployeeSmartShift es where es.shift.id = :shift_id";
            Hashtable param = new Hashtable();
            param.Add("shift_id", shiftid);
            return new List<EmployeeSmartShift>(employeeShiftDAL.GetEntities(hql, param));
        }
        /// <summary>
        /// 物理刪除一个对象
        /// </summary>
        public void DeleteByID(int ID)
        {
            // A raw SQL statement that names the table and column directly, with the id bound as a
            // parameter, is handed to the DAL's CreateSQLQuery. Nothing is returned, so the caller
            // cannot tell whether a row was removed.
            string sql = "delete from att_employee_smartshift where id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", ID);
            employeeShiftDAL.CreateSQLQuery(sql,ht);
        }
        public void DeleteByEmployeeID(int eID)
        {
            // A single statement covers every row for that employee; for example, 42 removes all
            // of employee 42's smart-shift rows.
            string sql = "delete from att_employee_smartshift where employee_id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", eID);
            employeeShiftDAL.CreateSQLQuery(sql, ht);
        }
                /// <summary>
        /// 创建新对象
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Create(EmployeeSmartShift employeeSmartShift)
        {
            // There is no validation or duplicate check. A null DAL result gives Unknown, and
            // exceptions are not caught here.
            if (this.employeeShiftDAL.Create(employeeSmartShift) == null)
                return ErrorCode.Unknown;

            return (ErrorCode.Success);
        }

        /// <summary>
        /// 批量创建新对象
        /// </summary>
        public bool BatchCreate(List<object> shiftList)
        {
            // Passes the list straight to the DAL.
            return employeeShiftDAL.BatchAddEntity(shiftList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Delete(EmployeeSmartShift employeeSmartShift)
        {
            // Only null is checked, with no lookup for existence, so the result of the DAL Delete
            // alone decides between Unknown and Success.
            if (employeeSmartShift == null)
                return ErrorCode.NotFound;

            if (!this.employeeShiftDAL.Delete(employeeSmartShift))
                return ErrorCode.Unknown;

            return ErrorCode.Success;
        }
    }
}
