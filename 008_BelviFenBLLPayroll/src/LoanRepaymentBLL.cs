/*
 * Handles loan repayment records through a BaseDAL<LoanRepayment> set up in the constructor.
 * Repayments can be read by id, in full, by loan, or by time period with an optional employee pin
 * filter. The HQL queries fetch the related loan detail and pay record in the same query. There
 * are two kinds of delete: an entity delete that reports NotFound or SystemError, and an id-based
 * raw SQL delete that returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Payroll;
using BelviFen.DAL.Base;
using System.Collections;
using BelviFen.Global.Core;
namespace BelviFen.BLL.Payroll
{
    public class LoanRepaymentBLL
    {
        private BaseDAL<LoanRepayment> DAL;

        public LoanRepaymentBLL()
        {
            DAL = new BaseDAL<LoanRepayment>();
        }

        /// <summary>
        /// 根据id查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public LoanRepayment GetEntity(int id)
        {
            return DAL.GetEntity(id);
        }

        public bool BatchAddEntity(List<LoanRepayment> datas)
        {
            // A null or empty list returns false without touching the DAL, the same value as a
            // failed insert.
            if (datas == null || datas.Count == 0) return false;

            try
            {
                // The items are copied into a List<object> because the DAL batch call takes that
                // type.
                List<object> objs = new List<object>();
                datas.ForEach(item => objs.Add(item));
                return DAL.BatchAddEntity(objs);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 根据对象删除
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ErrorCode Delete(LoanRepayment obj)
        {
            if (GetEntity(obj.id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!DAL.Delete(obj))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }

        /// <summary>
        /// There is no existence check and no result, so an unknown id goes straight into the SQL.
        /// </summary>
        public void Delete(int id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            DAL.CreateSQLQuery("delete from pay_LoanRepayment where id =:id", ht);
        }

        public List<LoanRepayment> getAll()
        {
            return DAL.FindAll().ToList();
        }

        public List<LoanRepayment> getRepayments(int loanID)
        {
            // Both associations are fetched with each repayment, and only rows linked to the given
            // loan id are returned.
            string hql = "from LoanRepayment a left join fetch a.loanDetail left join fetch a.payRecord where a.loanDetail.id=:loanID";
            Hashtable ht = new Hashtable();
            ht.Add("loanID", loanID);
            return DAL.GetEntities(hql, ht).ToListExt();
        }
        /// <summary>
        /// 获得某一期还款记录
        /// </summary>
        /// <param name="TimePeriod">期间段</param>
        /// <param name="ePin">员工编号</param>
        /// <returns></returns>
        public List<LoanRepayment> getRepayments(String TimePeriod,String ePin=null)
        {
            string hql = "from LoanRepayment a left join fetch a.loanDetail left join fetch a.payRecord where a.TimePeriod=:TimePeriod ";
            Hashtable ht=new Hashtable();
            ht.Add("TimePeriod", TimePeriod);
            // The pin filter is added only for a non-blank pin. A null, empty or whitespace pin
            // returns every repayment in the period, including ones without a pay record.
            if (!string.IsNullOrWhiteSpace(ePin))
            {
                // The is not null condition limits the results to repayments that have a pay
                // record before the pin is compared.
                hql += " and a.payRecord is not null and a.payRecord.ePin=:ePin ";
                ht.Add("ePin", ePin);
            }
            return DAL.GetEntities(hql,ht).ToListExt();
        }
    }
}
