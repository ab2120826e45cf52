/*
 * Links one Schedule to one Department over a nullable date range, with a remark and three int and
 * three string values.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class ScheduleAssign2Dept
    {
        public virtual int id { get; set; }
        public virtual DateTime? end_date { get; set; }
        public virtual DateTime? start_date { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }
        /// <summary>
        /// Serializing this object includes the referenced Schedule and Department, so their types
        /// must be serializable too.
        /// </summary>
        public virtual Schedule schedule { get; set; }
        public virtual Department department { get; set; }
    }
}
