/*
 * Holds one employee loan: dates, amounts, interest rate, repayment schedule, type codes and
 * settlement state. Type and repayment method are stored as ints and exposed through read-only
 * enum casts. When the repayment type is RepayType2, the schedule getters override the stored
 * values: repaymentPeriod becomes 1, and perPeriod and actualAmount both become totalAmount. Each
 * override is also written back into its backing field.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class LoanDetail
    {
        private int _repaymentPeriod = 0;
        private decimal _perPeriod = 0;
        private decimal _actualAmount = 0;

        #region Attributes
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime hireDate { get; set; }
        public virtual DateTime loanDate { get; set; }
        public virtual decimal loanAmount { get; set; }
        public virtual double interestRate { get; set; }
        public virtual decimal totalAmount { get; set; }
        public virtual DateTime repaymentStart { get; set; }
        public virtual bool containThisPeriod { get; set; }

        /// <summary>
        /// Reading has a side effect: under RepayType2 it writes 1 into the backing field. If
        /// repayType later changes to another type, the getter keeps returning 1 rather than the
        /// value set earlier.
        /// </summary>
        public virtual int repaymentPeriod
        {
            get
            {
                if (RepayType == RepayTypeEnum.RepayType2)
                    _repaymentPeriod = 1;

                return _repaymentPeriod;
            }
            set { _repaymentPeriod = value; }
        }

        /// <summary>
        /// Example: with totalAmount 1200 under RepayType2, this reads as 1200 and stores 1200. If
        /// repayType then changes, 1200 remains until a setter overwrites it.
        /// </summary>
        public virtual decimal perPeriod
        {
            get
            {
                if (RepayType == RepayTypeEnum.RepayType2)
                    _perPeriod = totalAmount;

                return _perPeriod;
            }
            set { _perPeriod = value; }
        }

        public virtual decimal actualAmount
        {
            get
            {
                if (RepayType == RepayTypeEnum.RepayType2)
                    _actualAmount = totalAmount;

                return _actualAmount;
            }
            set { _actualAmount = value; }
        }

        public virtual int loanType { get; set; }

        public LoanTypeEnum LoanType { get { return (LoanTypeEnum)loanType; } }

        public virtual int repayType { get; set; }

        /// <summary>
        /// The cast is unchecked, so a repayType outside 0–2 gives an unnamed value that never
        /// matches the RepayType2 checks above.
        /// </summary>
        public RepayTypeEnum RepayType { get { return (RepayTypeEnum)repayType; } }

        public virtual string loanReason { get; set; }

        public virtual string approvedBy { get; set; }
        public virtual string remark { get; set; }
        public virtual bool settled { get; set; }
        public virtual DateTime? settledDate { get; set; }
        #endregion
    }
}
