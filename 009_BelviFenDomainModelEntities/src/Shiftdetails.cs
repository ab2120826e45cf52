/*
 * Describes one day of a Shift: its shift_date, the Schedule used, the paycode and wc fields, a
 * detailtype and user fields, and compares two such days. Equals looks only at the date, the two
 * paycode fields and the schedule, not at id, the wc fields, detailtype or shift.
 */
using System;
using BelviFen.Global;

using BelviFen.Global.Utilities;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// ShiftDetails
    /// </summary>

    [Serializable]
    public class Shiftdetails
    {
        private int wcAvailable;

        public virtual int id { get; set; }

        public virtual DateTime shift_date { get; set; }

        public virtual int schedule_paycode { get; set; }

        public virtual bool paycode_available { get; set; }

        public virtual int wc_available { get { return wcAvailable; } set { wcAvailable = value; } }

        public virtual int schedule_wc { get; set; }

        public virtual int detailtype { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }


        public virtual Shift shift { get; set; }

        public virtual Schedule schedule { get; set; }

        /// <summary>
        /// Overloads rather than overrides object.Equals, so only calls made with a
        /// Shiftdetails-typed argument reach it; e must not be null.
        /// </summary>
        public bool Equals(Shiftdetails e)
        {
            bool isEqual = true;
            // A difference in shift_date, paycode_available or schedule_paycode settles the result
            // as false before any schedule is looked at.
            if (this.shift_date != e.shift_date
                    || this.paycode_available != e.paycode_available
                    || this.schedule_paycode != e.schedule_paycode)
            {
                isEqual = false;
            }
            if (isEqual)
            {
                // When this day has no schedule and e has one, the result is false; when neither
                // has one, it stays true.
                if (this.schedule == null && e.schedule != null)
                {
                    isEqual = false;
                }
                else if (this.schedule != null && e.schedule != null)
                {
                    // When both days have a schedule, Schedule.Equals decides, called on the
                    // object CloneObject returns for this.schedule.
                    Schedule sch = SerializationHelper.CloneObject(this.schedule) as Schedule;
                    isEqual = sch.Equals(e.schedule);
                }
            }

            return isEqual;
        }


    }
}
