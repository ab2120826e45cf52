/*
 * Holds one dated line of an hourly-wage result: work code, optional rounded in and out times,
 * minutes, rounded hours, hourly payment and amount, tied back to its FormulaResult.
 */
using System;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class FormulaResultHourlyDetail:IEquatable<FormulaResultHourlyDetail>
    {
        public virtual int Id { get; set; }
        public virtual int WorkCode { get ; set ; }
        public virtual DateTime Date { get ; set ; }
        public virtual DateTime? RoundIn { get ; set ; }
        public virtual DateTime? RoundOut { get ; set ; }
        public virtual double Minutes { get ; set ; }
        public virtual double RoundHours { get ; set ; }
        public virtual decimal HourlyPayment { get ; set ; }
        public virtual decimal Amount { get ; set ; }
        public virtual FormulaResult FormulaResult { get ; set ; }

        /// <summary>
        /// Identity rests on Id alone, so two details with the same Id are equal even if their
        /// times or amounts differ.
        /// </summary>
        public bool Equals(FormulaResultHourlyDetail other)
        {
            if (this.Id != other.Id) return false;
            return true;
        }
    }
}
