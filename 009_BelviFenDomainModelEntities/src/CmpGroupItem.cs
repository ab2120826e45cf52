using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary>
	/// cls
	/// </summary>	
	[System.Serializable]
	public class CmpGroupItem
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
        /// 用户组ID
        /// </summary>
		public virtual int grp_item_id
		{
			get;
			set;
		}
        /// <summary>
        /// 用户组描述
        /// </summary>
        public virtual string grp_item_desc
		{
			get;
			set;
		}
		public virtual int iuser1
		{
			get;
			set;
		}
		public virtual string cuser1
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
        /// 关联CmpGroup
        /// </summary>
		public virtual CmpGroup cmp_group
		{
			get;
			set;
		}

        /// <summary>
        /// 关联Employee
        /// </summary>
        public virtual  IList<Employee> employeeList { get; set; }
	}
}
