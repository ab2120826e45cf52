/*
 * Holds one content string for a Terminal with three nullable times (general_time, out_time,
 * response_time), a response_value string, an int flag and cursor1–2; a null time means it has not
 * been set.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 机器通讯队列
    /// </summary>
    [System.Serializable]
    public class Pc2Terminals
    {
        public virtual int id { get; set; }

        public virtual string content { get; set; }

        public virtual DateTime? general_time { get; set; }

        public virtual DateTime? out_time { get; set; }

        public virtual DateTime? response_time { get; set; }

        public virtual string response_value { get; set; }

        public virtual int flag { get; set; }

        public virtual string cursor1 { get; set; }

        public virtual string cursor2 { get; set; }

        public virtual Terminal terminal { get; set; }
    }
}
