/*
 * Describes one payroll item with company and employee pay amounts and formulas, and defines
 * equality by the item's code, type and formulas rather than by its amounts.
 */
using System;

using BelviFen.Global.Utilities;

namespace BelviFen.Entities.Salary
{
    [Serializable]
    public class PayrollItems : IEquatable<PayrollItems>
    {
        #region 属性


        public virtual int id { get; set; }
        public virtual int itemCode { get; set; }
        public virtual string itemDesc { get; set; }
        /// <summary>
        /// 0 雇员工资类型
        /// 1 雇主工资类型
        /// 2 通用类型
        /// </summary>
        public virtual int calculateType { get; set; }
        public virtual Decimal cmpPay { get; set; }
        public virtual Decimal empPay { get; set; }
        public virtual string cmpFormula { get; set; }
        public virtual string empFormula { get; set; }

        public virtual string remark { get; set; }
        #endregion
        #region IEquatable<PayrollItems> 成员

        /// <summary>
        /// Equal only when itemCode, calculateType, cmpFormula and empFormula all match, the
        /// formulas compared through SerializationHelper.CompareString; id, itemDesc, cmpPay,
        /// empPay and remark are ignored, so items differing only in amounts count as equal.
        /// </summary>
        public bool Equals(PayrollItems e)
        {
            Boolean isEqual = false;

            if (itemCode == e.itemCode)
            {
                if (calculateType == e.calculateType)
                {
                    if (SerializationHelper.CompareString(cmpFormula, e.cmpFormula) && SerializationHelper.CompareString(empFormula, e.empFormula))
                    {
                        isEqual = true;

                    }

                }
            }

            return isEqual;

        }

        #endregion
    }
}
