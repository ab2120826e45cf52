/*
 * Persisted queue row for a control action. It holds the action code, info text, target, a
 * replacement zone id, a language string, the create, send and return times, and a return flag.
 */
using System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Terminals
{
    public class ZenlaLorControlQueue
    {
        public virtual int id { get; set; }

        public virtual int action { get; set; }

        public virtual string info { get; set; }

        public virtual int target { get; set; }

        public virtual Int64 replace_zoneId { get; set; }

        public virtual DateTime create_time { get; set; }

        public virtual DateTime sendout_time { get; set; }

        public virtual DateTime return_time { get; set; }

        public virtual int return_flag { get; set; }

        public virtual string language_str { get; set; }
    }
}
