using System;

namespace BelviFen.Entities.Salary
{
    /// <summary>
    /// 还款 (salary_loanrepayment): one monthly installment of a loan.
    /// </summary>
    [Serializable]
    public class LoanRepayment
    {
        public virtual int id { get; set; }
        public virtual LoanDetails loanId { get; set; }
        /// <summary>
        /// 1-12, as text
        /// </summary>
        public virtual string month { get; set; }
        public virtual string year { get; set; }
        public virtual decimal installmentAmount { get; set; }
        public virtual int remainingInstallments { get; set; }
        /// <summary>
        /// 该期还款后剩余金额
        /// </summary>
        public virtual decimal totalAmount { get; set; }
    }
}
