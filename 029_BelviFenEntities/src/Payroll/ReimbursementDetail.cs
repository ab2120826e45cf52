/*
 * Serializable reimbursement entry for an employee: date, amount, a type stored as an int,
 * free-text other type, approver, remarks and a cash flag.
 */
using System;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class ReimbursementDetail
    {
        public virtual int id { get; set; }

        public virtual BelviFen.Entities.HR.Employee employee { get; set; }
        
        public virtual DateTime rDate { get; set; }
        
        public virtual decimal amount { get; set; }

        public virtual int investType { get; set; }

        /// <summary>
        /// Read-only view that casts investType to InvestTypeEnum; the cast does not check that the
        /// int names a member, and changes go through investType.
        /// </summary>
        public InvestTypeEnum InvestType
        {
            get
            {
                return (InvestTypeEnum)this.investType;
            }
        }

        public virtual string typeOther { get; set; }

        public virtual string approvedBy { get; set; }

        public virtual string remarks { get; set; }

        public virtual bool forCash { get; set; }
    }
}
