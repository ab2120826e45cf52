/*
 * Links one HolidayDetails record to one Company, with its own id, a disable flag, spare
 * iuserN/cuserN fields and a remark.
 */
namespace BelviFen.DomainModel.Entities
{ 
	/// <summary>
	/// cls
	/// </summary>	
	[System.Serializable]
	public class Holiday2Company
	{
		/// <summary>
		/// ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}

		public virtual int iuser1
		{
			get;
			set;
		}

		public virtual int iuser2
		{
			get;
			set;
		}

		public virtual int iuser3
		{
			get;
			set;
		}
        /// <summary>
        /// 按部门选错人重选
        /// </summary>
        public virtual bool disable
        {
            get;
            set;
        }

		public virtual string cuser1
		{
			get;
			set;
		}

		public virtual string cuser2
		{
			get;
			set;
		}

		public virtual string cuser3
		{
			get;
			set;
		}

		public virtual string remark
		{
			get;
			set;
		}

        /// <summary>
        /// HolidayDetails and Company each keep a holiday2companyList for the reverse side. Setting
        /// either reference here does not update those lists.
        /// </summary>
        public virtual HolidayDetails  holiday_details { get; set; }
        public virtual Company company { get; set; }

	}
}
