/*
 * Assigns one Shift to one Department over a start_date to end_date span, plus iuser1–3, cuser1–3
 * and remark; ShiftAssign2Emp has the same shape for a single Employee.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// Shift to Department mapping.
    /// </summary>
    [System.Serializable]
    public class ShiftAssign2Dept
    {
        public virtual int id { get; set; }

        /// <summary>
        /// Both dates are nullable, so either end of the span may be left unset.
        /// </summary>
        public virtual DateTime? end_date { get; set; }

        public virtual DateTime? start_date { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }


        public virtual Shift shift { get; set; }

        public virtual Department department { get; set; }
    }
}
