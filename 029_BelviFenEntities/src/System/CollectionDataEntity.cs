using System;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// 数据采集与计算配置
    /// </summary>
    [Serializable]
    public class CollectionDataEntity
    {
        /// <summary>
        /// 启用自定义日程
        /// </summary>
        public virtual bool enabledCollectionData { get; set; }
        /// <summary>
        /// 星期五 
        /// </summary>
        public virtual bool isFriday { get; set; }
        /// <summary>
        /// 星期一
        /// </summary>
        public virtual bool isMonday { get; set; }
        /// <summary>
        /// 星期六
        /// </summary>
        public virtual bool isSaturday { get; set; }
        /// <summary>
        /// 星期天
        /// </summary>
        public virtual bool isSunday { get; set; }
        /// <summary>
        /// 星期四
        /// </summary>
        public virtual bool isThursday { get; set; }
        /// <summary>
        /// 星期二
        /// </summary>
        public virtual bool isTuesday { get; set; }
        /// <summary>
        /// 星期三
        /// </summary>
        public virtual bool isWednesday { get; set; }
        /// <summary>
        /// 开始时间.
        /// </summary>
        public virtual DateTime startAt { get; set; }
        /// <summary>
        /// 重复
        /// </summary>
        public virtual bool isRepeat { get; set; }
        /// <summary>
        /// 间隔.
        /// </summary>
        public virtual decimal Interval { get; set; }
        /// <summary>
        /// 采集次数.
        /// </summary>
        public virtual string collectTimes { get; set; }
        /// <summary>
        /// 自动运算.
        /// </summary>
        public virtual bool autoCalculate { get; set; }
        /// <summary>
        /// 运算时间.
        /// </summary>
        public virtual DateTime calculateTime { get; set; }
     

        /// <summary>
        /// 全量下载.
        /// </summary>
        public virtual bool downloadAll { get; set; }
    }
}
