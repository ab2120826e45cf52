/*
 * Defines an attribute that attaches a name, an index, a string value and Chinese and English
 * descriptions to an enum member, with static methods that read it back. Each reader looks up the
 * member named by key.ToString() on key's type by reflection, takes its EnumSpecificValue
 * attribute and returns one or more of its properties. A null key, no matching member or a missing
 * attribute gives an empty string.
 */
using System;
using System.Reflection;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 枚举绑定值标签
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class EnumSpecificValue : Attribute
    {
        private string _enumName;
        /// <summary>
        /// 枚举名称
        /// </summary>
        public string EnumName
        {
            get { return _enumName; }
            set { _enumName = value; }
        }

        private int _enumIndex;
        /// <summary>
        /// 枚举索引值
        /// </summary>
        public int EnumIndex
        {
            get { return _enumIndex; }
            set { _enumIndex = value; }
        }

        private string _enumValue;
        /// <summary>
        /// 枚举绑定值
        /// </summary>
        public string EnumValue
        {
            get { return _enumValue; }
            set { _enumValue = value; }
        }

        private string chsDesc;
        /// <summary>
        /// 中文描述
        /// </summary>
        public string ChsDesc
        {
            get { return chsDesc; }
            set { chsDesc = value; }
        }

        private string enDesc;
        /// <summary>
        /// 英文描述
        /// </summary>
        public string EnDesc
        {
            get { return enDesc; }
            set { enDesc = value; }
        }


        /// <summary>
        /// 获取枚举的特殊值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetEnumValue(object key)
        {
            if (null != key)
            {
                // For a defined enum value ToString gives the member name; an undefined value
                // formats as a number, so GetMember finds nothing and the method returns an empty
                // string.
                MemberInfo[] memInfo = key.GetType().GetMember(key.ToString());
                if (null != memInfo && memInfo.Length > 0)
                {
                    // Only the first matching member is inspected; a member without the attribute
                    // gives null here and falls through to the empty result.
                    EnumSpecificValue att = Attribute.GetCustomAttribute(memInfo[0], typeof(EnumSpecificValue)) as EnumSpecificValue;
                    if (null != att)
                    {
                        // Returned as stored, so an attribute that never set EnumValue yields
                        // null, not an empty string.
                        return att.EnumValue;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取中文和英文描述
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetChsAndEnDesc(object key)
        {
            if (null != key)
            {
                MemberInfo[] memInfo = key.GetType().GetMember(key.ToString());
                if (null != memInfo && memInfo.Length > 0)
                {
                    EnumSpecificValue att = Attribute.GetCustomAttribute(memInfo[0], typeof(EnumSpecificValue)) as EnumSpecificValue;
                    if (null != att)
                    {
                        // Null descriptions concatenate as empty, so a member with only ChsDesc
                        // set gives its text followed by "|".
                        return att.ChsDesc + "|" + att.EnDesc;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取英文描述
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetEnDesc(object key)
        {
            if (null != key)
            {
                MemberInfo[] memInfo = key.GetType().GetMember(key.ToString());
                if (null != memInfo && memInfo.Length > 0)
                {
                    EnumSpecificValue att = Attribute.GetCustomAttribute(memInfo[0], typeof(EnumSpecificValue)) as EnumSpecificValue;
                    if (null != att)
                    {
                        // Same lookup as GetEnumValue, returning only the English text.
                        return att.EnDesc;
                    }
                }
            }
            return string.Empty;
        }
    }
}
