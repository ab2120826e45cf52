/*
 * Business layer for pay detail records over a PayDetailDAL built in the constructor. Reads return
 * all details with their employee fetched and ordered by id, a single detail by id, or the details
 * of one employee. GetMainFields just hands back the full list. Create, update and delete return
 * ErrorCode values, and update and delete reload the record by id so they can report NotFound
 * first. Batch insert turns any exception into false, and GetMaxCode asks the DAL for the highest
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;
using BelviFen.Global.Core;
using System.Collections;

namespace BelviFen.BLL.Payroll
{
    using System = global::System; // BelviFen.BLL.System hides it here
    public class PayDetailBLL
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every method.
        /// </summary>
        PayDetailDAL paydetailDAL;
        public PayDetailBLL()
        {
            paydetailDAL = new PayDetailDAL();
        }
        /// <summary>
        /// 返回所有列表字段
        /// </summary>
        /// <returns></returns>
        public List<PayDetail> GetMainFields()
        {
            // Uses the same query and ordering as GetAllPayDetail, so any change there also
            // changes this result.
            return GetAllPayDetail();        
        }


        public List<PayDetail> GetAllPayDetail()
        {
            // The fetch join loads each detail's employee in the same query, and the rows come
            // back ordered by id.
            string strSql = " from PayDetail p left join fetch p.employee order by p.id ";
            return new System.Collections.Generic.List<PayDetail>(paydetailDAL.GetEntities(strSql, null));
        }
        public ErrorCode CreatePayDetail(PayDetail paydatail)
        {
            try
            {
                // A null result from Create counts as failure, and a caught exception gives the
                // same SystemError.
                object result = paydetailDAL.Create(paydatail);
                if (result != null)
                    return ErrorCode.SUCCESS;
                else
                    return ErrorCode.SystemError;
            }
            catch (System.Exception ex)
            {
                return ErrorCode.SystemError;
            }
        }
        public ErrorCode UpdatePayDetail(PayDetail paydetail)
        {
            // An id that no longer loads a record gives NotFound and never reaches Update.
            if (GetPayDetail(paydetail.id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!paydetailDAL.Update(paydetail))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }


        public PayDetail GetPayDetail(int id)
        {
            return paydetailDAL.GetEntity(id);
        }

        /// <summary>
        /// 删除支付细节
        /// </summary>
        /// <param name="paydetail"></param>
        /// <returns></returns>
        public ErrorCode DeletePayDetail(PayDetail paydetail)
        {
            // The delete only runs when the id still loads a record.
            if (GetPayDetail(paydetail.id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!paydetailDAL.Delete(paydetail))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }

        /// <summary>
        /// 获取支付明细ID的最大值
        /// </summary>
        /// <returns></returns>
        public int GetMaxCode()
        {
            // A single aggregate over all pay detail ids, passed to CreateQuery with a second
            // argument of 1.
            string strSql = " select Max(p.id) from PayDetail p ";
            return paydetailDAL.CreateQuery(strSql,1);
        }


        /// <summary>
        /// 批量添加支付明细
        /// </summary>
        /// <param name="paydetailList"></param>
        /// <returns></returns>
        public bool BatchCreatePayDetail(System.Collections.Generic.List<object> paydetailList)
        {
            try
            {
                // Any exception is caught and reported as false.
                return paydetailDAL.BatchAddEntity(paydetailList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据员工 获取支付明细
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public List<PayDetail> GetPayDetailByEmp(int emp_id)
        {
            // Compares the employee association directly with the integer parameter, and distinct
            // removes repeats of the same detail.
            string strSql = " select distinct p from PayDetail p where p.employee=:emp_id ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            return new System.Collections.Generic.List<PayDetail>(paydetailDAL.GetEntities(strSql,ht));
        }
    }
}
