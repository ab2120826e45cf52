/*
 * Records one edit for an Employee and a Workstate: the punch_time it concerns, the Operator and
 * modify_date of the change, its modify_type and reason strings, plus cuser1–3 and remark.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 考勤状态编辑日志
    /// </summary>
    [Serializable]
    public class EditLogs
    {
        public virtual int id { get; set; }

        public virtual DateTime punch_time { get; set; }

        public virtual string Operator { get; set; }

        public virtual DateTime modify_date { get; set; }

        public virtual string modify_type { get; set; }

        public virtual string reason { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Workstate workstate { get; set; }

        public virtual Employee employee { get; set; }
    }
}
