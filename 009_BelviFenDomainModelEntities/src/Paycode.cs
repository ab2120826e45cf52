using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary>
	/// cls
	/// </summary>	
	[System.Serializable]
	public class Paycode
	{
		/// <summary>
		/// ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
		
		/// <summary>
		/// 考勤项目编码
		/// </summary>

		public virtual int pc_code
		{
			get;
			set;
		}
		/// <summary>
		/// 考勤项目名称
		/// </summary>

		public virtual string pc_desc
		{
			get;
			set;
		}
		/// <summary>
		/// 统计标志
		/// </summary>

		public virtual int pc_type
		{
			get;
			set;
		}
        /// <summary>
        /// Rate and multiple are both kept on each pay code.
        /// </summary>
        public virtual decimal pc_rate
        {
            get;
            set;
        }
		/// <summary>
		/// 带薪标志
		/// </summary>
		public virtual string pc_paid
		{
			get;
			set;
		}
		/// <summary>
		/// 考勤项目统计位置
		/// </summary>
		public virtual string pc_position
		{
			get;
			set;
		}
		/// <summary>
		/// 倍率
		/// </summary>
		public virtual decimal multiple
		{
			get;
			set;
		}
        /// <summary>
        /// 是否分割
        /// </summary>
        public virtual int split_flag
        {
            get;
            set;
        }
		/// <summary>
		/// 出勤标志
		/// </summary>
		public virtual string attend_flag
		{
			get;
			set;
		}
		/// <summary>
		/// 假期类型
		/// </summary>
		public virtual string hours_type
		{
			get;
			set;
		}
		/// <summary>
		/// 加班标志
		/// </summary>
		public virtual string overtime_flag
		{
			get;
			set;
		}
        public virtual decimal Price
        {
            get;
            set;
        }
        public virtual int PrizeType
        {
            get;
            set;
        }
        /// <summary>
        /// Backing field starts false, so a new pay code is not marked deleted.
        /// </summary>
        private bool pcDelete;
        public virtual bool pc_delete
        {
            get { return pcDelete; }
            set { pcDelete = value; }
        }
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual int iuser1
		{
			get;
			set;
		}
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual int iuser2
		{
			get;
			set;
		}
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual int iuser3
		{
			get;
			set;
		}
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual string cuser1
		{
			get;
			set;
		}
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual string cuser2
		{
			get;
			set;
		}
		/// <summary>
		/// 保留字段
		/// </summary>
		public virtual string cuser3
		{
			get;
			set;
		}
		/// <summary>
		/// 备注
		/// </summary>
		public virtual string remark
		{
			get;
			set;
		}

        public virtual IList<DaySummary> daySummaryList
        {
            get;
            set;
        }
        public virtual IList<SalaryExport> salaryExport { get; set; }

        /// <summary>
        /// Shows the description in lists; a null pc_desc gives null.
        /// </summary>
        public override string ToString()
        {
            return pc_desc;
        }
	}
}
