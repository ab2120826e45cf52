/*
 * Reads and batch-inserts loan repayment records through a BaseDAL for LoanRepayment; the month
 * query matches stored month and year values exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Salary;
using System.Collections;

namespace BelviFen.BLL.Salary
{
    public class LoanRepayBLL
    {
        BaseDAL<LoanRepayment> DAL;
        public LoanRepayBLL()
        {
            this.DAL = new BaseDAL<LoanRepayment>();
        }
        public bool batchAddLoanRepayment(List<Object> datas)
        {
            try
            {
                // An exception during the batch insert is reported as false.
                return DAL.BatchAddEntity(datas);
            }
            catch
            {
                return false;
            }
        }

        public List<LoanRepayment> getAllRepayment()
        {
            return new List<LoanRepayment>(DAL.FindAll());
        }

        public List<LoanRepayment> getRepaymentByMonth(string month, string year)
        {
            List<LoanRepayment> list = new List<LoanRepayment>();
            // Month and year are bound as strings, so both must equal the stored values exactly
            // for a record to be returned.
            string sql = "from BelviFen.Entities.Salary.LoanRepayment a where a.month =:startMonth and a.year =:startYear";
            Hashtable ht = new Hashtable();
            ht.Add("startMonth", month);
            ht.Add("startYear", year);
            list = DAL.GetEntities(sql, ht).ToList();
            return list;
        }
    }
}
