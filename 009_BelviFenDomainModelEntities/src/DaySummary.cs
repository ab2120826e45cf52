using System;

using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{ 
	/// <summary> 
	/// Model object class
	/// </summary>
	[System.Serializable]
	public class DaySummary
	{
		///<summary>
		///ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
        ///<summary>
        ///考勤日期
        /// </summary>
        public virtual DateTime att_date
		{
			get;
			set;
		}
        ///<summary>
        ///数量
        /// </summary>
        public virtual decimal pc_results
		{
			get;
			set;
		}
		///<summary>
		///备用字段1
		/// </summary>
		public virtual int iuser1
		{
			get;
			set;
		}
		///<summary>
		///备用字段2
		/// </summary>
		public virtual int iuser2
		{
			get;
			set;
		}
		///<summary>
		///备用字段3
		/// </summary>
		public virtual int iuser3
		{
			get;
			set;
		}
		///<summary>
		///备用字段
		/// </summary>
		public virtual string cuser1
		{
			get;
			set;
		}
		///<summary>
		///备用字段
		/// </summary>
		public virtual string cuser2
		{
			get;
			set;
		}
		///<summary>
		///备用字段
		/// </summary>
		public virtual string cuser3
		{
			get;
			set;
		}
		///<summary>
		///备注
		/// </summary>
		public virtual string remark
		{
			get;
			set;
		}

        public virtual Paycode paycode
        {
            get;
            set;
        }

        public virtual Employee employee
        {
            get;
            set;
        }

        public virtual Shift shift
        {
            get;
            set;
        }
        
    }
}
