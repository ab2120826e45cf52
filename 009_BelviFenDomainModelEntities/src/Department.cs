using System;
using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [Serializable]
    public class Department
    {
        ///<summary>
        ///dept id
        /// </summary>
        public virtual int id
        {
            get;
            set;
        }
        ///<summary>
        ///部门编码
        /// </summary>
        public virtual int dept_code
        {
            get;
            set;
        }
        ///<summary>
        ///部门名称
        /// </summary>
        public virtual string dept_name
        {
            get;
            set;
        }
        ///<summary>
        ///标识父级节点
        /// </summary>
        public virtual long middleware_id { get; set; }
        
        /// <summary>
        /// 父级部门ID
        /// </summary>
        public virtual int dept_parentcode
        {
            // Parent found by code, not by object reference, so moving a department means updating
            // this code.
            get;
            set;
        }
        ///<summary>
        ///操作方式
        /// </summary>
        public virtual int dept_operationmode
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

        /// <summary>
        /// Staff in this department; each Employee points back through department.
        /// </summary>
        public virtual IList<Employee> employeeList { get; set; }

        /// <summary>
        /// Department defaults for schedule and rule set; Employee carries its own schedule and
        /// payclass too.
        /// </summary>
        public virtual Schedule schedule { get; set; }
        public virtual Payclass payclass { get; set; }
        public virtual Company company { get; set; }
		
    }
}
