/*
 * Maps integer codes back to members of several enums, each by a linear scan of Enum.GetValues
 * that falls back to a fixed member when nothing matches. The two DeviceOperate lookups are
 * extension methods on int. It also builds, once during static initialization, a dictionary from
 * each DevicePushCmdReturnCode member's bound value to its joined Chinese and English
 * descriptions, both read through EnumSpecificValue.
 */
using System.Collections.Generic;
using System;

namespace BelviFen.Global.Utils
{
    public static class EnumHelpers
    {
        /// <summary>
        /// 根据value值获取CmdState枚举
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static CmdState GetCmdStateByKey(int key)
        {
            // Compares each member's integer value with key; an unmatched key, such as an
            // out-of-range code, yields CmdState.Unknown instead of an undefined enum value.
            foreach (CmdState state in Enum.GetValues(typeof(CmdState)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return CmdState.Unknown;
        }
        /// <summary>
        /// 根据value值获取CmdType枚举
        /// </summary>
		/// <param name="key"></param>
        /// <returns></returns>
        public static CmdType GetCmdTypeByKey(int key)
        {
            foreach (CmdType state in Enum.GetValues(typeof(CmdType)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return CmdType.Unknown;
        }
        /// <summary>
        /// 根据value值获取DeviceStatusEnum枚举
        /// </summary>
		/// <param name="key"></param>
        /// <returns></returns>
        public static DeviceStatusEnum GetDeviceStatusByKey(int key)
        {
            foreach (DeviceStatusEnum state in Enum.GetValues(typeof(DeviceStatusEnum)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return DeviceStatusEnum.Unknown;
        }
        /// <summary>
        /// 根据value值获取BiometricTemplateEnum枚举
        /// </summary>
		/// <param name="key"></param>
        /// <returns></returns>
        public static BiometricTemplateEnum GetBiometricType(int key)
        {
            // Unlike the other lookups, an unmatched key falls back to GeneralPurpose rather than
            // an Unknown member.
            foreach (BiometricTemplateEnum state in Enum.GetValues(typeof(BiometricTemplateEnum)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return BiometricTemplateEnum.GeneralPurpose;
        }

        /// <summary>
        /// 根据value值获取DeviceOperate_OperateDevice枚举
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static DeviceOperate_OperateDevice GetDeviceOperate_OperateDevice(this int key)
        {
            // As an extension method it can be called as code.GetDeviceOperate_OperateDevice() on
            // any int.
            foreach (DeviceOperate_OperateDevice state in Enum.GetValues(typeof(DeviceOperate_OperateDevice)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return DeviceOperate_OperateDevice.Unknown;
        }

        /// <summary>
        /// 根据value值获取DeviceOperate_SyncTime枚举
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static DeviceOperate_SyncTime GetDeviceOperate_SyncTime(this int key)
        {
            foreach (DeviceOperate_SyncTime state in Enum.GetValues(typeof(DeviceOperate_SyncTime)))
            {
                if ((int)state == key)
                {
                    return state;
                }
            }
            return DeviceOperate_SyncTime.Unknown;
        }

        /// <summary>
        /// GetDevicePushCmdReturnCodeEnDescList方法调用
        /// </summary>
        public static Dictionary<string, string> DevicePushCmdReturnCodeEnDescList = GetDevicePushCmdReturnCodeEnDescList();

        /// <summary>
        /// 推送指令返回码中英文
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetDevicePushCmdReturnCodeEnDescList()
        {
            // The field initializer calls this while the field is still null, so the dictionary is
            // built here once and then assigned back to the same field.
            if (null == DevicePushCmdReturnCodeEnDescList)
            {
                DevicePushCmdReturnCodeEnDescList = new Dictionary<string, string>();
                string curKey = string.Empty;
                foreach (DevicePushCmdReturnCode state in Enum.GetValues(typeof(DevicePushCmdReturnCode)))
                {
                    // A member without an EnumSpecificValue attribute gets "" as its key.
                    curKey = EnumSpecificValue.GetEnumValue(state);
                    // On duplicate bound values the first member in Enum.GetValues order is kept
                    // and later ones are skipped, so Add never throws on a repeated key.
                    if (!DevicePushCmdReturnCodeEnDescList.ContainsKey(curKey))
                    {
                        // Each value is the Chinese description, a '|', then the English
                        // description.
                        DevicePushCmdReturnCodeEnDescList.Add(curKey, EnumSpecificValue.GetChsAndEnDesc(state));
                    }
                }
            }
            return DevicePushCmdReturnCodeEnDescList;
        }
    }

}
