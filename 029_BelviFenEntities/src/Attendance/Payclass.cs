/*
 * Holds overtime thresholds for a pay class: three tiers for each of the seven weekdays, plus a
 * separate set of three for weekends. Each raw limit is read through a derived Value property.
 * Weekday values depend on WeekDayOTMode and weekend values on WeekendsOTMode. A mode of zero or
 * below multiplies the stored limit by 60, and any positive mode returns it unchanged. Equality is
 * judged on the derived values together with WeekendSet and WeekendsOTEnabled, so id, company and
 * the two mode fields are not compared. InitDefaultPayclass builds a ready-made instance with
 * positive modes and fixed tier limits.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class Payclass : IEquatable<Payclass>
    {
        /// <summary>
        /// Backing store for WeekendSet. It starts empty, and the getter turns a null written
        /// through the setter back into an empty string.
        /// </summary>
        private string _weekendset = string.Empty;

        #region Attributes
        /// <summary>
        /// Identifier for the record; Equals does not look at it.
        /// </summary>
        public virtual int id { get; set; }
        /// <summary>
        /// Switch shared by all 21 weekday Value properties, Sunday through Saturday. Zero or
        /// negative means stored limits are multiplied by 60 when read; positive means they are
        /// read as stored. The Weekends properties ignore it and use WeekendsOTMode instead.
        /// </summary>
        public virtual int WeekDayOTMode { get; set; }

        /// <summary>
        /// Raw first-tier Sunday limit as stored. Code that compares or calculates should read
        /// SundayOT1LimitValue, which applies the mode.
        /// </summary>
        public virtual decimal SundayOT1Limit { get; set; }

        public virtual decimal SundayOT1LimitValue
        {
            // Example: SundayOT1Limit 8 with WeekDayOTMode 0 yields 480, the same result as limit
            // 480 with WeekDayOTMode 1. A negative mode behaves exactly like zero.
            get { return WeekDayOTMode <= 0 ? SundayOT1Limit * 60M : SundayOT1Limit; }
        }

        /// <summary>
        /// Tiers two and three repeat the first-tier pattern. Nothing here requires OT1 &lt;= OT2
        /// &lt;= OT3, although the defaults ascend (480, 660, 840).
        /// </summary>
        public virtual decimal SundayOT2Limit { get; set; }

        public virtual decimal SundayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? SundayOT2Limit * 60M : SundayOT2Limit; }
        }

        public virtual decimal SundayOT3Limit { get; set; }

        public virtual decimal SundayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? SundayOT3Limit * 60M : SundayOT3Limit; }
        }

        /// <summary>
        /// Monday through Saturday repeat Sunday's pattern exactly. Each day has its own three raw
        /// limits and three mode-dependent Value properties.
        /// </summary>
        public virtual decimal MondayOT1Limit { get; set; }

        public virtual decimal MondayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? MondayOT1Limit * 60M : MondayOT1Limit; }
        }

        public virtual decimal MondayOT2Limit { get; set; }

        public virtual decimal MondayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? MondayOT2Limit * 60M : MondayOT2Limit; }
        }

        public virtual decimal MondayOT3Limit { get; set; }

        public virtual decimal MondayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? MondayOT3Limit * 60M : MondayOT3Limit; }
        }

        public virtual decimal TuesdayOT1Limit { get; set; }

        public virtual decimal TuesdayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? TuesdayOT1Limit * 60M : TuesdayOT1Limit; }
        }

        public virtual decimal TuesdayOT2Limit { get; set; }

        public virtual decimal TuesdayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? TuesdayOT2Limit * 60M : TuesdayOT2Limit; }
        }

        public virtual decimal TuesdayOT3Limit { get; set; }

        public virtual decimal TuesdayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? TuesdayOT3Limit * 60M : TuesdayOT3Limit; }
        }

        public virtual decimal WednesdayOT1Limit { get; set; }

        public virtual decimal WednesdayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? WednesdayOT1Limit * 60M : WednesdayOT1Limit; }
        }

        public virtual decimal WednesdayOT2Limit { get; set; }

        public virtual decimal WednesdayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? WednesdayOT2Limit * 60M : WednesdayOT2Limit; }
        }

        public virtual decimal WednesdayOT3Limit { get; set; }

        public virtual decimal WednesdayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? WednesdayOT3Limit * 60M : WednesdayOT3Limit; }
        }

        public virtual decimal ThursdayOT1Limit { get; set; }

        public virtual decimal ThursdayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? ThursdayOT1Limit * 60M : ThursdayOT1Limit; }
        }

        public virtual decimal ThursdayOT2Limit { get; set; }

        public virtual decimal ThursdayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? ThursdayOT2Limit * 60M : ThursdayOT2Limit; }
        }

        public virtual decimal ThursdayOT3Limit { get; set; }

        public virtual decimal ThursdayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? ThursdayOT3Limit * 60M : ThursdayOT3Limit; }
        }

        public virtual decimal FridayOT1Limit { get; set; }

        public virtual decimal FridayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? FridayOT1Limit * 60M : FridayOT1Limit; }
        }

        public virtual decimal FridayOT2Limit { get; set; }

        public virtual decimal FridayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? FridayOT2Limit * 60M : FridayOT2Limit; }
        }

        public virtual decimal FridayOT3Limit { get; set; }

        public virtual decimal FridayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? FridayOT3Limit * 60M : FridayOT3Limit; }
        }

        public virtual decimal SaturdayOT1Limit { get; set; }

        public virtual decimal SaturdayOT1LimitValue
        {
            get { return WeekDayOTMode <= 0 ? SaturdayOT1Limit * 60M : SaturdayOT1Limit; }
        }

        public virtual decimal SaturdayOT2Limit { get; set; }

        public virtual decimal SaturdayOT2LimitValue
        {
            get { return WeekDayOTMode <= 0 ? SaturdayOT2Limit * 60M : SaturdayOT2Limit; }
        }

        public virtual decimal SaturdayOT3Limit { get; set; }

        public virtual decimal SaturdayOT3LimitValue
        {
            get { return WeekDayOTMode <= 0 ? SaturdayOT3Limit * 60M : SaturdayOT3Limit; }
        }

        /// <summary>
        /// Never returns null: a null stored value is replaced by an empty string on read and kept
        /// in the field, so Equals treats unset and empty as the same. The default is the
        /// comma-terminated list "6,0,"; nothing in this class parses it.
        /// </summary>
        public virtual string WeekendSet
        {
            get
            {
                _weekendset = _weekendset ?? String.Empty;
                return _weekendset;
            }
            set { _weekendset = value; }
        }

        /// <summary>
        /// Mode for the three Weekends limits, using the same rule as WeekDayOTMode: zero or below
        /// multiplies by 60, and positive returns the stored value.
        /// </summary>
        public virtual int WeekendsOTMode { get; set; }

        /// <summary>
        /// Compared in Equals, but the Weekends Value properties compute their results whatever
        /// this flag says.
        /// </summary>
        public virtual bool WeekendsOTEnabled { get; set; }

        public virtual decimal WeekendsOT1Limit { get; set; }

        public virtual decimal WeekendsOT1LimitValue
        {
            // Example: WeekendsOT1Limit 8 with WeekendsOTMode 0 gives 480; with WeekendsOTMode 1
            // it gives 8.
            get { return WeekendsOTMode <= 0 ? WeekendsOT1Limit * 60M : WeekendsOT1Limit; }
        }

        public virtual decimal WeekendsOT2Limit { get; set; }

        public virtual decimal WeekendsOT2LimitValue
        {
            get { return WeekendsOTMode <= 0 ? WeekendsOT2Limit * 60M : WeekendsOT2Limit; }
        }

        public virtual decimal WeekendsOT3Limit { get; set; }

        public virtual decimal WeekendsOT3LimitValue
        {
            get { return WeekendsOTMode <= 0 ? WeekendsOT3Limit * 60M : WeekendsOT3Limit; }
        }

        /// <summary>
        /// Owning company; Equals does not consider it.
        /// </summary>
        public Company company { get; set; }


        /// <summary>
        /// Returns false for null. Otherwise all 24 derived Value properties, WeekendSet (ordinal
        /// string comparison) and WeekendsOTEnabled must match. Because derived values are
        /// compared, two instances with different modes can still be equal when scaling makes their
        /// values coincide.
        /// </summary>
        public bool Equals(Payclass payclass)
        {
            if (payclass == null ||
                SundayOT1LimitValue != payclass.SundayOT1LimitValue ||
                SundayOT2LimitValue != payclass.SundayOT2LimitValue ||
                SundayOT3LimitValue != payclass.SundayOT3LimitValue ||
                MondayOT1LimitValue != payclass.MondayOT1LimitValue ||
                MondayOT2LimitValue != payclass.MondayOT2LimitValue ||
                MondayOT3LimitValue != payclass.MondayOT3LimitValue ||
                TuesdayOT1LimitValue != payclass.TuesdayOT1LimitValue ||
                TuesdayOT2LimitValue != payclass.TuesdayOT2LimitValue ||
                TuesdayOT3LimitValue != payclass.TuesdayOT3LimitValue ||
                WednesdayOT1LimitValue != payclass.WednesdayOT1LimitValue ||
                WednesdayOT2LimitValue != payclass.WednesdayOT2LimitValue ||
                WednesdayOT3LimitValue != payclass.WednesdayOT3LimitValue ||
                ThursdayOT1LimitValue != payclass.ThursdayOT1LimitValue ||
                ThursdayOT2LimitValue != payclass.ThursdayOT2LimitValue ||
                ThursdayOT3LimitValue != payclass.ThursdayOT3LimitValue ||
                FridayOT1LimitValue != payclass.FridayOT1LimitValue ||
                FridayOT2LimitValue != payclass.FridayOT2LimitValue ||
                FridayOT3LimitValue != payclass.FridayOT3LimitValue ||
                SaturdayOT1LimitValue != payclass.SaturdayOT1LimitValue ||
                SaturdayOT2LimitValue != payclass.SaturdayOT2LimitValue ||
                SaturdayOT3LimitValue != payclass.SaturdayOT3LimitValue ||
                WeekendSet != payclass.WeekendSet ||
                WeekendsOTEnabled != payclass.WeekendsOTEnabled ||
                payclass.WeekendsOT1LimitValue != WeekendsOT1LimitValue ||
                payclass.WeekendsOT2LimitValue != WeekendsOT2LimitValue ||
                payclass.WeekendsOT3LimitValue != WeekendsOT3LimitValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a default pay class. Both modes are 1, so the Value properties return the limits
        /// unscaled. Every day and the weekend set get 480, 660 and 840 for tiers one to three,
        /// weekend overtime is disabled, and WeekendSet is "6,0,".
        /// </summary>
        public static Payclass InitDefaultPayclass()
        {
            var item = new Payclass();

            item.WeekDayOTMode = 1;
            item.WeekendsOTMode = 1;
            // Chained assignment writes the same value to all eight tier-one limits: the weekend
            // one and each of the seven days.
            item.WeekendsOT1Limit = item.MondayOT1Limit = item.TuesdayOT1Limit = item.WednesdayOT1Limit = item.ThursdayOT1Limit = item.FridayOT1Limit = item.SaturdayOT1Limit = item.SundayOT1Limit = 480;
            item.WeekendsOT2Limit = item.MondayOT2Limit = item.TuesdayOT2Limit = item.WednesdayOT2Limit = item.ThursdayOT2Limit = item.FridayOT2Limit = item.SaturdayOT2Limit = item.SundayOT2Limit = 660;
            item.WeekendsOT3Limit = item.MondayOT3Limit = item.TuesdayOT3Limit = item.WednesdayOT3Limit = item.ThursdayOT3Limit = item.FridayOT3Limit = item.SaturdayOT3Limit = item.SundayOT3Limit = 840;
            item.WeekendsOTEnabled = false;
            item.WeekendSet = "6,0,";

            return item;
        }
        #endregion
    }
}
