using System;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 门禁时间记录扩展实体
    /// </summary>
    [Serializable]
    public class AttLog
    {
        /// <summary>
        /// 用户ID(PIN)
        /// </summary>
        public string Pin
        {
            get;
            set;
        }

        /// <summary>
        /// 设备对象
        /// </summary>
        public PushDevice PushDevice
        {
            get;
            set;
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SN
        {
            get;
            set;
        }

        /// <summary>
        /// 考勤时间
        /// </summary>
        public DateTime Date
        {
            get;
            set;
        }

        /// <summary>
        /// 事件类型
        /// </summary>
        public string EventType
        {
            get;
            set;
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            get;
            set;
        }

        /// <summary>
        /// 工作代码
        /// </summary>
        public int WorkCode
        {
            get;
            set;
        }

        /// <summary>
        /// 表示签到状态：0:正常上班   1:下班。        
        /// </summary>
        public int WorkState
        {
            get;
            set;
        }

        /// <summary>
        /// 表示比对方式
        /// </summary>
        public string VerifyType
        {
            get;
            set;
        }
        /// <summary>
        /// 保留字段1
        /// </summary>
        public string Reserved1
        {
            get;
            set;
        }
        /// <summary>
        /// 保留字段2
        /// </summary>
        public string Reserved2
        {
            get;
            set;
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public AttLog Copy()
        {
           // This is a shallow copy: the copy and the original share the same PushDevice instance,
           // while strings and value fields are copied as they are.
           return  (AttLog)this.MemberwiseClone();
        }
    }
}
