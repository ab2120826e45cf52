/*
 * Persisted live event raised by a terminal. It records the time, action name, details and
 * verification mode, three spare integer and three spare string fields, and a reference back to
 * the terminal that raised it.
 */
using System;


namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 实时事件表
    /// </summary>
    public class TerminalEvent
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 事件发生时间
        /// </summary>
        public virtual DateTime occurtime { get; set; }

        /// <summary>
        /// 事件类型
        /// </summary>
        public virtual string actionname { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string contentdata { get; set; }

        /// <summary>
        /// 验证方式
        /// </summary>
        public virtual string verifymode { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }


        public virtual string cuser2 { get; set; }


        public virtual string cuser3 { get; set; }

        public virtual Terminal terminal { get; set; }

    }
}
