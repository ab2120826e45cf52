using System;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary> 
	/// Model object class
	/// </summary>
	[System.Serializable]
	public class DayDetails
	{
		///<summary>
		///Title ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
        ///<summary>
        ///Title att_date
        /// </summary>
        public virtual DateTime att_date
		{
			// One row per employee, attendance date and shift segment; sortindex orders the
			// segments within the day.
			get;
			set;
		}
		///<summary>
		///Title 排班段数
		/// </summary>
		public virtual int sortindex
		{
			get;
			set;
		}
        ///<summary>
        ///Title Check-In
        /// </summary>
        public virtual Nullable<DateTime> checkin
		{
			// Punch times are nullable: null means no punch was recorded for that slot, which
			// differs from a midnight time.
			get;
			set;
		}
        ///<summary>
        ///Title Lunch-Out
        /// </summary>
        public virtual Nullable<DateTime> lunchin
		{
			get;
			set;
		}
        ///<summary>
        ///Title Lunch-In
        /// </summary>
        public virtual Nullable<DateTime> lunchout
        {
			get;
			set;
		}
        ///<summary>
        ///Title 休息开始
        /// </summary>
        public virtual Nullable<DateTime> breakin
		{
			get;
			set;
		}
        ///<summary>
        ///Title 休息结束
        /// </summary>
        public virtual Nullable<DateTime> breakout
		{
			get;
			set;
		}
        ///<summary>
        ///Title Check-Out
        /// </summary>
        public virtual Nullable<DateTime> checkout
		{
			get;
			set;
		}
        ///<summary>
        ///Title 计划工时
        /// </summary>
        public virtual Nullable<DateTime> hours
		{
			// Planned and worked durations are stored as DateTime values, so only the time-of-day
			// part carries the amount.
			get;
			set;
		}
        ///<summary>
        ///Title worked
        /// </summary>
        public virtual Nullable<DateTime> worked
		{
			get;
			set;
		}
        ///<summary>
        ///Title Rounded In
        /// </summary>
        public virtual Nullable<DateTime> roundedin
		{
			// Rounded values sit next to the raw punches so both stay available after rounding
			// rules are applied.
			get;
			set;
		}
        ///<summary>
        ///Title Rounded Out
        /// </summary>
        public virtual Nullable<DateTime> roundedout
		{
			get;
			set;
		}
        ///<summary>
        ///Title Rounded Worked
        /// </summary>
        public virtual Nullable<DateTime> roundworked
		{
			get;
			set;
		}
		///<summary>
		///Title iuser1
		/// </summary>
		public virtual int iuser1
		{
			get;
			set;
		}
		///<summary>
		///Title iuser2
		/// </summary>
		public virtual int iuser2
		{
			get;
			set;
		}
		///<summary>
		///Title iuser3
		/// </summary>
		public virtual int iuser3
		{
			get;
			set;
		}
		///<summary>
		///Title cuser1
		/// </summary>
		public virtual string cuser1
		{
			get;
			set;
		}
		///<summary>
		///Title cuser2
		/// </summary>
		public virtual string cuser2
		{
			get;
			set;
		}
		///<summary>
		///Title cuser3
		/// </summary>
		public virtual string cuser3
		{
			get;
			set;
		}
		///<summary>
		///Title remark
		/// </summary>
		public virtual string remark
		{
			get;
			set;
		}

        /// <summary>
        /// Shift, work code and employee this day row belongs to.
        /// </summary>
        public virtual Shift shift { get; set; }
        public virtual Workcode workcode { get; set; }
        public virtual Employee employee { get; set; }
    }
}
