/*
 * Tracks one Msgqueue against one Terminal with msg_status and exec_results strings, log_1 and
 * log_2, and two times, plus iuser1–3, cuser1–3 and remark. The queue's msg_mapList holds these
 * objects.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 消息映射
    /// </summary>
    [System.Serializable]
    public class Msgmap
    {
        public virtual int id { get; set; }

        /// <summary>
        /// Both times are nullable, so null stands for a time not yet recorded.
        /// </summary>
        public virtual DateTime? queried_date { get; set; }

        public virtual DateTime? executed_date { get; set; }

        public virtual string msg_status { get; set; }

        public virtual string exec_results { get; set; }

        public virtual string log_1 { get; set; }

        public virtual string log_2 { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }


        public virtual Terminal terminal { get; set; }

        public virtual Msgqueue msg_queue { get; set; }

    }
}
