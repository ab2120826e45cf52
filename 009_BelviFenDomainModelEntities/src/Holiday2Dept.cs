/*
 * Links one HolidayDetails to one Department; disable is a per-link bool, and iuser1–3, cuser1–3
 * and remark carry extra values. Holiday2Emp has the same shape for a single Employee.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// Holiday to Department mapping.
    /// </summary>

    [Serializable]
    public class Holiday2Dept
    {
        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual bool disable { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual HolidayDetails holiday_details { get; set; }

        public virtual Department department { get; set; }
    }
}
