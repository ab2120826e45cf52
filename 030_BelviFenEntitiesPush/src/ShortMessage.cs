using System;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// Short message pushed to terminals; UID 0 marks a public message.
    /// </summary>
    public class ShortMessage
    {
        /// <summary>
        /// 短消息
        /// </summary>
        public virtual string SMS { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public virtual string MSG { get; set; }

        /// <summary>
        /// 类型：0：不是权限的数据（用户手机客户端可以显示）；1：权限的数据（用户手机客户端不显示）
        /// </summary>
        public virtual int TAG { get; set; }

        /// <summary>
        /// 用户PIN（UID=0时表示公共短消息）
        /// </summary>
        public virtual int UID { get; set; }

        /// <summary>
        /// 有效期（分钟）有效日期：0-1公共短消息 如果UID ！=0 时在下次有该用户时下发
        /// </summary>
        public virtual int MIN { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public virtual DateTime StartTime { get; set; }
    }
}
