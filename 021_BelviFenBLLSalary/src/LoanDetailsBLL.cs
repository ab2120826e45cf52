/*
 * Handles employee loan records: single and batch create, update and delete of LoanDetails through
 * a BaseDAL, plus two reads. getLoanDetails runs raw SQL that joins loans with employee,
 * department and salary-info tables for a date range and returns a DataTable for reports.
 * GetLoanInfo loads an employee's loans together with their repayments. Most write methods turn
 * exceptions into a false, zero or error-code result instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DAL.Base;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using System.Collections;
using System.Data;
using BelviFen.Log;

namespace BelviFen.BLL.Salary
{
    public class LoanDetailsBLL
    {
        BaseDAL<LoanDetails> DAL;
        BaseDAL<LoanRepayment> RepaymentDAL;

        public LoanDetailsBLL()
        {
            this.DAL = new BaseDAL<LoanDetails>();
            RepaymentDAL = new BaseDAL<LoanRepayment>();
        }
        public List<LoanDetails> getAll()
        {
            return this.DAL.FindAll().ToList<LoanDetails>();
        }

        /// <summary>
        /// 批量增加贷款信息
        /// </summary>
        /// <param name="entities"></param>
        public bool BatchAddLoanDetails(List<Object> entities)
        {
            // Any exception from the batch insert is caught and reported as false.
            try
            {
                return DAL.BatchAddEntity(entities);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除贷款
        /// </summary>
        /// <param name="entities"></param>
        public int BatchDeleteLoanDetails(List<Object> entities)
        {
            // The DAL's count is returned as is; an exception yields 0, the same value as a batch
            // that deleted nothing.
            try
            {
                return DAL.BatchDeleteEntity(entities);
            }
            catch
            {
                return 0;
            }
        }

        public bool UpdateLoanDetails(LoanDetails entity)
        {
            // The update is only attempted for an id that already has a stored row; otherwise
            // false is returned without touching the database.
            if (GetLoanDetailByID(entity.id) != null)
            {
                return DAL.Update(entity);
            }
            else
            {
                return false;
            }
        }

        //通过ID获取贷款详情
        public LoanDetails GetLoanDetailByID(int loan_id)
        {
            // Returns the stored loan for this id, or null when none exists.
            LoanDetails savedEntity = DAL.GetEntity(loan_id);
            if (savedEntity != null)
            {
                return savedEntity;
            }
            return null;
        }

        public ErrorCode AddLoanDetails(LoanDetails entity)
        {
            try
            {
                object loanDetails = DAL.Create(entity);
                // A null from Create and an exception both map to SYSTEM_UNKOWNERROR.
                if (loanDetails == null)
                {
                    return ErrorCode.SYSTEM_UNKOWNERROR;
                }
                else
                {
                    return ErrorCode.SUCCESS;
                }
            }
            catch
            {
                return ErrorCode.SYSTEM_UNKOWNERROR;
            }
        }

        public DataTable getLoanDetails(string employees, DateTime startDate, DateTime endDate)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" select p.*, e.emp_pin, e.pin, e.emp_firstname, e.emp_lastname, s.AadhaarNumber, d.dept_code, d.dept_name from salary_loandetails p ");
            builder.Append(" left join hr_employee e on p.employee_id = e.id ");
            builder.Append(" left join hr_department d on e.department_id = d.id ");
            builder.Append(" left join hr_emp_salaryInfo s on e.id = s.employee_id ");
            // Both ends of the date range are inclusive, and the dates go in as @-prefixed
            // parameters.
            builder.Append(" where p.loanDate>=@startDate and p.loanDate<=@endDate ");
            if (!string.IsNullOrEmpty(employees))
            {
                // Only the employee list is spliced into the text, after ToIdList reduces it to
                // comma-separated integers.
                builder.Append(" and p.employee_id in(").Append(ToIdList(employees)).Append(")");
            }
            // Filtering on the joined employee's emp_active also drops loans with no matching
            // employee row, since the comparison is false on null.
            builder.Append(" and e.emp_active=1 order by e.pin ");

            Hashtable ht = new Hashtable();
            ht.Add("@startDate", startDate);
            ht.Add("@endDate", endDate);
            DataTable resultTable = new DataTable();
            try
            {
                DataSet dataSet = DAL.ExecuteDataSet(builder.ToString(), ht);
                if (dataSet.Tables.Count > 0)
                {
                    resultTable = dataSet.Tables[0];
                }
            }
            catch (Exception e)
            {
                // On failure the message is logged and the empty table made above is returned.
                LogHelper.Error(e.Message, null);
            }

            return resultTable;
        }

        public List<LoanDetails> GetLoanInfo(int employee_id)
        {
            // distinct keeps each loan once even though fetching its repayment list joins one row
            // per repayment.
            string sql = " select distinct t from LoanDetails t left join fetch t.loanRepaymentList l where t.empId.id = :employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            BaseDAL<LoanDetails> DA = new BaseDAL<LoanDetails>();
            IList<LoanDetails> list = DA.GetEntities(sql, ht);
            return list.ToList(); 
        }

        private static string ToIdList(string employees)
        {
            // Keeps only trimmed parts that parse as int, so " 3, x,7" becomes "3,7".
            List<string> ids = new List<string>();
            foreach (string part in employees.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids);
        }
    }
}
