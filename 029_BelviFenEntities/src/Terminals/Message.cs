/*
 * Short message entity carrying its sender employee, target zones and per-recipient delivery rows.
 * Equals compares scalar fields only and ignores employee, zoneList and msgEntityList.
 */
using System;
using System.Collections.Generic;


using BelviFen.Entities.HR;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 短消息
    /// </summary>
    [Serializable]
    public class Message : IEquatable<Message>
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 短消息编号
        /// </summary>
        public virtual int code { get; set; }

        /// <summary>
        /// 消息类型（公告、指定）
        /// </summary>
        public virtual int message_type { get; set; }

        public virtual Int64 middle_message_id { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime start_time { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime end_time { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public virtual string title { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public virtual string content { get; set; }

        public virtual Employee employee { get; set; }

        public virtual IList<Zone> zoneList { get; set; }

        public virtual IList<Message2Entity> msgEntityList { get; set; }

        /// <summary>
        /// 比较实体是否一致
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool Equals(Message message)
        {
            // Starts true and is only ever cleared, so any single mismatch makes the result false.
            bool result = true;
            // The message argument must not be null, because its members are read directly.
            // Strings compare by value, and null equals only null.
            if (id != message.id
                || code != message.code
                || middle_message_id != message.middle_message_id
                || start_time != message.start_time
                || end_time != message.end_time
                || title != message.title
                || content != message.content
                )
            {
                result = false;
            }

            // message_type counts only when GlobaVaribles.IsAndroid is false. On Android, two
            // messages that differ only in type compare equal.
            if (!GlobaVaribles.IsAndroid)
            {
                if (message_type != message.message_type)
                    result = false;
            }

            return result;

        }
    }
}
