/*
 * Describes a named payroll formula: payment and formula type codes, an expression string, an
 * enabled flag, remarks and an IsSystem marker. It also carries a PaymentType_Text display string.
 * Its typed Equals decides sameness from identity and definition fields only.
 */
using System;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class Formula : IEquatable<Formula>
    {
        #region Attributes
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
        /// <summary>
        /// 薪金发放类型
        /// </summary>
        public virtual Int16 PaymentType { get; set; }
        public string PaymentType_Text { get; set; }
        public virtual Boolean Enabled { get; set; }
        /// <summary>
        /// 公式类型
        /// </summary>
        public virtual Int16 FormulaType { get; set; }
        /// <summary>
        /// 公式表达式
        /// </summary>
        public virtual string FormulaExpression { get; set; }
        public virtual string Remarks { get; set; }
        /// <summary>
        /// 系统公式无法修改删除
        /// </summary>
        public virtual Boolean IsSystem { get; set; }

        /// <summary>
        /// Returns false for null. Otherwise Id, Name, PaymentType, Enabled, FormulaType and
        /// FormulaExpression must all match. PaymentType_Text, Remarks and IsSystem are not
        /// compared, so two formulas that differ only in those fields count as equal.
        /// </summary>
        public bool Equals(Formula other)
        {
            if (other == null ||
                Id != other.Id ||
                Name != other.Name ||
                PaymentType != other.PaymentType ||
                Enabled != other.Enabled ||
                FormulaType != other.FormulaType ||
                FormulaExpression != other.FormulaExpression)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
