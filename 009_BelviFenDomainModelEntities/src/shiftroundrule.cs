/*
 * One rounding rule of a Shift: pairs the time window timefrom to timeto with a roundtime value,
 * alongside a remark and spare cuser/iuser fields.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class ShiftRoundRule
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual DateTime roundtime { get; set; }

        public virtual DateTime timefrom { get; set; }

        public virtual DateTime timeto { get; set; }

        /// <summary>
        /// Owning shift; matches the entries in Shift.shift_RoundRuleList.
        /// </summary>
        public virtual Shift shift { get; set; }
    }
}
