/*
 * Links one Schedule to one Employee over a nullable date range, with a remark and three int and
 * three string values, in the same shape as ScheduleAssign2Dept.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class ScheduleAssign2Emp
    {
        public virtual int id { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a range can be left open at either end.
        /// </summary>
        public virtual DateTime? end_date { get; set; }
        public virtual DateTime? start_date { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }
        public virtual Schedule schedule { get; set; }
        public virtual Employee employee { get; set; }
    }
}
