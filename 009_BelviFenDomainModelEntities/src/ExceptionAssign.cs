using System;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary> 
	/// Model object class
	/// </summary>
	[System.Serializable]
	public class ExceptionAssign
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
        /// Exception for one employee on one date, from starttime to endtime, counted under the
        /// given pay code.
        /// </summary>
        public virtual DateTime exception_date
		{
			get;
			set;
		}
        public virtual DateTime starttime
		{
			get;
			set;
		}
        public virtual DateTime endtime
		{
			get;
			set;
		}
		///<summary>
		///保留字段
		/// </summary>
		public virtual int iuser1
		{
			get;
			set;
		}
		///<summary>
		///保留字段
		/// </summary>
		public virtual int iuser2
		{
			get;
			set;
		}
		///<summary>
		///保留字段
		/// </summary>
		public virtual int iuser3
		{
			get;
			set;
		}
		///<summary>
		///保留字段
		/// </summary>
		public virtual string cuser1
		{
			get;
			set;
		}
		///<summary>
		///保留字段
		/// </summary>
		public virtual string cuser2
		{
			get;
			set;
		}
		///<summary>
		///保留字段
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

        public virtual  Paycode paycode { get; set; }
        public virtual Employee employee { get; set; }
	}
}
