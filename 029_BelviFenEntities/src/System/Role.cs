using System;
using System.Collections.Generic;
using BelviFen.Global.Core;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'role' table.
    /// </summary>
    [Serializable]
    public class Role
    {
        /// <summary>
        /// 主键.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 角色名称.
        /// </summary>
        public virtual string role_name { get; set; }

        /// <summary>
        /// 备注.
        /// </summary>
        public virtual string remark { get; set; }

        /// <summary>
        /// 角色类型.
        /// </summary>
        public virtual int role_type { get; set; }

        /// <summary>
        /// 角色类型PPP.
        /// </summary>
        public RoleType roleType
        {
            // Any stored int casts without a check, so an undefined value yields an unnamed
            // RoleType.
            get { return (RoleType)role_type; }
            set { role_type = (int)value; }
        }

        /// <summary>
        /// 默认角色.
        /// </summary>
        public virtual int defaultRole { get; set; }

        /// <summary>
        /// 数据范围.
        /// </summary>
        public virtual IList<Datafilter> role_datafilterList { get; set; }

        /// <summary>
        /// 权限列表.
        /// </summary>
        public virtual IList<Privilege> role_rightsList { get; set; }

        /// <summary>
        /// 用户列表.
        /// </summary>
        public virtual IList<User> users { get; set; }

        #region Equals. Must be overridden to enable comparison of two entities.
        /// <summary>
        /// Must be overridden to correctly compare two entities against each other.
        /// <returns>Returns a value indicating whether the current entity equals another.</returns>
        /// </summary>
        public bool Equals(Role entity)
        {
            //Compare all properties
            if (this.role_name != entity.role_name) return false;
            // A null remark on either side is treated as empty. So a null compared with a null is
            // equal, and an empty string compared with an empty string is equal.
            if ((this.remark == null ? string.Empty :this.remark) != (entity.remark == null ? string.Empty : entity.remark)) return false;
            // id and role_type are not compared.
            if (this.defaultRole != entity.defaultRole) return false;

            // Reaching here requires the argument to be non-null, since a null argument throws
            // above.
            return true;
        }
        #endregion

    }
}
