/*
 * Describes one holiday entry: an optional date range, hours and rate as decimals, a year, a count
 * with a count type, an IsSelect integer and spare fields. It belongs to one HolidayType through
 * holiday_type. It reaches companies through the Holiday2Company links in holiday2companyList.
 */
using System;
using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary> 
	/// Model object class
	/// </summary>
	[System.Serializable]
	public class HolidayDetails
    {
		///<summary>
		///${Title}ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
        /// <summary>
        /// Both dates are nullable, so readers must handle a missing start or end. No code here
        /// requires the start to fall on or before the end.
        /// </summary>
        public virtual Nullable<DateTime> hod_startdate
		{
			get;
			set;
		}
        public virtual Nullable<DateTime> hod_enddate
		{
			get;
			set;
		}
        public virtual decimal hod_hours
		{
			get;
			set;
		}
        public virtual decimal hod_rate
		{
			get;
			set;
		}
        public virtual int hod_year
		{
			get;
			set;
		}
        public virtual int hod_count
		{
			get;
			set;
		}
        public virtual int hod_count_type
		{
			get;
			set;
		}
        public virtual int IsSelect
        {
            get;
            set;
        }
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual int iuser1
		{
			get;
			set;
		}
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual int iuser2
		{
			get;
			set;
		}
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual int iuser3
		{
			get;
			set;
		}
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual string cuser1
		{
			get;
			set;
		}
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual string cuser2
		{
			get;
			set;
		}
		///<summary>
		///${Title}保留字段
		/// </summary>
        public virtual string cuser3
		{
			get;
			set;
		}
		///<summary>
		///${Title}备注
		/// </summary>
		public virtual string remark
		{
			get;
			set;
		}

        /// <summary>
        /// Null unless assigned. Adding a link here does not set that link's holiday_details back
        /// to this record.
        /// </summary>
        public virtual IList<Holiday2Company> holiday2companyList
        {
            get;
            set;
        }

        public virtual HolidayType holiday_type
        {
            get;
            set;
        }


	}
}
