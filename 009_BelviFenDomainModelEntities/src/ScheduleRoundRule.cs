/*
 * Holds one rule of a Schedule: the timefrom, timeto and roundtime values, all full DateTime
 * values, plus iuser1–3, cuser1–3 and remark.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// ScheduleRoundRule
    /// </summary>

    [Serializable]
    public class ScheduleRoundRule
    {
        public virtual int id { get; set; }

        public virtual DateTime timefrom { get; set; }

        public virtual DateTime timeto { get; set; }

        public virtual DateTime roundtime { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Schedule schedule { get; set; }
    }
}
