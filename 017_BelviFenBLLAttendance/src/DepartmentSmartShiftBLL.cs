/*
 * Manages the rows of att_department_smartshift that link departments to smart shifts, through one
 * DepartmentSmartShiftDAL. Links can be added singly or in batches, removed by entity, row id or
 * department, and looked up by shift.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Attendance
{
    public class DepartmentSmartShiftBLL
    {
        DepartmentSmartShiftDAL dShiftDAL;

        public DepartmentSmartShiftBLL()
        {
            this.dShiftDAL = new DepartmentSmartShiftDAL();
        }

        public List<DepartmentSmartShift> GetAll()
        {
            string strSql = " from DepartmentSmartShift";
            return this.dShiftDAL.GetEntities(strSql, null).ToList();
        }

        public ErrorCode Create(DepartmentSmartShift departmentSmartShift)
        {
            try
            {
                // An exception and a null result from Create both give Failure.
                return (this.dShiftDAL.Create(departmentSmartShift) != null) ? ErrorCode.Success : ErrorCode.Failure;
            }
            catch
            { return ErrorCode.Failure; }
        }

        public ErrorCode Delete(DepartmentSmartShift departmentSmartShift)
        {
            // A null entity gives NotExist; with no catch, an exception from Delete reaches the
            // caller, unlike Create.
            if (departmentSmartShift == null)
            {
                return ErrorCode.NotExist;
            }
            if (!this.dShiftDAL.Delete(departmentSmartShift))
            {
                return ErrorCode.Failure;
            }
            return ErrorCode.Success;
        }

        public void DeleteByID(int id)
        {
            // An id of zero or below returns without running any query.
            if (id <= 0)
                return;

            string sql = "delete from att_department_smartshift where id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            this.dShiftDAL.CreateSQLQuery(sql, ht);
        }

        public bool BatchCreate(List<object> lst)
        {
          return  this.dShiftDAL.BatchAddEntity(lst);
        }

        public void DeleteByDepartmentID(int dID)
        {
            // Removes every link for the department in one statement, with no id guard as in
            // DeleteByID.
            string sql = "delete from att_department_smartshift where department_id=:id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", dID);
            this.dShiftDAL.CreateSQLQuery(sql, ht);
        }

        public DepartmentSmartShift GetDSmartShiftByShiftID(int shifID)
        {
            // Matches through the shift reference's id and returns only the first link when
            // several share that shift, or null when none do.
            string strSql = " from DepartmentSmartShift p where p.shift.id=:shift_id ";
            Hashtable ht = new Hashtable();
            ht.Add("shift_id", shifID);
            return this.dShiftDAL.GetEntities(strSql, ht).FirstOrDefault();
        }
    }
}
