/*
 * Describes a shift: check-in and check-out rounding settings, and late, early, flexible and
 * rounding switches. It also holds integer window and threshold values around start and end, a
 * display color, and the ShiftInfo with its name and times. The shift owns its breaks, day
 * details, schedule entries, round rules and day summaries. ToString hands display off to
 * ShiftInfo.shiftdesc, so a Shift needs shift_info set before it is shown as text.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Shift
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int checkInRoundDown { get; set; }

        public virtual int checkInRoundValue { get; set; }

        public virtual int checkOutRoundDown { get; set; }

        public virtual int checkOutRoundValue { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual bool isAccessPunch { get; set; }

        public virtual string remark { get; set; }

        public virtual bool shift_late { get; set; }

        public virtual bool shift_round { get; set; }

        public virtual bool shift_flexible { get; set; }

        public virtual IList<Break> break_shiftList { get; set; }

        public virtual IList<DayDetails> day_detailsList { get; set; }

        public virtual IList<Scheduledetails> schedule_detailsList { get; set; }

        /// <summary>
        /// Each ShiftRoundRule points back here through its shift property.
        /// </summary>
        public virtual IList<ShiftRoundRule> shift_RoundRuleList { get; set; }

        public virtual IList<DaySummary> day_summaryList { get; set; }

        /// <summary>
        /// These before/after and early/late values are bare integers with no unit fixed here. Keep
        /// any change consistent with the code that reads them.
        /// </summary>
        public virtual int shift_afterend { get; set; }
        public virtual int shift_afterend2 { get; set; }
        public virtual int shift_beforestart { get; set; }
        public virtual int shift_beforestart2 { get; set; }
        public virtual int shift_latecome { get; set; }
        public virtual bool shift_early { get; set; }

        public virtual int shift_earlyout { get; set; }

        public virtual int shift_earlycome { get; set; }

        public virtual int shift_earlycome_paycode { get; set; }

        public virtual int shift_lateout { get; set; }

        public virtual int shift_lateout_paycode { get; set; }

        public virtual int shift_absent { get; set; }
        public virtual int shift_color { get; set; }

        public virtual ShiftInfo shift_info { get; set; }

        /// <summary>
        /// Reads shift_info without a null check, so a Shift with no ShiftInfo throws
        /// NullReferenceException here. With one set, it returns e.g. "Night(" + start + "-" + end
        /// + ")".
        /// </summary>
        public override string ToString()
        {
            return this.shift_info.shiftdesc;
        }
    }
}
