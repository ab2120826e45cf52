/*
 * Holds a weekly access timezone: a start and an end time for each day from Sunday to Saturday,
 * plus the groups, user privileges and holidays that use it. ToAccString reads only the time of
 * day from each DateTime and packs the fourteen times into one fixed-width string. The index
 * constructor with its default fills every day with a whole-day window, while the parameterless
 * one leaves every time at the DateTime default of midnight.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.Access
{
    [Serializable]
    public class ACTimezone : IEquatable<ACTimezone>
    {
        /// <summary>
        /// Four digits in 24-hour form, hour then minute; seconds and the date are dropped, so
        /// 23:59:59 prints as 2359.
        /// </summary>
        public const string TIMEFORMAT = "HHmm";
        #region
        public ACTimezone() { }

        /// <summary>
        /// Sets the id and, unless isInit is false, runs Init so each day spans the whole day.
        /// </summary>
        public ACTimezone(int index, bool isInit = true)
        {
            this.timezone_id = index;
            if (isInit)
            {
                this.Init();
            }
        }

        public virtual int timezone_id { get; set; }

        public virtual string timezone_name { get; set; }

        /// <summary>
        /// Neither Equals nor ToAccString reads this flag.
        /// </summary>
        public virtual bool inDB { get; set; }

        public virtual DateTime timezone_SunStart { get; set; }

        public virtual DateTime timezone_SunEnd { get; set; }

        public virtual DateTime timezone_MonStart { get; set; }

        public virtual DateTime timezone_MonEnd { get; set; }

        public virtual DateTime timezone_TuesStart { get; set; }

        public virtual DateTime timezone_TuesEnd { get; set; }

        public virtual DateTime timezone_WedStart { get; set; }

        public virtual DateTime timezone_WedEnd { get; set; }

        public virtual DateTime timezone_ThursStart { get; set; }

        public virtual DateTime timezone_ThursEnd { get; set; }

        public virtual DateTime timezone_FriStart { get; set; }

        public virtual DateTime timezone_FriEnd { get; set; }

        public virtual DateTime timezone_SatStart { get; set; }

        public virtual DateTime timezone_SatEnd { get; set; }

        public virtual IList<ACGroup> acGroup1List { get; set; }

        public virtual IList<ACGroup> acGroup2List { get; set; }

        public virtual IList<ACGroup> acGroup3List { get; set; }

        public virtual IList<UserACPrivilege> userACPrivilege1List { get; set; }

        public virtual IList<UserACPrivilege> userACPrivilege2List { get; set; }

        public virtual IList<UserACPrivilege> userACPrivilege3List { get; set; }

        public virtual IList<ACHolidaySetting> acTimezoneHolidays { set; get; }
         #endregion

        public override string ToString()
        {
            return string.Format("{0}({1})", this.timezone_id, this.timezone_name);
        }
        /// <summary>
        /// Writes start then end for each day in the order Sunday to Saturday, giving 14 four-digit
        /// blocks, 56 characters. After Init every day prints as 00002359, so the whole string is
        /// that block seven times; with default times every block is 0000.
        /// </summary>
        public string ToAccString()
        {
            return    this.timezone_SunStart.ToString(TIMEFORMAT) + this.timezone_SunEnd.ToString(TIMEFORMAT) +
                    this.timezone_MonStart.ToString(TIMEFORMAT) + this.timezone_MonEnd.ToString(TIMEFORMAT) +
                    this.timezone_TuesStart.ToString(TIMEFORMAT) + this.timezone_TuesEnd.ToString(TIMEFORMAT) +
                    this.timezone_WedStart.ToString(TIMEFORMAT) + this.timezone_WedEnd.ToString(TIMEFORMAT) +
                    this.timezone_ThursStart.ToString(TIMEFORMAT) + this.timezone_ThursEnd.ToString(TIMEFORMAT) +
                    this.timezone_FriStart.ToString(TIMEFORMAT) + this.timezone_FriEnd.ToString(TIMEFORMAT) +
                   this.timezone_SatStart.ToString(TIMEFORMAT) + this.timezone_SatEnd.ToString(TIMEFORMAT);

        }

        /// <summary>
        /// Compares id, name and all fourteen times in full, date and seconds included, so two
        /// timezones printing the same ToAccString can still differ here. inDB and the lists are
        /// ignored, and the argument must not be null.
        /// </summary>
        public bool Equals(ACTimezone timezone)
        {
            if (this.timezone_id != timezone.timezone_id
                || this.timezone_name != timezone.timezone_name
                || this.timezone_SunStart != timezone.timezone_SunStart
                || this.timezone_SunEnd != timezone.timezone_SunEnd
                || this.timezone_MonStart != timezone.timezone_MonStart
                || this.timezone_MonEnd != timezone.timezone_MonEnd
                || this.timezone_TuesStart != timezone.timezone_TuesStart
                || this.timezone_TuesEnd != timezone.timezone_TuesEnd
                || this.timezone_WedStart != timezone.timezone_WedStart
                || this.timezone_WedEnd != timezone.timezone_WedEnd
                || this.timezone_ThursStart != timezone.timezone_ThursStart
                || this.timezone_ThursEnd != timezone.timezone_ThursEnd
                || this.timezone_FriStart != timezone.timezone_FriStart
                || this.timezone_FriEnd != timezone.timezone_FriEnd
                || this.timezone_SatStart != timezone.timezone_SatStart
                || this.timezone_SatEnd != timezone.timezone_SatEnd)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each start becomes midnight of 1970-01-01 and each end one second before the next
        /// midnight, 23:59:59 on that same date, so every day covers its full 24 hours when only
        /// the time of day is read.
        /// </summary>
        public void Init()
        {
            this.timezone_SunStart = new DateTime(1970, 1, 1);
            this.timezone_MonStart = new DateTime(1970, 1, 1);
            this.timezone_TuesStart = new DateTime(1970, 1, 1);
            this.timezone_WedStart = new DateTime(1970, 1, 1);
            this.timezone_ThursStart = new DateTime(1970, 1, 1);
            this.timezone_FriStart = new DateTime(1970, 1, 1);
            this.timezone_SatStart = new DateTime(1970, 1, 1);

            this.timezone_SunEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_MonEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_TuesEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_WedEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_ThursEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_FriEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
            this.timezone_SatEnd = new DateTime(1970, 1, 2).AddSeconds(-1);
        }
    }
}
