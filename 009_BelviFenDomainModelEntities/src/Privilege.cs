using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    ///权限
    /// </summary>
    [System.Serializable]
    public class Privilege
    {
        ///<summary>
        ///权限ID
        /// </summary>
        public virtual int id { get; set; }
        ///<summary>
        ///权限名称
        /// </summary>
        public virtual string privilege_name { get; set; }
        ///<summary>
        ///保留字段1
        /// </summary>
        public virtual int iuser1 { get; set; }
        ///<summary>
        ///保留字段2
        /// </summary>
        public virtual int iuser2 { get; set; }
        ///<summary>
        ///保留字段3
        /// </summary>
        public virtual int iuser3 { get; set; }
        ///<summary>
        ///保留字段4
        /// </summary>
        public virtual string cuser1 { get; set; }
        ///<summary>
        ///保留字段5
        /// </summary>
        public virtual string cuser2 { get; set; }
        ///<summary>
        ///保留字段6
        /// </summary>
        public virtual string cuser3 { get; set; }
        ///<summary>
        ///备注
        /// </summary>
        public virtual string remark { get; set; }

        /// <summary>
        /// Menu this right applies to.
        /// </summary>
        public virtual  Menu menu { get; set; }
    }
}
