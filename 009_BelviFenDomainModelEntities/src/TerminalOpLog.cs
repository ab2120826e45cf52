/*
 * Logs one operation on a Terminal by an Employee: the Event name string, param1 and param2, and
 * occur_time, which is nullable so the time may be absent.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 设备操作日志
    /// </summary>
    [System.Serializable]
    public class TerminalOpLog
    {
        public virtual int id { get; set; }
        
        public virtual string Event { get; set; }
        
        public virtual string param1 { get; set; }
        
        public virtual string param2 { get; set; }

        public virtual DateTime? occur_time { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }
    }
}
