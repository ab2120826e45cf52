/*
 * Records the decimal Result of one formula for a payroll record, optionally with hourly details,
 * and supplies a display name.
 */
using System.Collections.Generic;

namespace BelviFen.Entities.Payroll
{
    [global::System.Serializable]
    public class FormulaResult : global::System.IEquatable<FormulaResult>
    {
        private string keyName = null;
        public virtual int Id { get; set; }

        public virtual int formulaType { get; set; }
        /// <summary>
        /// Typed view over formulaType. The casts are unchecked, so any int round-trips unchanged,
        /// including values with no named enum member.
        /// </summary>
        public FormulaTypeEnum FormulaType { get { return (FormulaTypeEnum)formulaType; } set { formulaType = (int)value; } }

        public virtual Formula formula { get; set; }
        public virtual PayrollRecord payrollRecord { get; set; }
        public virtual decimal Result { get; set; }
        public virtual IList<FormulaResultHourlyDetail> HourlyDetails { get; set; }

        /// <summary>
        /// Equality depends on Id alone.
        /// </summary>
        public bool Equals(FormulaResult other)
        {
            if (other == null || Id != other.Id)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Falls back to "SalaryOfHours" when unset or set to null.
        /// </summary>
        public virtual string KeyName { get { return keyName ?? "SalaryOfHours"; } set { keyName = value; } }
        public virtual string KeyText { get; set; }

        /// <summary>
        /// Uses the linked formula's Name when formula is set. Otherwise it uses KeyText, and if
        /// that is null, KeyName, which never returns null.
        /// </summary>
        public virtual string FormulaName { get { return formula == null ? (KeyText ?? KeyName) : formula.Name; } }
    }
}
