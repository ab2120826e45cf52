/*
 * Serializable settings for scheduled punch-data collection. It has the same weekday flags and
 * start time as the calculation settings, plus a repeat switch and a decimal interval.
 */
using System;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// 自动定时采集打卡数据实体，XML
    /// </summary>
    [Serializable]
    public class CollectionDataEntity
    {
        public  virtual bool enabledCollectionData { get; set; }
        public  virtual bool isFirday { get; set; }
        public  virtual bool isMonday { get; set; }
        public  virtual bool isSaturday { get; set; }
        public  virtual bool isSunday { get; set; }
        public  virtual bool isThursday { get; set; }
        public  virtual bool isTuesday { get; set; }
        public  virtual bool isWednesday { get; set; }
        public  virtual DateTime startAt { get; set; }
        /// <summary>
        /// isRepeat and Interval are stored side by side, but nothing here ties one to the other.
        /// </summary>
        public  virtual bool isRepeat { get; set; }
        public  virtual decimal Interval { get; set; }
        public CollectionDataEntity()
        {
        }
    }
}
