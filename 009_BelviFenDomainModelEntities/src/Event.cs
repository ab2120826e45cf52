/*
 * Describes an event by event_id, a description and an event_method string, with iuser1–3,
 * cuser1–3 and remark fields. event_triggerList holds its Eventtrigger objects, each of which
 * points back through its sysEvent property.
 */
using System.Collections;
using System.Collections.Generic;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 事件, 已弃用
    /// </summary>
    [System.Serializable]
    public class Event
    {
        public virtual int id { get; set; }

        public virtual int event_id { get; set; }

        public virtual string event_desc { get; set; }

        public virtual string event_method { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual IList<Eventtrigger> event_triggerList { get; set; }

    }
}
