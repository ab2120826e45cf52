/*
 * Holds one holiday definition for a company, with recurrence fields and three overtime limits
 * whose read-out values depend on HolidaysOTMode.
 */
using System;

using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    /// <summary>
    /// Entity class for HolidayDetails
    /// </summary>
    [Serializable]
    public class HolidayDetails
    {
        private string _name = string.Empty;

        #region Public Properties

        #region Virtual Properties

        public virtual int id { get; set; }

        public virtual int hor_code { get; set; }

        public virtual string hor_name
        {
            // A null assigned through the setter turns into an empty string, which is stored back
            // on the next read, so the getter never returns null.
            get { _name = _name ?? string.Empty; return _name; }
            set
            {
                _name = value;
            }
        }

        public virtual int hor_cycleType { get; set; }

        public virtual int hor_days { get; set; }

        public virtual DateTime? hor_date { get; set; }

        public virtual int hor_month_cycleYear { get; set; }

        public virtual int hor_day_cycleYear { get; set; }

        public virtual int hor_month_cycleDate { get; set; }

        public virtual int hor_weeks_cycleDate { get; set; }

        public virtual int hor_week_cycleDate { get; set; }

        public virtual Company company { get; set; }
        
        /// <summary>
        /// Selects how the three limit values are scaled; only whether it is greater than zero
        /// matters in this class.
        /// </summary>
        public virtual int HolidaysOTMode { get; set; }

        public virtual bool HolidaysOTEnabled { get; set; }

        public virtual decimal HolidaysOT1Limit { get; set; }

        /// <summary>
        /// When HolidaysOTMode is above zero the limit is returned as stored; at zero or below it
        /// is multiplied by 60, e.g. 1.5 gives 90. The OT2 and OT3 values follow the same rule.
        /// </summary>
        public virtual decimal HolidaysOT1LimitValue
        {
            get
            {
                if (HolidaysOTMode > 0)
                {
                    return HolidaysOT1Limit;
                }
                return HolidaysOT1Limit * 60;
            }
        }

        public virtual decimal HolidaysOT2Limit { get; set; }

        public virtual decimal HolidaysOT2LimitValue
        {
            get
            {
                if (HolidaysOTMode > 0)
                {
                    return HolidaysOT2Limit;
                }
                return HolidaysOT2Limit * 60;
            }
        }

        public virtual decimal HolidaysOT3Limit { get; set; }

        public virtual decimal HolidaysOT3LimitValue
        {
            get
            {
                if (HolidaysOTMode > 0)
                {
                    return HolidaysOT3Limit;
                }
                return HolidaysOT3Limit * 60;
            }
        }

        #endregion Virtual Properties

        #endregion Public Properties
    }
}
