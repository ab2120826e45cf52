/*
 * Describes one trigger by trigger_type and trigger_condition strings, an execute_time and an
 * exec_results string, plus iuser1–3, cuser1–3 and remark. sysEvent points to the Event whose
 * event_triggerList is the other side of this link.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 事件触发器, 已弃用
    /// </summary>
    [System.Serializable]
    public class Eventtrigger
    {

        public virtual int id { get; set; }

        public virtual string trigger_type { get; set; }

        public virtual string trigger_condition { get; set; }

        public virtual DateTime execute_time { get; set; }

        public virtual string exec_results { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }


        public virtual Event sysEvent { get; set; }

    }
}
