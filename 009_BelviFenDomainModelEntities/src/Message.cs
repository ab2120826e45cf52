/*
 * Holds one message: a code, a type, a middle_message_id, start and end times, a title and
 * content, and an optional Employee and Zone. msgEntityList holds the Message2Entity rows that
 * carry a readed value per employee.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.DomainModel.Entities
{
    [Serializable]
    public class Message
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 消息编号. 
        /// 1~99表示系统中定义的消息类型, 自定义消息类型必须大于99.
        /// </summary>
        public virtual int code { get; set; }
        public virtual int message_type { get; set; }
        public virtual long middle_message_id{get;set;}
        /// <summary>
        /// Nothing here checks that start_time is not after end_time.
        /// </summary>
        public virtual DateTime start_time { get; set; }
        public virtual DateTime end_time { get; set; }
        public virtual string title { get; set; }
        public virtual string content { get; set; }
        public virtual Employee employee { get; set; }
        public virtual Zone zone { get; set; }

        public virtual IList<Message2Entity> msgEntityList { get; set; }
    }
}
