/*
 * Defines one column by an int columncode, a columnname and a columntype string, with iuser1–3 and
 * cuser1–3 fields. empList holds the Employee objects linked to the definition, and EmpColumnValue
 * objects point back here through their columndefined property, each carrying one employee's
 * datavalue.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 列定义
    /// </summary>
    [Serializable]
    public class Columndefined
    {
        public virtual int id { get; set; }
        public virtual int columncode { get; set; }
        public virtual string columnname { get; set; }
        public virtual string columntype { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }

        public virtual IList<Employee> empList { get; set; }

    }
}
