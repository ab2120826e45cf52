/*
 * Serializable settings for scheduled attendance calculation: an enable switch, one flag per
 * weekday and a start time. It holds no logic, only virtual auto-properties and a public
 * parameterless constructor.
 */
using System;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// 自动定时计算考勤配置实体，XML
    /// </summary>
    [Serializable]
    public class AttCalculateEntity
    {
        public  virtual bool enabledAttCalculate { get; set; }
        public  virtual bool isFirday { get; set; }
        public  virtual bool isMonday { get; set; }
        public  virtual bool isSaturday { get; set; }
        public  virtual bool isSunday { get; set; }
        public  virtual bool isThursday { get; set; }
        public  virtual bool isTuesday { get; set; }
        public  virtual bool isWednesday { get; set; }
        public  virtual DateTime startAt { get; set; }
        public AttCalculateEntity()
        {
        }
    }
}
