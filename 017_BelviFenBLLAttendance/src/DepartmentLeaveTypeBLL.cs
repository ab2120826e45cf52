/*
 * Business rules for leave-type records attached to departments, all run through one DAL instance
 * made in the constructor. Each lookup builds an entity query with named parameters and keeps the
 * first match. Create, Delete and Update run one of those lookups first, so a repeated department
 * and code pair or a missing id comes back as an ErrorCode before the DAL is asked to write.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Linq;using System.Text;

using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities;
using BelviFen.Global.Core;
using BelviFen.Entities.Attendance;

namespace BelviFen.BLL.Attendance
{

    public class DepartmentLeaveTypeBLL
    {
        /// <summary>
        /// The only DAL instance this class reads and writes through; it is set once in the
        /// constructor.
        /// </summary>
        BelviFen.DAL.Attendance.DepartmentLeaveTypeDAL dpaycodeDAL;

        public DepartmentLeaveTypeBLL()
        {
            dpaycodeDAL = new DepartmentLeaveTypeDAL();
        }

        /// <summary>
        /// Finds the record for one department and leave code. If the query returns several rows
        /// only the first is kept, and null means there is no match.
        /// </summary>
        public DepartmentLeaveType GetDPaycode(int departmentid, int paycode)
        {
            string hql = " from DepartmentLeaveType p where p.dl_code=:code and p.department.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("code", paycode);
            ht.Add("id", departmentid);
            return dpaycodeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        public DepartmentLeaveType GetDPaycode(int id)
        {
            string hql = " from DepartmentLeaveType p where p.id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            return dpaycodeDAL.GetEntities(hql, ht).FirstOrDefault();
        }
        public List<DepartmentLeaveType> GetDPaycodeByDepartmentid(int departmentid)
        {
            // The id is formatted into the query text instead of bound as a parameter, so the
            // in-list holds a single value; for example, 12 gives "in (12)".
            string hql = string.Format(" from DepartmentLeaveType p where p.department.id in ({0})", departmentid);
            return dpaycodeDAL.GetEntities(hql, null).ToList();
        }
        public List<DepartmentLeaveType> GetAll()
        {
            string hql = " from DepartmentLeaveType";
            return dpaycodeDAL.GetEntities(hql, null).ToList();
        }
        /// <summary>
        /// Gives a true or false view of the two-key lookup, which Create uses to refuse a second
        /// record for the same pair.
        /// </summary>
        public bool Exist(int departmentid, int paycode)
        {
            return (GetDPaycode(departmentid, paycode) != null);
        }
        public BelviFen.Global.Core.ErrorCode Create(DepartmentLeaveType dpaycode)
        {
            // A missing department returns Unknown, because its id is needed for the duplicate
            // check below.
            if (dpaycode == null || dpaycode.department == null)
                return ErrorCode.Unknown;

            // The duplicate check runs before the insert. For example, if department 3 already
            // holds code 7, creating another (3, 7) returns OptionExists without calling the DAL.
            if (this.Exist(dpaycode.department.id, dpaycode.dl_code))
                return ErrorCode.OptionExists;

            try
            {
                // A null result from the DAL counts as failure, and the catch also maps any
                // exception thrown by the DAL to Unknown.
                return (this.dpaycodeDAL.Create(dpaycode) == null ? ErrorCode.Unknown : ErrorCode.Success);
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }
        /// <summary>
        /// Passes the list straight to the DAL without the null or duplicate checks that Create
        /// makes.
        /// </summary>
        public bool BatchCreate(List<object> lst)
        {
            return dpaycodeDAL.BatchAddEntity(lst);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Delete(DepartmentLeaveType dpaycode)
        {
            // Reloads the record by id to confirm it exists before deleting; a null argument
            // short-circuits to NotFound.
            if (dpaycode == null || this.GetDPaycode(dpaycode.id) == null)
                return ErrorCode.NotFound;

            if (!this.dpaycodeDAL.Delete(dpaycode))
                return ErrorCode.Unknown;

            return ErrorCode.Success;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public BelviFen.Global.Core.ErrorCode Update(DepartmentLeaveType dpaycode)
        {
            try
            {
                // A null argument throws when its id is read, and the catch turns that into
                // Unknown rather than NotFound.
                if (this.GetDPaycode(dpaycode.id) == null)
                    return ErrorCode.NotFound;

                return this.dpaycodeDAL.Update(dpaycode) ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }
    }
}
