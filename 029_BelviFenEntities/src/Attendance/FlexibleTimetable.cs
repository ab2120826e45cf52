/*
 * Holds the flexible-hours settings attached to a Timetable: the working minutes required per day,
 * the time of day at which one attendance day ends and the next begins, punch handling and three
 * overtime levels. Timetable reads the first entry of its flexibleTimetableList to get its
 * flexible day window and its required minutes. Equals here compares the core fields and the
 * owning timetable's id.
 */
using System;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class FlexibleTimetable
    {
        public virtual int id { get; set; }

        /// <summary>
        /// Backing field starts at 1 so requireWork can never report zero or a negative number of
        /// minutes.
        /// </summary>
        private int requirework = 1;
        /// <summary>
        /// 上班总时间（分钟）
        /// </summary>
        public virtual int requireWork
        {
			// The getter also repairs the field, so a value below 1 that reached it without
			// passing through the setter, for example 0, is reported and stored as 1.
			get
			{
				if (requirework <= 0)
				{
					requirework = 1;
				}
				return requirework;
			}
			set
			{
				requirework = value > 0 ? value:1;
			}
        }

        private DateTime changeAt;
        /// <summary>
        /// 当日切换时间
        /// </summary>
        public virtual DateTime dayChangeAt {
            // Only the time of day of the stored value is kept. A value set as 06:30 on any date
            // reads back as 06:30 on today's date, so reads on different days return different
            // DateTimes.
            get {
                DateTime nowTime = DateTime.Now;
                return nowTime.Date.Add(changeAt.TimeOfDay);
            }
            set { this.changeAt = value; }
        }

        /// <summary>
        /// 最先一次签到作为上班签到打卡
        /// </summary>
        virtual public bool firstInLastOut { get; set; }

        /// <summary>
        /// 考勤统计计算加班
        /// </summary>
        virtual public bool enableOT { get; set; }

		public virtual bool otl1available
		{
			get;
			set;
		}
		
		public virtual int otl1minutes
		{
			get;
			set;
		}
		
		
		public virtual bool otl2available
		{
			get;
			set;
		}
		
		public virtual int otl2minutes
		{
			get;
			set;
		}
		
		public virtual bool otl3available
		{
			get;
			set;
		}
		public virtual int otl3minutes
		{
			get;
			set;
		}

        public virtual Timetable timetable { get; set; }

        /// <summary>
        /// The otl overtime fields are not compared. Both dayChangeAt values carry today's date, so
        /// in effect only the change times must match. Timetables match by id or by both being
        /// null.
        /// </summary>
        public bool Equals(FlexibleTimetable o) {
            if (o == null) {
                return false;
            }

            if(!o.requireWork.Equals(requireWork)){
                return false;
            }

            if (!o.dayChangeAt.Equals(dayChangeAt)) {
                return false;
            }

            if (!o.firstInLastOut.Equals(firstInLastOut)) {
                return false;
            }

            if (!o.enableOT.Equals(enableOT)) {
                return false;
            }
           
            return (o.timetable == null && timetable == null) ||
                (o.timetable != null && timetable != null &&
                o.timetable.id == timetable.id);
        }

        /// <summary>
        /// Defaults to 480 required minutes with the day change at midnight.
        /// </summary>
        public static FlexibleTimetable InitDefaultFlexibleTimetable()
        {
            return new FlexibleTimetable()
            {
                requireWork = 480,
                dayChangeAt = DateTime.Now.Date,
                firstInLastOut = true,
                enableOT = false
            };
        }
    }

}
