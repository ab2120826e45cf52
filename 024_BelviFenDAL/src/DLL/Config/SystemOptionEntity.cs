using System;
using BelviFen.Global;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// 系统设置实体，XML
    /// </summary>
    [Serializable]
    public class SystemOptionEntity
    {
        /// <summary>
        /// 删除打卡数据时是否删除该用户已生成的考勤记录
        /// </summary>
        public virtual bool deletepunches { get; set; }
        /// <summary>
        /// 最小打卡间隔
        /// </summary>
        public virtual int mininumtime { get; set; }
        /// <summary>
        /// 日期格式
        /// </summary>
        public virtual string dateformat { get; set; }
        /// <summary>
        /// 时间格式
        /// </summary>
        public virtual string timeformat { get; set; }
        /// <summary>
        /// 日历类型
        /// </summary>
        public virtual CalendarType calendartype { get; set; }
    }
}
