/*
 * Persisted queue row for a sync action. It holds an operation id, action code, info text, a press
 * stamp, the zone client id, a language string, the send and return times, and a return flag.
 */
using System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.Entities.Terminals
{
    public class ZenlaLorSyncQueue
    {
        public virtual int id { get; set; }

        public virtual Int64 op_id { get; set; }

        public virtual int action { get; set; }

        public virtual string info { get; set; }

        public virtual Int64 pressedtime { get; set; }

        public virtual Int64 zone_clientID { get; set; }

        public virtual DateTime sendout_time { get; set; }

        public virtual DateTime return_time { get; set; }

        public virtual int return_flag { get; set; }

        public virtual string language_str { get; set; }

        public ZenlaLorSyncQueue()
        {
            // Every new instance gets op_id from ZenlaLorCommon.Getlong over the full long range
            // and pressedtime from GetStamp.
            op_id = ZenlaLorCommon.Getlong(long.MinValue, long.MaxValue);
            pressedtime = ZenlaLorCommon.GetStamp();
        }

    }
}
