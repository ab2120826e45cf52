using System;
using System.Collections.Generic;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'privilege' table.
    /// </summary>
    [Serializable]
    public class Privilege
    {
        #region [主键]
        /// <summary>
        /// [主键]
        /// </summary>
        public virtual int id { get; set; }
        #endregion

        /// <summary>
        /// 权限名称.
        /// </summary>
        public virtual string privilege_name { get; set; }

        /// <summary>
        /// 菜单.
        /// </summary>
        public virtual Menu menu { get; set; }

        /// <summary>
        /// 角色列表.
        /// </summary>
        public virtual IList<Role> roleList { get; set; }

        #region Equals. Must be overridden to enable comparison of two entities.
        /// <summary>
        /// Must be overridden to correctly compare two entities against each other.
        /// <returns>Returns a value indicating whether the current entity equals another.</returns>
        /// </summary>
        public bool Equals(Privilege entity)
        {
            // Compares only by id. A null argument throws.
            if (this.id != entity.id) return false;

            return true;
        }
        #endregion

    }
}
