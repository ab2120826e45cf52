/*
 * Logs one push record for a Terminal: a nullable occur_time, an event_name, an int AdminId, the
 * object_data, data and get strings, and cursor1–4.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class pushlog
    {
        public virtual int id { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual DateTime? occur_time { get; set; }

        public virtual string event_name { get; set; }

        public virtual int AdminId { get; set; }

        public virtual string object_data { get; set; }

        public virtual string data { get; set; }

        /// <summary>
        /// get is a contextual keyword, so it is a legal property name here.
        /// </summary>
        public virtual string get { get; set; }

        public virtual string cursor1 { get; set; }

        public virtual string cursor2 { get; set; }

        public virtual string cursor3 { get; set; }

        public virtual string cursor4 { get; set; }
    }
}
