using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Salary
{
    /// <summary>
    /// 贷款 (salary_loandetails): one loan or salary advance of an employee and its repayment schedule.
    /// </summary>
    [Serializable]
    public class LoanDetails
    {
        public virtual int id { get; set; }
        public virtual Employee empId { get; set; }
        public virtual DateTime hireDate { get; set; }
        public virtual DateTime loanDate { get; set; }
        /// <summary>
        /// 贷款类型 (index of the loan-type list)
        /// </summary>
        public virtual int loanType { get; set; }
        public virtual bool isSalaryAdvance { get; set; }
        public virtual decimal appliedAmount { get; set; }
        public virtual string reasonFLoan { get; set; }
        /// <summary>
        /// 状态 (index of the status list)
        /// </summary>
        public virtual int loanStatus { get; set; }
        /// <summary>
        /// 审批人 (index of the approver list)
        /// </summary>
        public virtual int approvedBy { get; set; }
        public virtual decimal loanAmount { get; set; }
        public virtual int interestRate { get; set; }
        public virtual decimal totalAmount { get; set; }
        public virtual decimal monthlyInstallment { get; set; }
        public virtual string remarks { get; set; }
        public virtual IList<LoanRepayment> loanRepaymentList { get; set; }

        public LoanDetails()
        {
            loanRepaymentList = new List<LoanRepayment>();
        }
    }
}
