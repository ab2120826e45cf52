/*
 * Holds an area's id and name together with the Employee and Terminal lists attached to it.
 */
using System.Collections;
using System.Collections.Generic;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 区域
    /// </summary>
    [System.Serializable]
    public class Area
    {

        public virtual int id { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public virtual string AreaName { get; set; }

        public virtual IList<Employee> EmpList { get; set; }

        public virtual IList<Terminal> terminalList { get; set; }

        public override string ToString()
        {
            // Returns AreaName unchanged, so an Area displays as its name; a null name yields
            // null.
            return this.AreaName;
        }
    }
}
