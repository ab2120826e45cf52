/*
 * Normalizes colon-separated slot strings that record device capacity counts and biometric
 * versions, and provides lenient string, number, version and date conversions that those methods
 * rely on. The static fields at the top are initialized in textual order, so
 * BiometricTemplateLength (the largest BiometricTemplateEnum value plus one) and
 * UseAndMaxCountLength are set before the two default strings built from them. The Format methods
 * pad or trim an input to a fixed slot count and clean each slot. The Set methods first rebuild a
 * blank or too-short input that way, then overwrite the one slot whose index is the enum value
 * passed in. Bad, negative or too-small slot text becomes "0" through TransformateInt_ZeroByStr
 * and TransformateVersion.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BelviFen.Global.Utils;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 实体专用类
    /// </summary>
    public class EntitieHelper
    {
        #region 初始化数据变量

        /// <summary>
        /// 生物模板属性初始数据，长度10个
        /// </summary>
        public static int BiometricTemplateLength = GetBioTypeMaxKeyNum();

        /// <summary>
        /// 使用数量和最大数量长度，长度2个
        /// </summary>
        public static int UseAndMaxCountLength = Enum.GetNames(typeof(UseAndMaxCountEnum)).Length;

        /// <summary>
        /// 生物模板属性初始值
        /// </summary>
        public static string BiometricTemplateDefaultValue = EntitieHelper.FormatBiometricTemplateProperty(string.Empty, UseAndMaxCountEnum.UseCount);

        /// <summary>
        /// 设备容量信息默认值
        /// </summary>
        public static string UseAndMaxCountDefaultValue = EntitieHelper.FormatUseAndMaxCountProperty(string.Empty);
        #endregion

        #region 基本数据类型判断
        /// <summary>
        /// 比较两个数据是否相等
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        public static bool CompareString(string str1, string str2)
        {
            // Starts true so the fall-through case, where both strings are null or empty, counts
            // as equal; null and "" therefore match each other.
            bool value = true;
            //两个字符串全不为空，判断是否相等
            if (!string.IsNullOrEmpty(str1) && !string.IsNullOrEmpty(str2))
            {
                // Ordinal comparison is case-sensitive and culture-independent, so "abc" and "ABC"
                // differ.
                value = (string.CompareOrdinal(str1, str2) == 0);
            }
            else if (string.IsNullOrEmpty(str1) && !string.IsNullOrEmpty(str2))
            {
                value = false;
            }
            else if (!string.IsNullOrEmpty(str1) && string.IsNullOrEmpty(str2))
            {
                value = false;
            }
            //两个字符串全为空
            return value;
        }

        /// <summary>
        /// 比较两个时间是否相等
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool CompareDateTime(DateTime? dt1, DateTime? dt2)
        {
            // Starts true so two nulls count as equal; exactly one null gives false.
            bool value = true;
            //两个时间全不为空，判断是否相等
            if (null != dt1 && null != dt2)
            {
                // DateTime.Compare looks only at ticks, so two values with the same clock time but
                // different Kind still count as equal.
                value = (DateTime.Compare(dt1.Value, dt2.Value) == 0);
            }
            else if (null == dt1 && null != dt2)
            {
                value = false;
            }
            else if (null != dt1 && null == dt2)
            {
                value = false;
            }
            //两个时间全为空
            return value;
        }

        /// <summary>
        /// 获取设备推送协议版本
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDevicePushVersion(string value)
        {
            // Blank input, or a trimmed value that is not a key of Utitly.DevicePushVersion, falls
            // back to the value bound to DevicePushVersionEnum.MiniVersion; a known value is
            // returned trimmed.
            if (string.IsNullOrWhiteSpace(value) || !Utitly.DevicePushVersion.ContainsKey(value.Trim()))
            {
                return EnumSpecificValue.GetEnumValue(DevicePushVersionEnum.MiniVersion);
            }
            return value.Trim();
        }
        #endregion

        #region 获取设备容量属性信息
        /// <summary>
        /// 获取生物模板属性
        /// </summary>
        /// <returns></returns>
        private static int GetBioTypeMaxKeyNum()
        {
            // Returns the largest BiometricTemplateEnum value plus one, so an array of this length
            // has a slot at every enum value used as an index; if the largest value is 9 the
            // result is 10. With no values, or only negative ones, it stays 0.
            int key = 0;
            foreach (int item in Enum.GetValues(typeof(BiometricTemplateEnum)))
            {
                key = item + 1 > key ? item + 1 : key;
            }
            return key;
        }

        #region 格式化使用量与最大容量属性
        /// <summary>
        /// 格式化使用数量和最大数量的值
        /// 优先实例化生物模板
        /// </summary>
        /// <param name="value">只允许使用数量或最大数量的格式化数据，否则返回全0格式数据</param>
        /// <param name="type">实例化数据类型</param>
        /// <returns></returns>
        public static string FormatBiometricTemplateProperty(string value, UseAndMaxCountEnum type = UseAndMaxCountEnum.UseCount)
        {
            // The default UseCount only parses each slot; passing any other type also scales the
            // slots through GetMaxValue.
            return FormatBioProperty(value, BiometricTemplateLength, type);
        }

        /// <summary>
        /// 格式化用户、管理员、未注册人员、员工数、提成记次数的值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string FormatUseAndMaxCountProperty(string value)
        {
            // Always uses UseCount, so slots are cleaned but never scaled.
            return FormatBioProperty(value, UseAndMaxCountLength);
        }

        /// <summary>
        /// 按指定长度格式化指定数据
        /// </summary>
        /// <param name="bioProperty"></param>
        /// <param name="leng"></param>
        /// <param name="type">类型1:用户数,2：注册信息总量，3：容量总量</param>
        /// <returns></returns>
        public static string FormatBioProperty(string bioProperty, int leng, UseAndMaxCountEnum type = UseAndMaxCountEnum.UseCount)
        {
            // Builds exactly leng slots: missing slots become "0" and extra input items are
            // dropped.
            string[] array = new string[leng];
            // A blank input yields no items, so the result is leng zeros joined by colons, e.g.
            // "0:0" for leng 2.
            string[] arryTmp = string.IsNullOrWhiteSpace(bioProperty) ? new string[0] : bioProperty.Split(':');
            for (int i = 0; i < array.Length; i++)
            {
                if (i < arryTmp.Length)
                {
                    // UseCount keeps each slot as a non-negative integer: with leng 4, "3:abc:-2"
                    // becomes "3:0:0:0".
                    if (type == UseAndMaxCountEnum.UseCount)
                    {
                        array[i] = TransformateInt_ZeroByStr(arryTmp[i]).ToString();
                    }
                    else
                    {
                        // Other types treat slot i as BiometricTemplateEnum value i and scale it
                        // by that member's capacity unit.
                        array[i] = GetMaxValue((BiometricTemplateEnum)i, TransformateInt_ZeroByStr(arryTmp[i]));
                    }
                }
                else
                {
                    array[i] = "0";
                }
            }
            return string.Join(":", array);
        }

        /// <summary>
        /// 获取生物模板容量
        /// </summary>
        /// <param name="type"></param>
        /// <param name="oldValue"></param>
        /// <returns></returns>
        private static string GetMaxValue(BiometricTemplateEnum type, int oldValue)
        {
            try
            {
                // Zero and negative inputs skip the switch and return "0".
                if (oldValue > 0)
                {
                    switch (type)
                    {
                        case BiometricTemplateEnum.GeneralPurpose:
                        case BiometricTemplateEnum.VoicePrint:
                        case BiometricTemplateEnum.Iris:
                        case BiometricTemplateEnum.Retina:
                        case BiometricTemplateEnum.Palm:
                        // default shares this branch, so any type without its own case returns the
                        // value unscaled.
                        default:
                            return oldValue.ToString();
                        case BiometricTemplateEnum.FingerPrint:
                            // Scaled by the unit bound to the matching DeviceCapacityUnitEnum
                            // member: with unit U an input of 3 gives 3*U, and when no usable unit
                            // is found GetCapacityUnitValue gives 1, leaving 3.
                            return (oldValue * EnumUnitValue.GetCapacityUnitValue(DeviceCapacityUnitEnum.MaxFingerCount)).ToString();
                        case BiometricTemplateEnum.Face:
                        case BiometricTemplateEnum.Facial:
                            return (oldValue * EnumUnitValue.GetCapacityUnitValue(DeviceCapacityUnitEnum.MaxFaceCount)).ToString();
                        case BiometricTemplateEnum.FingerVein:
                            return (oldValue * EnumUnitValue.GetCapacityUnitValue(DeviceCapacityUnitEnum.MaxFvCount)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and falls through to "0" instead of propagating.
                LogHelper.Error(ex.ToString(), true);
            }
            return "0";
        }

        /// <summary>
        /// 根据指令返回数据获取新的生物模板正确格式数据
        /// </summary>
        /// <param name="bioProperty"></param>
        /// <param name="num"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string SetBioProerty(string bioProperty, string num, BiometricTemplateEnum type, DeviceCapacityUnitEnum dcUnit = DeviceCapacityUnitEnum.Unchanged)
        {
            // A blank input is replaced by the all-zero string of BiometricTemplateLength slots.
            if (string.IsNullOrWhiteSpace(bioProperty))
            {
                bioProperty = FormatBiometricTemplateProperty(bioProperty);
            }
            string[] array = bioProperty.Split(':');
            //数组长度与类型不匹配时格式化
            if (array.Length <= (int)type || array.Length < BiometricTemplateLength)
            {
                // Reformatting with the default UseCount cleans the existing slots without scaling
                // them again; a string already long enough is kept as is, so its other slots are
                // not cleaned. With 10 slots, "1:2" becomes "1:2:0:0:0:0:0:0:0:0".
                bioProperty = FormatBiometricTemplateProperty(bioProperty);
                array = bioProperty.Split(':');
            }
            int newNum = TransformateInt_ZeroByStr(num); ;
            // The unit multiplier applies only to a positive count and only when dcUnit is not
            // Unchanged: num "5" with unit U stores 5*U, while "-5" or "x" stores 0.
            if (newNum > 0 && dcUnit != DeviceCapacityUnitEnum.Unchanged)
            {
                newNum = newNum * (EnumUnitValue.GetCapacityUnitValue(dcUnit));
            }
            // Only the slot at the enum's value changes; continuing the example, type value 3 with
            // num "5" gives "1:2:0:5:0:0:0:0:0:0".
            array[(int)type] = newNum.ToString();
            return string.Join(":", array);
        }
        #endregion

        #region 获取版本信息
        /// <summary>
        /// 格式化生物识别版本字符串
        /// </summary>
        /// <param name="bioVersion"></param>
        /// <returns></returns>
        public static string FormatBioVersion(string bioVersion)
        {
            // Same slot layout as the capacity strings, but each slot holds a version from
            // TransformateVersion: "1.5:abc:0.5" becomes "1.5:0:0" followed by zeros up to
            // BiometricTemplateLength.
            string[] array = new string[BiometricTemplateLength];
            string[] arryTmp = string.IsNullOrWhiteSpace(bioVersion) ? new string[0] : bioVersion.Split(':');
            for (int i = 0; i < array.Length; i++)
            {
                if (i < arryTmp.Length)
                {
                    array[i] = TransformateVersion(arryTmp[i]);
                }
                else
                {
                    array[i] = "0";
                }
            }
            return string.Join(":", array);
        }

        /// <summary>
        /// 根据新值添加百分号类型
        /// IsExistingValueNotUpdate：已有值是否不更新
        /// </summary>
        /// <param name="bioVersion"></param>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <param name="IsExistingValueNotUpdate"></param>
        /// <returns></returns>
        public static string SetBioVersion(string bioVersion, string value, BiometricTemplateEnum type, bool IsExistingValueNotUpdate = false)
        {
            // Blank or too-short inputs are rebuilt with FormatBioVersion before indexing, so the
            // slot for type exists.
            if (string.IsNullOrWhiteSpace(bioVersion))
            {
                bioVersion = FormatBioVersion(bioVersion);
            }
            string[] array = bioVersion.Split(':');
            //数组长度与类型不匹配时格式化
            if (array.Length <= (int)type || array.Length < BiometricTemplateLength)
            {
                bioVersion = FormatBioVersion(bioVersion);
                array = bioVersion.Split(':');
            }
            // When the check says to keep the existing value, the possibly rebuilt string is
            // returned without touching the slot.
            if (CheckIsExistingValueNotUpdate(IsExistingValueNotUpdate, array[(int)type], value))
            {
                return bioVersion;
            }
            // Otherwise the slot is overwritten with the cleaned version, which is "0" for blank,
            // non-numeric or below-1 input.
            array[(int)type] = TransformateVersion(value);
            return string.Join(":", array);
        }

        #endregion

        /// <summary>
        /// 格式化使用数量和最大数量的值
        /// </summary>
        /// <param name="totalValue">当前表里获取的格式化数据，若是null或格式异常则获取对应默认实例格式化</param>
        /// <param name="newValue">需设置的新值</param>
        /// <param name="type">最大数量和使用量标示</param>
        /// <returns></returns>
        public static string SetUseOrMaxCountProerty(string totalValue, string newValue, UseAndMaxCountEnum type, DeviceCapacityUnitEnum dcUnit = DeviceCapacityUnitEnum.Unchanged)
        {
            // Same steps as SetBioProerty, but over UseAndMaxCountLength slots indexed by the
            // UseAndMaxCountEnum value.
            if (string.IsNullOrWhiteSpace(totalValue))
            {
                totalValue = EntitieHelper.FormatBioProperty(totalValue, UseAndMaxCountLength);
            }
            string[] array = totalValue.Split(':');
            //数组长度与类型不匹配时格式化
            if (array.Length <= (int)type || array.Length < EntitieHelper.UseAndMaxCountLength)
            {
                totalValue = EntitieHelper.FormatBioProperty(totalValue, UseAndMaxCountLength);
                array = totalValue.Split(':');
            }
            int newNum = TransformateInt_ZeroByStr(newValue); ;
            // Scaling by the capacity unit applies only to positive counts and only when dcUnit is
            // not Unchanged.
            if (newNum > 0 && dcUnit != DeviceCapacityUnitEnum.Unchanged)
            {
                newNum = newNum * (EnumUnitValue.GetCapacityUnitValue(dcUnit));
            }
            array[(int)type] = newNum.ToString();
            return string.Join(":", array);
        }
        #endregion

        #region 数据转换

        /// <summary>
        /// 分类设备的指纹机，人脸机
        /// </summary>
        /// <param name="value"></param>
        /// <param name="leng"></param>
        /// <returns></returns>
        public static List<string> GetVisilightTypeSupport(string value, int leng)
        {
            // Returns one single-character string per position: with leng 5, "101" is padded to
            // "10100" and gives "1","0","1","0","0"; a longer input is cut to leng characters.
            List<string> lst = new List<string>();
            try
            {
                int l = value.Length;
                if (l < leng)
                {
                    for (int i = l; i < leng; i++)
                    {
                        value += "0";
                    }
                }
                for (int i = 0; i < leng; i++)
                {
                    lst.Add(value.Substring(i, 1));
                }
            }
            catch (Exception ex)
            {
                // On any exception, such as a null value, the caller gets an empty list and the
                // error is logged.
                lst = new List<string>();
                LogHelper.Error("GetVisilightTypeSupport:" + ex.Message, true);
            }
            return lst;

        }

        /// <summary>
        /// 转换生物识别版本
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string TransformateVersion(string value)
        {
            // Returns "0" for blank input, for text decimal.TryParse rejects under the current
            // culture, and for any value below 1.
            if (string.IsNullOrWhiteSpace(value))
            {
                return "0";
            }
            decimal dtmp;
            if (!decimal.TryParse(value, out dtmp) || dtmp < 1)
            {
                return "0";
            }
            // decimal keeps the parsed scale, so "2.10" is returned as "2.10", not "2.1".
            return dtmp.ToString();
        }

        /// <summary>
        /// 判断是否已有版本值不更新
        /// </summary>
        /// <param name="IsExistingValueNotUpdate">不更新开关</param>
        /// <param name="oldValue">旧配置值</param>
        /// <param name="newValue">新设置值</param>
        /// <returns></returns>
        public static bool CheckIsExistingValueNotUpdate(bool IsExistingValueNotUpdate, string oldValue, string newValue)
        {
            // A true result means the existing value is kept; with the switch off the update
            // always goes ahead.
            if (!IsExistingValueNotUpdate)
            {
                return false;
            }
            // An empty or "0" existing slot has nothing to keep, so it is updated.
            if (string.IsNullOrWhiteSpace(oldValue) || oldValue.Trim() == "0")
            {
                return false;
            }
            float tmp = 0f;
            // An existing slot that is not a number is overwritten.
            if (!float.TryParse(oldValue, out tmp))
            {
                return false;
            }
            // tmp is reused for the new value; a new value that does not parse leaves the existing
            // one in place.
            if (!float.TryParse(newValue, out tmp))
            {
                return true;
            }
            // Otherwise the existing value is kept only when the new value parses to exactly the
            // float constant here; any other number overwrites it.
            return tmp == 5.6f;
        }
        /// <summary>
        /// string 转换为int  当转换失败时输出0
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static int TransformateInt_ZeroByStr(string strValue)
        {
            // int.TryParse with default styles accepts surrounding whitespace, so " 7 " gives 7.
            int result = 0;
            if (string.IsNullOrWhiteSpace(strValue) || !int.TryParse(strValue, out result))
            {
                result = 0;
            }
            // Negative results are clamped to 0, so "-5" gives 0.
            return result > 0 ? result : 0;
        }
        /// <summary>
        /// string 转换为int  当转换失败时输出num
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static int TransformateInt_NumByStr(string strValue, int num)
        {
            // num is both the fallback and a floor: with num 10, "3" and "x" give 10 and "25"
            // gives 25.
            int result = 0;
            if (string.IsNullOrWhiteSpace(strValue) || !int.TryParse(strValue, out result))
            {
                result = num;
            }
            return result > num ? result : num;
        }

        /// <summary>
        /// string数组转int  当转换失败时输出0
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="sign">分隔符号</param>
        /// <param name="num">数组的下标</param>
        /// <returns></returns>
        public static int GetInt_ZeroByStrArry(string strValue, char sign, int num)
        {
            // "a:7:-1" split on ':' gives 7 for index 1, 0 for index 0 (not a number) and 0 for
            // index 2 (negative).
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return 0;
            }
            return GetInt_ZeroByStrArry(strValue.Split(sign), num);
        }
        /// <summary>
        /// string数组转int  当转换失败时输出0
        /// </summary>
        /// <param name="strValue">需转换字符串数组。strValue为null或strValue.Length < 1 || strValue.Length <= num时返回0</param>
        /// <param name="num">转换数组的下标</param>
        /// <returns></returns>
        public static int GetInt_ZeroByStrArry(string[] strValue, int num)
        {
            //长度超出并且下标为空或下标超出转换数组，则获取0
            if (null == strValue || strValue.Length < 1 || (strValue.Length > num && string.IsNullOrWhiteSpace(strValue[num])) || strValue.Length <= num)
            {
                // A null or empty array, an index at or past the end, or a blank item gives 0
                // without parsing.
                return 0;
            }
            int result = 0;
            if (!int.TryParse(strValue[num], out result))
            {
                result = 0;
            }
            // Negative parsed values are clamped to 0.
            return result > 0 ? result : 0;
        }

        /// <summary>
        /// 协议版本分割出主程为1时，子程为0
        /// </summary>
        /// <param name="content">null或null:返回0</param>
        /// <param name="index">
        /// 0:(int)DevicePushVersionEnum.MainVersion
        /// 1:(int)DevicePushVersionEnum.SubVersion
        /// </param>
        /// <param name="sign"></param>
        /// <returns></returns>
        public static string SpiltVersion(string content, int index, char sign = '.')
        {
            // Blank input or the text "null" in any letter case gives "0".
            if (string.IsNullOrWhiteSpace(content) || content.ToLower() == "null")
            {
                return "0";
            }
            int iSpiltIndex = content.IndexOf('.');
            if (iSpiltIndex < 0)
            {
                // A version with no dot gets ".0", so the minor part is "0": "3" gives "3" for
                // index 0 and "0" for index 1, while "2.0.1" gives "2" and "0.1".
                content += ".0";
                iSpiltIndex = content.IndexOf('.');
            }
            if (index == 0)
            {
                return content.Substring(0, iSpiltIndex).Trim();
            }
            else if (index == 1)
            {
                return content.Substring(iSpiltIndex + 1).Trim();
            }
            // Any index other than 0 or 1 gives "0".
            return "0";
        }
        /// <summary>
        /// 协议版本分割出第index位置的数据，若未分割出为0
        /// </summary>
        /// <param name="content">null或null:返回0</param>
        /// <param name="index">
        /// 0:(int)DevicePushVersionEnum.MainVersion
        /// 1:(int)DevicePushVersionEnum.SubVersion
        /// </param>
        /// <param name="sign"></param>
        /// <returns></returns>
        public static string SpiltVersionEx(string content, int index, char sign = ':')
        {
            if (string.IsNullOrWhiteSpace(content) || content.Trim().ToLower() == "null")
            {
                return "0";
            }
            //含有SubVersion和ComExtend解析
            string[] strS = content.Split(sign);
            // An index past the split items gives "0".
            if (null == strS || strS.Length < 1 || (strS.Length == 1 && null == strS[0] && index == 0) || strS.Length <= index)
            {
                return "0";
            }
            string tmpString = strS[index];
            // Items with no dot after the first character get ".0": for "2.1:3", index 0 gives
            // "2.1" and index 1 gives "3.0".
            return tmpString.IndexOf('.') > 0 ? tmpString : (tmpString + ".0");
        }

        /// <summary>
        /// 名称分割出name和类别
        /// </summary>
        /// <param name="content">null或null:返回string.Empty</param>
        /// <returns></returns>
        public static string SpiltName(string content, int index, char sign = '.')
        {
            if (string.IsNullOrWhiteSpace(content) || content.ToLower() == "null")
            {
                return string.Empty;
            }
            // A separator at position 0 counts as absent, since the test is greater than 0.
            bool b = content.IndexOf(sign) > 0;

            if (index == 0)
            {
                // Without a separator, index 0 returns the whole content untrimmed and index 1
                // returns empty: "Face" gives "Face" and "", "Face.Visible" gives "Face" and
                // "Visible".
                return b ? content.Substring(0, content.IndexOf(sign)).Trim() : content;
            }
            else if (index == 1)
            {
                return b ? content.Substring(content.IndexOf(sign) + 1).Trim() : string.Empty;
            }
            return string.Empty;
        }
        /// <summary>
        /// 根据key和value组合
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="sigh">key和value分割符号</param>
        /// <returns></returns>
        public static string GetDataFromKeyAndValue(string key, string value, char sigh = '.')
        {
            // Joins key and value with the sign that SpiltName splits on: "Face" and "Visible"
            // give "Face.Visible".
            return key + sigh + value;
        }

        /// <summary>
        /// 格式化原值数据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string FormatDateTimeForStr(string info)
        {
            // Blank input gives an empty string.
            if (string.IsNullOrWhiteSpace(info))
            {
                return string.Empty;
            }
            string[] arry = info.Split(';');
            if (null == arry || arry.Length < 1)
            {
                return string.Empty;
            }
            List<string> list = new List<string>();
            DateTime? tmp = null;
            // Items that do not parse are dropped and the rest keep only hour and minute:
            // "08:36;bad;2013-12-19 17:05:00" gives "08:36;17:05".
            foreach (var item in arry)
            {
                tmp = ConvertStrigToDateTime(item);
                if (null != tmp)
                {
                    list.Add(ConvertDateTimeToStrig(tmp.Value, "HH:mm"));
                }
            }
            return string.Join(";", list);
        }


        /// <summary>
        /// 字符串转日期
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="type">
        /// 2013-12-19 08:36:00
        /// 20131219083600
        /// 08:36
        /// </param>
        /// <returns></returns>
        public static DateTime? ConvertStrigToDateTime(object obj)
        {
            // null, DBNull and blank text give null rather than an exception.
            DateTime? datetime = null;
            if (null == obj)
            {
                return datetime;
            }
            if (obj == Convert.DBNull)
            {
                return datetime;
            }
            if (string.IsNullOrWhiteSpace(obj.ToString()))
            {
                return datetime;
            }
            DateTime dt;
            // Text that DateTime.TryParse rejects gives null.
            if (!DateTime.TryParse(obj.ToString(), out dt))
            {
                datetime = null;
                return datetime;
            }
            // A time-only string such as "08:36" gets the current date.
            return Convert.ToDateTime(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 日期转字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="type">
        /// 2013-12-19 08:36:00
        /// 20131219083600
        /// 08:36
        /// </param>
        /// <returns></returns>
        public static string ConvertDateTimeToStrig(DateTime dt, string format = null)
        {
            // With a format the current culture applies; without one the invariant general pattern
            // is used, e.g. "12/19/2013 08:36:00".
            if (null != format)
            {
                return dt.ToString(format);
            }
            return dt.ToString(CultureInfo.InvariantCulture.DateTimeFormat);
        }

        #endregion
    }
}
