/*
 * Plain data record for one employee reimbursement claim: who claimed, the type and reason codes,
 * the date, invoice, amount and approval state; it holds no logic.
 */
using System;

using BelviFen.Entities.HR;
namespace BelviFen.Entities.Salary
{
    /// <summary>
    /// 报销单
    /// </summary>
    [Serializable]
    public class ReimbursementDetails
    {
        #region  属性


        public virtual int id { get; set; }
        /// <summary>
        /// Holds the Employee object itself, not a numeric id, despite the name.
        /// </summary>
        public virtual Employee empId { get; set; }
        /// <summary>
        /// 报销类型
        /// </summary>
        public virtual int investType { get; set; }
        public virtual Boolean isApproved { get; set; }
        public virtual DateTime date { get; set; }
        /// <summary>
        /// 开支原因
        /// </summary>
        public virtual int spendingReason { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public virtual int approvedBy { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public virtual String inovice { get; set; }
        public virtual decimal amount { get; set; }
        public virtual string remarks { get; set; }

        #endregion



    }
}
