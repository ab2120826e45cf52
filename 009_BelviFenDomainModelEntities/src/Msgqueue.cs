/*
 * Heads a message with msg_type, msg_source, msg_active and msg_status strings plus iuser1–3,
 * cuser1–3 and remark. msg_active and msg_status are strings, not bools.
 */
using System.Collections;
using System.Collections.Generic;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 消息队列，已弃用
    /// </summary>
    [System.Serializable]
    public class Msgqueue
    {
        public virtual int id { get; set; }

        public virtual string msg_type { get; set; }

        public virtual string msg_source { get; set; }

        public virtual string msg_active { get; set; }

        public virtual string msg_status { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        /// <summary>
        /// Msgcontent.msg_queue and Msgmap.msg_queue are the back references of these two lists;
        /// each Msgmap also names a Terminal.
        /// </summary>
        public virtual IList<Msgcontent> msg_contentList { get; set; }

        public virtual IList<Msgmap> msg_mapList { get; set; }

    }
}
