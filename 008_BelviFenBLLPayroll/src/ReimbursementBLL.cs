/*
 * Business rules for reimbursement detail records, built on a generic BaseDAL created in the
 * constructor. Simple reads pass straight through to the DAL. The batch methods and Create catch
 * exceptions and return 0, false or OtherError. Update checks that the id exists first. The two
 * GetReimbursements overloads run HQL that fetches each record's employee and filters by employee
 * id, with an optional inclusive rDate range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Payroll
{
    public class ReimbursementBLL
    {
        private BaseDAL<ReimbursementDetail> DAL;

        public ReimbursementBLL()
        {
            DAL = new BaseDAL<ReimbursementDetail>();
        }
        /// <summary>
        /// 查询所有报销
        /// </summary>
        public List<ReimbursementDetail> getAll()
        {
            // Every row is loaded and copied into a new list.
            return DAL.FindAll().ToList();
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="entities"></param>
        public int BatchDeleteEntity(List<object> entities)
        {
            try
            {
                // An exception becomes 0, so the caller cannot tell a failure apart from nothing
                // deleted.
                return DAL.BatchDeleteEntity(entities);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 批量新增
        /// </summary>
        /// <param name="entities"></param>
        public bool BatchAddEntity(List<object> entities)
        {
            try
            {
                // Any exception is swallowed and reported as false.
                return DAL.BatchAddEntity(entities);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 修改报销
        /// </summary>
        /// <param name="entity"></param>
        public bool Update(ReimbursementDetail entity)
        {
            // A missing record and a failed update both return false, so the caller cannot tell
            // them apart.
            if (GetReimbursementByID(entity.id) == null)
                return false;

            return DAL.Update(entity);
        }

        /// <summary>
        /// 报销查询
        /// </summary>
        /// <param name="rb_id"></param>
        public ReimbursementDetail GetReimbursementByID(int rb_id)
        {
            return DAL.GetEntity(rb_id);
        }

        /// <summary>
        /// 报销新增
        /// </summary>
        /// <param name="entity"></param>
        public ErrorCode Create(ReimbursementDetail entity)
        {
            try
            {
                // Success is judged only by a non-null return from Create. A null return and a
                // thrown exception both become OtherError.
                object obj = DAL.Create(entity);
                if (obj != null)
                    return ErrorCode.NoError;
                else
                    return ErrorCode.OtherError;
            }
            catch
            {
                return ErrorCode.OtherError;
            }
        }

        /// <summary>
        /// 根据员工编号，查询此员工的所有报销
        /// </summary>
        /// <param name="employee_id"></param>
        public List<ReimbursementDetail> GetReimbursements(int employee_id)
        {
            // The join fetch loads the employee with each record. Filtering on t.employee.id
            // leaves out records that have no employee.
            const string hqlStr = @" from ReimbursementDetail t left join fetch t.employee where t.employee.id =:employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            IList<ReimbursementDetail> entities = DAL.GetEntities(hqlStr, ht);
            return entities.ToListExt<ReimbursementDetail>();
        }

        /// <summary>
        /// 根据员工编号，查询此员工在日期范围内的所有报销
        /// </summary>
        /// <param name="employee_id"></param>
        public List<ReimbursementDetail> GetReimbursements(int employee_id,DateTime startDate,DateTime endDate)
        {
            // Both bounds are inclusive. If rDate holds a time of day, an endDate at midnight
            // leaves out later entries on that last day.
            const string hqlStr = @" from ReimbursementDetail t left join fetch t.employee where t.employee.id =:employee_id and t.rDate>=:startDate and t.rDate<=:endDate ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("startDate", startDate);
            ht.Add("endDate", endDate);
            IList<ReimbursementDetail> entities = DAL.GetEntities(hqlStr, ht);
            return entities.ToListExt<ReimbursementDetail>();
        }
    }
}
