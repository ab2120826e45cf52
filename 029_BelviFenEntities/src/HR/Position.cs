/*
 * Serializable HR position entity with a numeric code, name, description, parent code, owning
 * company and its employees; it prints as its name and offers a field-by-field equality check.
 */
using System;
using System.Collections.Generic;
namespace BelviFen.Entities.HR
{
    [Serializable]
    public class Position
    {
        public virtual int id { get; set; }
        public virtual int posi_code { get; set; }
        public virtual string posi_name { get; set; }
        public virtual string description { get; set; }
        public virtual int defaultPosition { get; set; }
        public virtual int posi_parentcode { get; set; }
        public virtual Company company { get; set; }
        public virtual IList<Employee> employeeList { get; set; }
        public override string ToString()
        {
            return this.posi_name;
        }
        /// <summary>
        /// Equal only when id, posi_code, posi_name, posi_parentcode and description all match;
        /// defaultPosition, company and employeeList are not compared, and entity must be non-null.
        /// </summary>
        public bool Equals(Position entity)
        {
            bool flag = true;
            if (flag && ((((this.id != entity.id) || (this.posi_code != entity.posi_code)) || (this.posi_name != entity.posi_name)) || ((this.posi_parentcode != entity.posi_parentcode) || !GlobalExtend.StringEquals(this.description, entity.description))))
            {
                flag = false;
            }
            return flag;
        }
    }
}
