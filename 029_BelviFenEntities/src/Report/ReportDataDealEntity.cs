/*
 * Describes one rule for processing report values: a name, the report data type it applies to, a
 * description, a rounding type, a time unit and a numeric limit, MinValue. GetMinValue turns that
 * limit into a TimeSpan using the chosen unit. Copy and Equals support duplicating a rule and
 * comparing two rules by their settings.
 */
using System;
using BelviFen.Global.Core;

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 此对象映射到"ReportDataDealEntity"。
    /// </summary>
    public class ReportDataDealEntity
    {
        /// <summary>
        /// 获取或设置Id.Id号
        /// </summary>
        public virtual int Id
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 表报类型
        /// </summary>
        public virtual ReportDataDealType ReportDataType
        {
            get;
            set;
        }

        /// <summary>
        /// 规则描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 长度约束类型
        /// </summary>
        public virtual NumberRoundingType NumberRoundingType
        {
            get;
            set;
        }

        /// <summary>
        /// 时间单位类型
        /// </summary>
        public virtual TimeUnitType TimeUnitType
        {
            get;
            set;
        }

        /// <summary>
        /// 约束取值
        /// </summary>
        public virtual double MinValue
        {
            get;
            set;
        }
        /// <summary>
        /// 浅拷贝
        /// </summary>
        public ReportDataDealEntity Copy()
        {
            // MemberwiseClone copies every field. The copy shares only its strings with the
            // source, and strings are immutable, so changing the copy never alters the original.
            return (ReportDataDealEntity)MemberwiseClone();
        }
         #region 对象相等
        /// <summary>
        /// 对象相等
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ReportDataDealEntity other)
        {
            // Id is left out, so two stored rules with different ids but identical settings
            // compare equal. This method is an overload and does not override Equals(object), so
            // comparisons through object or the default comparer use reference equality.
            if (other != null && Name == other.Name && ReportDataType == other.ReportDataType && Description == other.Description
                && NumberRoundingType == other.NumberRoundingType && TimeUnitType == other.TimeUnitType && MinValue == other.MinValue
                )
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// 将约束值转换为对应的时间类型
        /// </summary>
        public TimeSpan GetMinValue
        {
            get
            {
                
                // Reads MinValue in the selected unit. For example, 1.5 with Hour gives 1 h 30
                // min, and 0.5 with Day gives 12 h. Any other TimeUnitType value gives
                // TimeSpan.Zero. The TimeSpan.FromX methods throw for NaN or for a value too large
                // for a TimeSpan.
                switch (TimeUnitType)
                {
                    case TimeUnitType.Second: return TimeSpan.FromSeconds(MinValue);
                    case TimeUnitType.Minute: return TimeSpan.FromMinutes(MinValue);
                    case TimeUnitType.Hour: return TimeSpan.FromHours(MinValue);
                    case TimeUnitType.Day: return TimeSpan.FromDays(MinValue);
                    default: return TimeSpan.Zero;
                }
            }
        }
    }
}
