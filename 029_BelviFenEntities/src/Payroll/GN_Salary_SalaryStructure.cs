/*
 * Describes a salary structure, identified by Id and EffectiveDate and holding a BasicSalary. It
 * reaches its formulas through SalaryStructure_Formula link records, and each link points to one
 * Formula and back to its structure.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class SalaryStructure : IEquatable<SalaryStructure>
    {
        #region Fields

        public virtual int Id { get; set; }
        public virtual bool forDepartment { get; set; }
        public virtual int dCode { get; set; }
        public virtual String ePin { get; set; }

        public virtual DateTime EffectiveDate { get; set; }
        public virtual decimal BasicSalary { get; set; }

        /// <summary>
        /// Builds a new list on every read from each link's formula, in link order. Adding to or
        /// removing from the returned list leaves salarystructure_Formulas unchanged.
        /// </summary>
        public List<Formula> FormulaList
        {
            get
            {
                return this.salarystructure_Formulas.ToListExt().ConvertAll<Formula>( item => item.formula );
            }
        }

        #endregion
        public virtual IList<SalaryStructure_Formula> salarystructure_Formulas { get; set; }
        #region IEquatable<SalaryStructure> 成员

        /// <summary>
        /// Two structures are equal when both Id and EffectiveDate match. BasicSalary and the
        /// formula links are not compared, and null is never equal.
        /// </summary>
        public bool Equals(SalaryStructure other)
        {
            if (other == null)
            {
                return false;
            }
            if (this.Id != other.Id || this.EffectiveDate != other.EffectiveDate)
            {
                return false;
            }
            return true;
        }

        #endregion
    }


    [Serializable]
    public class SalaryStructure_Formula : IEquatable<SalaryStructure_Formula>
    {
        public virtual int id { get; set; }

        public virtual Formula formula { get; set; }

        public virtual SalaryStructure salaryStructure { get; set; }

        #region IEquatable<SalaryStructure_Formula> 成员

        public bool Equals(SalaryStructure_Formula other)
        {
            return true;
        }

        #endregion
    }
}
