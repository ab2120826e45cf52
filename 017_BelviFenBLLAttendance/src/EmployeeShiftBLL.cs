/*
 * Business rules for assigning shifts to employees, over one DAL created in the constructor. Reads
 * go by key, by shift, or by one or many employee ids, and the list reads copy the DAL results
 * into new lists. CreateEmployeeShift and Update both pass through IsValid. IsValid checks the
 * required links, asks the entity to check itself, and then checks it against the employee's other
 * assignments, leaving out the record being updated. Delete and Update look the row up by key
 * before writing.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;using BelviFen.BLL;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Attendance
{

    public class EmployeeShiftBLL
    {
        /// <summary>
        /// The only DAL instance every method here reads and writes through.
        /// </summary>
        BelviFen.DAL.Attendance.EmployeeShiftDAL employeeShiftDAL;

        public EmployeeShiftBLL()
        {
            employeeShiftDAL = new EmployeeShiftDAL();
        }

        public List<EmployeeShift> GetAll()
        {
            // Copies the DAL's full result into a new list.
            return new List<EmployeeShift>(employeeShiftDAL.FindAll());
        }

        /// <summary>
        /// 创建新对象
        /// </summary>
        public BelviFen.Global.Core.ErrorCode CreateEmployeeShift(EmployeeShift employeeShift)
        {
            // Validation runs first; any result other than ServerValid, including NotFound, is
            // returned as ServerInvalid.
            if (this.IsValid(employeeShift) != ErrorCode.ServerValid)
                return ErrorCode.ServerInvalid;
            // There is no try block here, so an exception from the DAL reaches the caller; only a
            // null result is mapped to Unknown.
            if (this.employeeShiftDAL.Create(employeeShift) == null)
                return ErrorCode.Unknown;

            return (ErrorCode.Success);
        }

        /// <summary>
        /// 批量创建新对象
        /// </summary>
        public bool BatchCreateEmployeeShift(List<object> shiftList)
        {
            // The batch skips IsValid and goes straight to the DAL.
            return employeeShiftDAL.BatchAddEntity(shiftList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public BelviFen.Global.Core.ErrorCode DeleteEmployeeShift(EmployeeShift employeeShift)
        {
            // A null argument, or a key with no stored row, gives NotFound before any delete.
            if (employeeShift == null || this.GetEmployeeShiftByID(employeeShift.id) == null)
                return ErrorCode.NotFound;

            if (!this.employeeShiftDAL.Delete(employeeShift))
                return ErrorCode.Unknown;

            return ErrorCode.Success;
        }

        /// <summary>
        /// 通过主键返回檔案物件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EmployeeShift GetEmployeeShiftByID(int id)
        {
            // Fetches by primary key through the DAL; Delete and Update use it as their existence
            // check.
            return employeeShiftDAL.GetEntity(id);
        }
        /// <summary>
        /// 获取指定班次分配的员工
        /// </summary>
        /// <param name="shiftid"></param>
        /// <returns></returns>
        public List<EmployeeShift> GetshiftByShiftID(int shiftid)
        {
            // An id of zero or below returns an empty list without querying.
            if (shiftid <= 0) return new List<EmployeeShift>();

            String hql = @" from EmployeeShift es where es.shift.id = :shift_id";
            Hashtable param = new Hashtable();
            param.Add("shift_id", shiftid);
            return new List<EmployeeShift>(employeeShiftDAL.GetEntities(hql, param));
        }

        public List<EmployeeShift> GetShiftByEmployee(int emp_id)
        {
            // Unlike the shift lookup, there is no guard here, so an id of zero or below is still
            // sent to the query.
            String hql = @" from EmployeeShift es where es.employee.id = :employee_id";
            Hashtable param = new Hashtable();
            param.Add("employee_id", emp_id);
            return new List<EmployeeShift>(employeeShiftDAL.GetEntities(hql, param));
        }

        public List<EmployeeShift> GetShiftByEmployee(List<int> ids)
        {
            // A null or empty list returns an empty result, which also keeps the query from ending
            // in "in ()".
            if (ids == null || ids.Count == 0)
                return new List<EmployeeShift>();

            // Joins the ids into the text; for example, [3, 8, 15] gives "in (3,8,15)", so no
            // parameters are bound.
            String hql = @" from EmployeeShift es where es.employee.id in (" + string.Join<int>(",", ids) + ")";
            Hashtable param = null;
            return new List<EmployeeShift>(employeeShiftDAL.GetEntities(hql, param));
        }

        /// <summary>
        /// 更新
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Update(EmployeeShift employeeShift)
        {
            try
            {
                // A null argument throws when its id is read, and the catch maps that to Unknown.
                if (this.GetEmployeeShiftByID(employeeShift.id) == null)
                    return ErrorCode.NotFound;

                // The record itself is the exclusion, so its stored copy is dropped from the
                // comparison list.
                if (this.IsValid(employeeShift, employeeShift) != ErrorCode.ServerValid)
                    return ErrorCode.ServerInvalid;

                return this.employeeShiftDAL.Update(employeeShift) ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }

        /// <summary>
        /// 验证一个员工班次对象是否有效
        /// </summary>
        /// <param name="employeeShift"></param>
        /// <returns></returns>
        public BelviFen.Global.Core.ErrorCode IsValid(EmployeeShift employeeShift, EmployeeShift except = null)
        {
            try
            {
                // Missing links, or ids of zero or below, give NotFound; for example, an employee
                // with id 0 stops here.
                if (employeeShift == null || employeeShift.employee == null || employeeShift.employee.id <= 0 || employeeShift.shift == null || employeeShift.shift.id <= 0)
                    return ErrorCode.NotFound;

                if (!employeeShift.IsValid(null))
                    return ErrorCode.ServerInvalid;

                // Loads every assignment of the same employee for the comparison.
                List<EmployeeShift> empShiftList = this.GetShiftByEmployee(employeeShift.employee.id);

                if (empShiftList == null || empShiftList.Count == 0)
                    return ErrorCode.ServerValid;

                if(except!=null)
                {
                    // For example, updating id 12 among stored rows 11 and 12 leaves only 11 to
                    // compare against.
                    empShiftList = empShiftList.FindAll(item => item.id != except.id);
                }

                // The entity decides whether it conflicts with the employee's remaining
                // assignments.
                if (!employeeShift.IsValid(empShiftList))
                    return ErrorCode.ServerInvalid;

                return ErrorCode.ServerValid;
            }
            catch
            {
                // Any exception during the lookups or the entity checks is reported as
                // ServerInvalid.
                return ErrorCode.ServerInvalid;
            }
        }
    }
}
