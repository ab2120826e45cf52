/*
 * One delivery row linking a message to one recipient employee. It is keyed by its own id and
 * carries that recipient's read flag.
 */
using System;


using BelviFen.Entities.HR;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 短消息发送实体
    /// </summary>
    [Serializable]
    public class Message2Entity
    {
        /// <summary>
        /// 自动增长编号
        /// </summary>
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Message message { get; set; }

        /// <summary>
        /// 消息是否已阅读（0=未阅读/1=已阅读）
        /// </summary>
        public virtual int readed { get; set; }
    }
}
