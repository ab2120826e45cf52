/*
 * Defines an attribute carrying range, default and unit integers for an enum member, and
 * GetCapacityUnitValue, which reads a member's unit so callers can multiply stored counts by it.
 */
using System;
using System.Reflection;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 枚举绑定值标签
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class EnumUnitValue : Attribute
    {
        private int _minRangeValue;
        /// <summary>
        /// 枚举最小范围值
        /// </summary>
        public int MinRangeValue
        {
            get { return _minRangeValue; }
            set { _minRangeValue = value; }
        }
        private int _maxRangeValue;
        /// <summary>
        /// 枚举最大范围值
        /// </summary>
        public int MaxRangeValue
        {
            get { return _maxRangeValue; }
            set { _maxRangeValue = value; }
        }
        private int _defaultsValue;
        /// <summary>
        /// 枚举默认值
        /// </summary>
        public int DefaultsValue
        {
            get { return _defaultsValue; }
            set { _defaultsValue = value; }
        }
        private int _unitValue;
        /// <summary>
        /// 枚举单位值
        /// 例如:容量单位1万
        /// </summary>
        public int UnitValue
        {
            get { return _unitValue; }
            set { _unitValue = value; }
        }

        /// <summary>
        /// 获取容量类型单位值，在内存保存时乘 1万
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static int GetCapacityUnitValue(object key)
        {
            // Starts at 1 so a null key, a missing member or a missing attribute leaves multiplied
            // values unchanged.
            int val = 1;
            if (null != key)
            {
                MemberInfo[] memInfo = key.GetType().GetMember(key.ToString());
                if (null != memInfo && memInfo.Length > 0)
                {
                    EnumUnitValue att = Attribute.GetCustomAttribute(memInfo[0], typeof(EnumUnitValue)) as EnumUnitValue;
                    if (null != att)
                    {
                        val = att.UnitValue;
                    }
                }
            }
            // A unit left at 0 or set negative is raised to 1, so scaling never zeros or negates a
            // count: UnitValue 0 gives 1, while UnitValue 5 turns a count of 3 into 15.
            val = val < 1 ? 1 : val;
            return val;
        }

    }
}
