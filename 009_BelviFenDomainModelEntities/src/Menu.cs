using System;
using System.Collections.Generic;
using System.Collections;
using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    ///菜单信息
    /// </summary>
    [System.Serializable]
    public class Menu
    {
        ///<summary>
        ///菜单ID
        /// </summary>
        public virtual int ID { get; set; }
        ///<summary>
        ///菜单编码
        /// </summary>
        public virtual string MenuNo { get; set; }
        ///<summary>
        ///父菜单Key
        /// </summary>
        public virtual string ParentNo { get; set; }
        ///<summary>
        ///菜单标志
        /// </summary>
        public virtual string MenuFlag { get; set; }
        ///<summary>
        ///菜单名称
        /// </summary>
        public virtual string MenuName { get; set; }
        ///<summary>
        ///菜单类型
        /// </summary>
        public virtual string type { get; set; }
        ///<summary>
        ///菜单权限
        /// </summary>
        public virtual Nullable<bool> UserFlag { get; set; }
        ///<summary>
        ///菜单模型名
        /// </summary>
        public virtual string ModelName { get; set; }
        ///<summary>
        ///菜单备注
        /// </summary>
        public virtual string Remark { get; set; }
        ///<summary>
        ///帮助链接
        /// </summary>
        public virtual string HelpURL { get; set; }
        /// <summary>
        /// Rights and display settings defined for this menu.
        /// </summary>
        public virtual  IList<Privilege> privilegeList { get; set; }
        public virtual IList<Menupara> menuparaList { get; set; }
    }
}
