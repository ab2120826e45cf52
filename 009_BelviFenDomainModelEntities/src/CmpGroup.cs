/*
 * Describes a group by an integer group_code and a group_name, with spare fields and a remark. Its
 * CmpGroupItem entries sit in cmp_groupitemList, and each entry points back through its cmp_group
 * property.
 */
using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{ 
	/// <summary>
	/// cls
	/// </summary>	
	[System.Serializable]
	public class CmpGroup
	{
		/// <summary>
		/// ID
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
        public virtual int group_code
        {
            get;
            set;
        }
		public virtual string group_name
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
        /// Null until assigned. Adding an item here does not set that item's cmp_group.
        /// </summary>
        public virtual IList<CmpGroupItem> cmp_groupitemList
        {
            get;
            set;
        }


	}
}
