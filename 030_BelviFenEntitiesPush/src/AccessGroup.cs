/*
 * Holds one access-control group: an ID, a verification mode, a holiday flag and a time-zone
 * setting string. Verify and ValidHoliDay force out-of-range values to 0 on both set and get.
 */
using System;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 门禁控制权限组
    /// </summary>
    public class AccessGroup
    {

        /// <summary>
        /// 门禁组基本权限属性索引
        /// </summary>
        public virtual int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 验证方式。默认按照机器上设置的来进行验证。
        /// 为非零的整数表示该组独立设置的验证方式。如：为 STAFF_VERIFY_FP_OR_PASS 表示该组按照 按指纹或密码 的方式来验证。
        /// </summary>
        private int _verify;
        /// <summary>
        /// Negative values become 0 on set, so Verify reads as at least 0. For example, setting -3
        /// reads back as 0, while any positive number is kept as given.
        /// </summary>
        public int Verify
        {
            get
            {
                if (_verify<0)
                {
                    _verify = 0;
                }
                return _verify;
            }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                _verify = value;
            }
        }


        /// <summary>
        /// 设置对节假日生效使能标识。 
        /// 0 表示对节假日无效
        /// 1 表示对节假日生效
        /// </summary>
      private int _validHoliDay;
        /// <summary>
        /// Only 0 and 1 are kept. Any other value, such as 2 or -1, is stored as 0 instead of
        /// raising an error.
        /// </summary>
        public virtual int ValidHoliDay
        {
            get
            {
                if (_validHoliDay<0||_validHoliDay>1)
                {
                    _validHoliDay = 0;
                }
                return _validHoliDay;
            }
            set
            {
                if (value < 0 || value > 1)
                {
                    value = 0;
                }
                _validHoliDay = value;
            }
        }
        /// <summary>
        /// 设置该组的7个工作时间段及一个组合时间段分别使能标识。
        /// 如： ConfigOR=127表示该组从星期天开始的各个工作时间段立即生效
        /// 而组合时间段无效，取值范围：大于等于0 小于等于255
        /// </summary>
        public virtual string TimeZone
        {
            get;
            set;
        }
    }
}
