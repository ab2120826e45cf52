/*
 * Holds a per-day schedule entry for an employee, with an optional pay code exposed through an id
 * shortcut and an availability flag.
 */
using System;

using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class EmployeeTempShift
    {
        public virtual int id { get; set; }
        public virtual DateTime schDate { get; set; }
        public virtual Employee employee { get; set; }
        public virtual int dayTypeCode { get; set; }
        public virtual Timetable timetable { get; set; }
        public virtual StatisticItem statisticItem { get; set; }
        [global::System.Obsolete]
        public virtual int paycode_id
        {
            // Gives 0 when no pay code is set.
            get 
            {
                if(paycode == null)
                {
                    return 0;
                }
                return paycode.id;
            }
        }
        /// <summary>
        /// Setting paycodeAvailable to true assigns nothing; only false changes state, by clearing
        /// this.
        /// </summary>
        public virtual Paycode paycode { get; set; }
        /// <summary>
        /// Whether the day has a pay code (false leaves it without one).
        /// </summary>
        public virtual bool paycodeAvailable { get { return paycode != null; } set { if (!value) paycode = null; } }
        public virtual bool isTemp { get; set; }//是否临时设置的
    }
}
