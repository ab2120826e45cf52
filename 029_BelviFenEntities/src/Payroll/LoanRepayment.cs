using System;

namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// 贷款还贷情况实体
    /// </summary>
    [Serializable]
    public class LoanRepayment
    {
        /// <summary>
        /// All members are virtual so NHibernate can proxy and lazy-load this entity.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 贷款实体
        /// </summary>
        public virtual LoanDetail loanDetail { get; set; }

        /// <summary>
        /// 薪资
        /// </summary>
        public virtual PayrollRecord payRecord { get; set; }

        /// <summary>
        /// 可空，为Null时表示未从薪资中扣款
        /// </summary>
        public virtual string TimePeriod { get; set; }

        /// <summary>
        /// 还款时段起始时间
        /// </summary>
        public virtual DateTime periodStart { get; set; }

        /// <summary>
        /// 还款时段终止时间
        /// </summary>
        public virtual DateTime periodEnd { get; set; }

        /// <summary>
        /// 还款金额
        /// </summary>
        public virtual decimal amount { get; set; }

        /// <summary>
        /// 已还金额
        /// </summary>
        public virtual decimal repaid { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public virtual decimal remain { get; set; }

        /// <summary>
        /// 总剩余金额
        /// </summary>
        public virtual decimal TotalRemain { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string comments { get; set; }
    }
}
