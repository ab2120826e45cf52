/*
 * Manages loan detail records through a generic BaseDAL<LoanDetail> created in the constructor.
 * Batch add and batch delete wrap the DAL and turn any exception into false or 0. Create maps a
 * null or thrown result to SystemError. Update checks by id that the record exists, and Restart
 * builds on it by clearing the settled flag before saving. The two GetLoanInfo overloads query one
 * employee's loans with HQL. The second keeps only unsettled loans whose repayment start falls due
 * in the given period. Both overloads build their own BaseDAL instead of using the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;
using BelviFen.DAL.Base;
using System.Collections;
using BelviFen.Global.Core;
using BelviFen.DAL;

namespace BelviFen.BLL.Payroll
{
    public class LoanDetailBLL
    {
        private BaseDAL<LoanDetail> DAL;
        public LoanDetailBLL()
        {
            DAL = new BaseDAL<LoanDetail>();
        }


        public List<LoanDetail> getAll()
        {
            // Copies the FindAll result into a new list.
            return DAL.FindAll().ToList();
        }

        public bool BatchAddEntity(List<object> entities)
        {
            try
            {
                return DAL.BatchAddEntity(entities);
            }
            catch
            {
                return false;
            }
        }


        public int BatchDeleteEntity(List<object> entities)
        {
            try
            {
                // Returns the DAL's count, or 0 when the call throws, so 0 comes both from a real
                // result of 0 and from a failure.
                return DAL.BatchDeleteEntity(entities);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(LoanDetail entity)
        {
            // A record that cannot be reloaded by id gives false, the same value as a failed
            // update.
            if (GetEntityByID(entity.id) == null) return false;
            return DAL.Update(entity);
        }

        /// <summary>
        /// 将借贷记录重置为未结清
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Restart(LoanDetail entity)
        {
            if (entity == null) return false;
            // The flag is changed on the caller's object before Update checks existence, so the
            // object stays modified even when Update returns false.
            entity.settled = false;
            return Update(entity);
        }

        public LoanDetail GetEntityByID(int loan_id)
        {
            return DAL.GetEntity(loan_id);
        }

        /// <summary>
        /// 添加贷款详情
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public ErrorCode Create(LoanDetail entity)
        {
            try
            {
                object result = DAL.Create(entity);
                if (result != null)
                    return ErrorCode.SUCCESS;
                else
                    return ErrorCode.SystemError;
            }
            catch
            {
                return ErrorCode.SystemError;
            }
        }

        /// <summary>
        /// 获得对应员工的借贷信息
        /// </summary>
        /// <param name="employee_id"></param>
        /// <returns></returns>
        public List<LoanDetail> GetLoanInfo(int employee_id)
        {
            // The fetch join loads the employee with each loan, and distinct keeps each loan only
            // once in the result.
            string hql = " select distinct t from LoanDetail t left join fetch t.employee l where t.employee.id = :employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            BaseDAL<LoanDetail> dal = new BaseDAL<LoanDetail>();
            IList<LoanDetail> infos = dal.GetEntities(hql, ht);
            return infos.ToListExt();
        }

        /// <summary>
        /// 获得对应员工在该期间内需还款的借贷信息
        /// </summary>
        /// <param name="employee_id"></param>
        /// <param name="repayDate"></param>
        /// <param name="repayDateEnd"></param>
        /// <returns></returns>
        public List<LoanDetail> GetLoanInfo(int employee_id, DateTime repayDate,DateTime repayDateEnd)
        {
            // Keeps unsettled loans in two cases. With containThisPeriod true, a loan qualifies
            // when its repaymentStart is on or before repayDateEnd, whether inside the range or
            // before repayDate. With containThisPeriod false, it qualifies only when
            // repaymentStart is strictly before repayDate. For a period from S to E, a loan
            // starting inside the period is included only when the flag is true, one starting
            // before S is included either way, and one starting after E never is.
            string hql = " select distinct t from LoanDetail t left join fetch t.employee l where t.employee.id = :employee_id and t.settled=false and ((t.containThisPeriod=true and ((:repayDateEnd>=t.repaymentStart and t.repaymentStart>=:repayDate) or t.repaymentStart<:repayDate)) or (t.containThisPeriod=false and t.repaymentStart<:repayDate)) ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("repayDate", repayDate);
            ht.Add("repayDateEnd", repayDateEnd);
            BaseDAL<LoanDetail> dal = new BaseDAL<LoanDetail>();
            IList<LoanDetail> infos = dal.GetEntities(hql, ht);
            return infos.ToListExt();
        }
    }
}
