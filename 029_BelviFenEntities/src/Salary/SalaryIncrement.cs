/*
 * Records one salary revision for an employee from its effective date: the annual figure, earning
 * and deduction components, employer contributions, a rounding setting and Boolean flags alongside
 * several amounts. Two read-only totals derive the extra earnings and deductions by deserializing
 * their byte arrays into lists of OtherComponent and summing each otherAmount. The arrays are
 * decoded again on every read, so code reading a total repeatedly pays that cost each time.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
namespace BelviFen.Entities.Salary
{
    [Serializable]
    public class SalaryIncrement
    {
        #region 属性


        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime effectiveDate { get; set; }
        public virtual decimal AnnualCTC { get; set; }
        public virtual decimal basic { get; set; }
        public virtual decimal HRA { get; set; }
        public virtual Boolean calculateOT { get; set; }
        public virtual decimal OTPerHour { get; set; }
        public virtual decimal DA { get; set; }
        public virtual decimal Conveyance { get; set; }
        public virtual Boolean calTDS { get; set; }
        public virtual decimal TDS { get; set; }
        public virtual Boolean calPT { get; set; }
        public virtual decimal PT { get; set; }
        public virtual Boolean calESIC { get; set; }

        public virtual decimal ESIC { get; set; }

        public virtual Boolean calPF { get; set; }
        public virtual decimal PF { get; set; }
        public virtual decimal employerESIC { get; set; }
        public virtual decimal employerPF { get; set; }
        public virtual int roundRule { get; set; }

        public virtual Boolean floatingPF { get; set; }
        public virtual Boolean floatingPT { get; set; }
        public virtual Boolean floatingESIC { get; set; }

        /// <summary>
        /// Serialized List&lt;OtherComponent&gt;; the totals below read these, and a null array
        /// counts as no components.
        /// </summary>
        public virtual byte[] otherEarling { get; set; }
        public virtual byte[] otherDeductalbe { get; set; }
        /// <summary>
        /// Returns 0 when otherEarling is null; otherwise sums the components, e.g. amounts of 500
        /// and 250 give 750.
        /// </summary>
        public virtual decimal TotalOtherEarning { get
            {
                decimal TotalOtherEaring = 0;
                if (otherEarling != null)
                {
                    var components = SerializationHelper.DeserializeFromBytes(otherEarling) as List<OtherComponent>;
                    components.ForEach(item => TotalOtherEaring += item.otherAmount);
                }
                return TotalOtherEaring;
            }
        }

        public int A { get; set; }
        /// <summary>
        /// Mirrors TotalOtherEarning for otherDeductalbe, with the same null-to-zero rule.
        /// </summary>
        public decimal TotalOtherDeductalbe { get {
                decimal TotalOtherDeductalbe = 0;
                if (otherDeductalbe != null)
                {
                    var components = SerializationHelper.DeserializeFromBytes(otherDeductalbe) as List<OtherComponent>;
                    components.ForEach(item => TotalOtherDeductalbe += item.otherAmount);
                }
                return TotalOtherDeductalbe;
            }
        }

        #endregion


    }


}
