/*
 * Business rules for linking shifts to departments, over one DAL created in the constructor.
 * Records can be read by row id, by department, by shift, or by the department and shift pair.
 * Create and Update both go through IsValid, which checks the object's required links and then
 * calls the entity's own IsValid twice: first with null, then with the department's other
 * assignments, so the rules between sibling records sit in the entity. Update passes the record
 * itself as the exclusion, so it is not compared against its own stored copy.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;using BelviFen.Global.Utilities;
using BelviFen.Entities.Attendance;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Attendance
{

    public class DepartmentShiftBLL
    {
        /// <summary>
        /// The only DAL instance every method here uses; it is set in the constructor.
        /// </summary>
        BelviFen.DAL.Attendance.DepartmentShiftDAL dShiftDAL;

        public DepartmentShiftBLL()
        {
            dShiftDAL = new DepartmentShiftDAL();
        }

        /// <summary>
        /// Finds the assignment for one department and shift. If there are several rows only the
        /// first is kept, and null means there is no match.
        /// </summary>
        public DepartmentShift GetDShift( int departmentid, int shifID)
        {
            string hql = " from DepartmentShift p where p.shift.id=:shiftID and p.department.id=:id ";
            Hashtable ht = new Hashtable();          
            ht.Add("shiftID", shifID);
            ht.Add("id", departmentid);
            return dShiftDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        public DepartmentShift GetDShift(int id)
        {
            string hql = " from DepartmentShift p where p.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            return dShiftDAL.GetEntities(hql, ht).FirstOrDefault();
        }

        public List<DepartmentShift> GetDShiftByDepartmentid(int departmentid)
        {
            // The department id is formatted into the query text as a single-value in-list; for
            // example, 4 gives "in (4)".
            string hql = string.Format(" from DepartmentShift p where p.department.id in ({0})", departmentid);            
            return dShiftDAL.GetEntities(hql, null).ToList();
        }
        public List<DepartmentShift> GetAll()
        {
            string hql = " from DepartmentShift";
            return dShiftDAL.GetEntities(hql, null).ToList();
        }
        /// <summary>
        /// Matches on the shift alone, so when several departments use the same shift only the
        /// first row returned comes back.
        /// </summary>
        public DepartmentShift GetDShiftByShiftID(int shifID)
        {
            string hql = " from DepartmentShift p where p.shift.id=:shiftID ";
            Hashtable ht = new Hashtable();
            ht.Add("shiftID", shifID);
            return dShiftDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        /// <summary>
        /// 创建新对象
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Create(DepartmentShift departmentShift)
        {
            // Any result other than ServerValid, including NotFound for a missing department or
            // shift, reaches the caller as ServerInvalid.
            if (this.IsValid(departmentShift) != ErrorCode.ServerValid)
                return ErrorCode.ServerInvalid;

            try
            {
                // A null result from the DAL, or an exception caught below, gives Unknown.
                return (this.dShiftDAL.Create(departmentShift) == null ? ErrorCode.Unknown : ErrorCode.Success);
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }
        /// <summary>
        /// Items in the batch skip IsValid and go to the DAL unchecked.
        /// </summary>
        public bool BatchCreate(List<object> lst)
        {
            return dShiftDAL.BatchAddEntity(lst);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Delete(DepartmentShift departmentShift)
        {
            // Confirms the row still exists by id; a null argument returns NotFound without
            // touching the DAL.
            if (departmentShift == null || this.GetDShift(departmentShift.id) == null)
                return ErrorCode.NotFound;

            if (!this.dShiftDAL.Delete(departmentShift))
                return ErrorCode.Unknown;

            return ErrorCode.Success;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Update(DepartmentShift departmentShift)
        {
            try
            {
                // A null argument throws when its id is read, and the catch maps that to Unknown.
                if (this.GetDShift(departmentShift.id) == null)
                    return ErrorCode.NotFound;

                // Passing the same object as the exclusion removes the stored row with its id from
                // the comparison, so an unchanged record does not conflict with itself.
                if (this.IsValid(departmentShift, departmentShift) != ErrorCode.ServerValid)
                    return ErrorCode.ServerInvalid;

                return this.dShiftDAL.Update(departmentShift) ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }

        /// <summary>
        /// 验证一个部门班次对象是否有效
        /// </summary>
        public BelviFen.Global.Core.ErrorCode IsValid(DepartmentShift departmentShift, DepartmentShift except = null)
        {
            try
            {
                // Missing links, or ids of zero or below, give NotFound; for example, a shift with
                // id 0 stops here.
                if (departmentShift == null || departmentShift.department == null || departmentShift.department.id <= 0 || departmentShift.shift == null || departmentShift.shift.id <= 0)
                    return ErrorCode.NotFound;

                // The null argument asks the entity to check itself alone, before any sibling rows
                // are loaded.
                if (!departmentShift.IsValid(null))  
                    return ErrorCode.ServerInvalid;
                

                List<DepartmentShift> depShiftList = this.GetDShiftByDepartmentid(departmentShift.department.id);

                // When the department has no assignments there is nothing to compare against, so
                // the object passes.
                if (depShiftList == null || depShiftList.Count == 0)
                    return ErrorCode.ServerValid;

                if(except != null)
                {
                    // Filters by id. For example, updating id 5 with stored rows 4, 5 and 6 leaves
                    // 4 and 6 to compare against; an empty result is still passed on below.
                    depShiftList = depShiftList.FindAll(item =>item.id != except.id);
                }
                // The entity decides whether it conflicts with the remaining rows of the same
                // department.
                if (!departmentShift.IsValid(depShiftList))
                    return ErrorCode.ServerInvalid;

                return ErrorCode.ServerValid;
            }
            catch
            {
                // Exceptions from the queries or from the entity checks are reported as
                // ServerInvalid.
                return ErrorCode.ServerInvalid;
            }
        }
    }
}
