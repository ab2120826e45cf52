/*
 * Holds one break rule as serializable data: an id and name, a time window from break_start to
 * break_end, deduction flags and minutes, length limits, an over-count flag with a pay code, a
 * check flag and spare iuserN/cuserN fields. The class has no logic.
 */
using System;
using System.Collections.Generic;
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public  class Break
    {
        public virtual int id { get; set; }
        public virtual int break_id { get; set; }
        public virtual string break_name { get; set; }
        /// <summary>
        /// 打卡最小时间
        /// </summary>
        public virtual  DateTime  break_start { get; set; }
        /// <summary>
        /// 打卡最大时间
        /// </summary>
        public virtual DateTime break_end { get; set; }
        /// <summary>
        /// The two deduction flags and break_deductminute are stored independently, so nothing here
        /// ties the minute count to either flag.
        /// </summary>
        public virtual bool break_deduct { get; set; }
        public virtual bool break_autodeduct { get; set; }
        public virtual int break_deductminute { get; set; }
        public virtual int break_maxlong { get; set; }
        public virtual int break_minlong { get; set; }
        public virtual bool break_overcount { get; set; }
        public virtual int break_overcount_paycode { get; set; }
        public virtual bool break_needcheck { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }

        /// <summary>
        /// Stays null until a caller assigns it, because the class never creates the list.
        /// </summary>
        public virtual IList<Shift> break_shiftList { get; set; }
    }
}
