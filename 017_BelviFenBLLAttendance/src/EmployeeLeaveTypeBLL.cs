/*
 * Business rules for leave-type records attached to single employees, over one DAL created in the
 * constructor. Lookups build entity queries and keep the first match. Create refuses a second
 * record for the same employee and code, and Delete and Update reload the record by id before
 * writing, returning an ErrorCode in place of a result.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;

using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities;
using BelviFen.Global.Core;
using BelviFen.Entities.Attendance;

namespace BelviFen.BLL.Attendance
{

    public class EmployeeLeaveTypeBLL
    {
        /// <summary>
        /// The only DAL instance used by every method in this class.
        /// </summary>
        BelviFen.DAL.Attendance.EmployeeLeaveTypeDAL epaycodeDAL;

        public EmployeeLeaveTypeBLL()
        {
            epaycodeDAL = new EmployeeLeaveTypeDAL();
        }
        /// <summary>
        /// 创建新对象
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Create(EmployeeLeaveType epaycode)
        {
            // A missing employee returns Unknown, because its id is needed for the duplicate
            // check.
            if (epaycode == null || epaycode.employee == null)
                return ErrorCode.Unknown;

            // For example, if employee 9 already holds code 2, a second (9, 2) returns
            // OptionExists before any insert.
            if (this.Exist(epaycode.employee.id, epaycode.el_code))
                return ErrorCode.OptionExists;

            try
            {
                // A null result from the DAL, or any exception caught below, gives Unknown.
                return (this.epaycodeDAL.Create(epaycode) == null ? ErrorCode.Unknown : ErrorCode.Success);
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }
        /// <summary>
        /// Hands the list to the DAL without the null or duplicate checks that Create makes.
        /// </summary>
        public bool BatchCreate(List<object> lst)
        {
            return epaycodeDAL.BatchAddEntity(lst);
        }

        /// <summary>
        /// Two-key lookup used by Exist. When several rows match only the first is returned, and
        /// null means there is none.
        /// </summary>
        public EmployeeLeaveType GetEPaycode(int employeeid, int paycode)
        {
            string hql = " from EmployeeLeaveType p where p.el_code=:code and p.employee.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("code", paycode);
            ht.Add("id", employeeid);
            return epaycodeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        public EmployeeLeaveType GetEPaycode(int id)
        {
            string hql = " from EmployeeLeaveType p where p.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            return epaycodeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        public List<EmployeeLeaveType> GetEPaycodeByEmployeeid(int employeeid)
        {
            // The employee id is formatted into the text as a single-value in-list; for example, 9
            // gives "in (9)".
            string hql = string.Format(" from EmployeeLeaveType p where p.employee.id in ({0})", employeeid);
            return epaycodeDAL.GetEntities(hql, null).ToList();
        }

        public List<EmployeeLeaveType> GetAll()
        {
            string hql = " from EmployeeLeaveType";
            return epaycodeDAL.GetEntities(hql, null).ToList();
        }

        /// <summary>
        /// Gives a true or false view of the two-key lookup.
        /// </summary>
        public bool Exist(int employeeid, int paycode)
        {
            return (GetEPaycode(employeeid, paycode) != null);
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Delete(EmployeeLeaveType epaycode)
        {
            // A null argument, or an id with no stored row, returns NotFound before the DAL delete
            // is called.
            if (epaycode == null || this.GetEPaycode(epaycode.id) == null)
                return ErrorCode.NotFound;

            if (!this.epaycodeDAL.Delete(epaycode))
                return ErrorCode.Unknown;

            return ErrorCode.Success;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Update(EmployeeLeaveType epaycode)
        {
            try
            {
                // A null argument throws when its id is read, and the catch reports that as
                // Unknown.
                if (this.GetEPaycode(epaycode.id) == null)
                    return ErrorCode.NotFound;

                return this.epaycodeDAL.Update(epaycode) ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }
    }
}
