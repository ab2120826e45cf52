/*
 * Holds flexible settings for one Schedule: worktimelimit and punchinterval ints, a daychanged
 * DateTime, the attentionpunch flag, three otl levels, and int, string and bool user fields
 * (iuser1–3, cuser1–3, buser1–3).
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// Flexibleschedule
    /// </summary>

    [Serializable]
    public class FlexibleSchedule
    {
        public virtual int id { get; set; }

        public virtual int worktimelimit { get; set; }

        public virtual int punchinterval { get; set; }

        public virtual DateTime daychanged { get; set; }

        public virtual bool attentionpunch { get; set; }

        /// <summary>
        /// otl1, otl2 and otl3 are parallel pairs of a bool available flag and an int minutes
        /// value; a minutes value is stored even while its flag is false.
        /// </summary>
        public virtual bool otl1available { get; set; }

        public virtual int otl1minutes { get; set; }

        public virtual bool otl2available { get; set; }

        public virtual int otl2minutes { get; set; }

        public virtual bool otl3available { get; set; }

        public virtual int otl3minutes { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual bool buser1 { get; set; }

        public virtual bool buser2 { get; set; }

        public virtual bool buser3 { get; set; }

        /// <summary>
        /// Links these settings to the Schedule they belong to.
        /// </summary>
        public virtual Schedule schedule { get; set; }
    }

}
