/*
 * Stores one notice for an Employee: a notified_date, a notified_type and a notified_data string,
 * and had_send, which is an int rather than a bool.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 请假通知单
    /// </summary>
    [Serializable]
    public class Notified
    {
        public virtual int id { get; set; }

        public virtual DateTime notified_date { get; set; }

        public virtual string notified_type { get; set; }

        public virtual string notified_data { get; set; }

        public virtual int had_send { get; set; }

        public virtual Employee employee { get; set; }
    }
}
