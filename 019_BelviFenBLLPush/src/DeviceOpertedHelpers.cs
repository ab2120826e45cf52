/*
 * Static helpers turn a request about one push device, or a list of them, into a call on the
 * inherited OperateDeviceCmd with a main operation type and a numeric detail code. Most
 * single-device methods return that call's DeviceOperateResult unchanged. The three clear
 * operations go through CheckSyncParam, which on a NoLegalParam result first issues a parameter
 * read from the same device and then returns the original result. OperatePushDevice runs one
 * command across a list and groups the devices by outcome. The access-control and personnel
 * methods pass their arguments on unchanged to the matching methods of DeviceOpertedBaseMothod.
 */
using System.Collections.Generic;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utils;
using BelviFen.SDKFactory;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// 提供推送设备操作命令的下发与更新的相关命令
    /// </summary>
    public class DeviceOpertedHelpers : DeviceOpertedBaseMothod
    {
        #region  设备同步

        /// <summary>
        /// 从设备同步人员信息（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncEmployeeInfoFromDevice(PushDevice dev)
        {
            // Within this region the methods differ only in the detail code they pass with
            // DataManage, so changing a number changes which operation OperateDeviceCmd is asked
            // for.
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 55);
        }
        /// <summary>
        /// 从设备同步人员生物识别模板信息（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncEmployeeBioDataFromDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 53);
        }
        /// <summary>
        /// 从设备同步所有数据（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncAllDataFromDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 50);
        }

        /// <summary>
        /// 清空设备上的所有数据与参数（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult ClearAllDataToDevice(PushDevice dev)
        {
            // Wrapped in CheckSyncParam, so a NoLegalParam outcome also triggers
            // SyncParamFromDevice; the caller still receives NoLegalParam, not the result of that
            // follow-up read.
            return CheckSyncParam(dev, OperateDeviceCmd(dev, DeviceOperateType.DataManage, 100));
        }
        /// <summary>
        /// 从设备同步考勤记录（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncAttLogsFromDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 51);
        }
        /// <summary>
        /// 从设备同步考勤照片（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncAttPhotosFromDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 52);
        }

        /// <summary>
        /// Same pattern as the other clear methods: DataManage with detail code 120, then
        /// CheckSyncParam on the outcome.
        /// </summary>
        public static DeviceOperateResult ClearAttPhotosToDevice(PushDevice dev)
        {
            return CheckSyncParam(dev, OperateDeviceCmd(dev, DeviceOperateType.DataManage, 120));
        }
        /// <summary>
        /// 对推送设备批量下发操作命令，并按处理结果分组
        /// </summary>
        /// <param name="devMainType">DeviceOperateType</param>
        /// <param name="detailedOperateType">具体的操作类型</param>
        /// <param name="devList">要处理的推送设备列表</param>
        /// <returns>返回设备对应的处理结果</returns>
        public static Dictionary<DeviceOperateResult, List<PushDevice>> OperatePushDevice(
            DeviceOperateType devMainType, int detailedOperateType, List<PushDevice> devList)
        {
            // Devices are grouped with DeviceOperateResult as the key. Example: three devices
            // returning results A, B, A give two entries, A holding the first and third devices
            // and B the second. An empty list yields an empty dictionary, and within each group
            // devices keep their input order.
            var resultList = new Dictionary<DeviceOperateResult, List<PushDevice>>();
            DeviceOperateResult result;
            // Each device gets its command in turn and independently; unlike the single-device
            // clear methods, no CheckSyncParam step runs here, even for NoLegalParam.
            foreach (var dev in devList)
            {
                result = OperateDeviceCmd(dev, devMainType, detailedOperateType);

                if (!resultList.ContainsKey(result))
                {
                    resultList.Add(result, new List<PushDevice>() { dev });
                }
                else
                {
                    resultList[result].Add(dev);
                }
            }
            return resultList;
        }
        #endregion

        #region  基础参数的下发

        /// <summary>
        /// 向指定设备下发Timezone参数（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncTimeZoneToDevice(PushDevice dev)
        {
            // The timezone (10) and date format (20) pushes use SyncBaseParam as the main type,
            // while RebootDevice below uses DataManage with code 1.
            return OperateDeviceCmd(dev, DeviceOperateType.SyncBaseParam, 10);
        }
        /// <summary>
        /// 向指定设备下发DateFormat参数（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncTimeFormatToDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.SyncBaseParam, 20);
        }

        /// <summary>
        /// 重启设备
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult RebootDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 1);
        }
        #endregion

        /// <summary>
        /// 从设备读取基础参数的下发
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult SyncParamFromDevice(PushDevice dev)
        {
            // CheckSyncParam also calls this as its follow-up step after a NoLegalParam result,
            // and discards its return value there.
            return OperateDeviceCmd(dev, DeviceOperateType.ReadDeviceBaseParam, 1);
        }

        /// <summary>
        /// 从设备读取所有参数
        /// </summary>
        /// <returns></returns>
        public static DeviceOperateResult SyncAllOptionFromDevice(PushDevice dev)
        {
            return OperateDeviceCmd(dev, DeviceOperateType.DataManage, 300);
        }

        /// <summary>
        /// 清空设备上的所有考勤记录（如果相关设备在线则下发命令）
        /// </summary>
        /// <param name="dev"></param>
        /// <returns></returns>
        public static DeviceOperateResult ClearAttLogsToDevice(PushDevice dev)
        {
            return CheckSyncParam(dev, OperateDeviceCmd(dev, DeviceOperateType.DataManage, 110));
        }

        /// <summary>
        /// Returns result unchanged; its only effect is the extra read command when the result is
        /// NoLegalParam. The result argument is evaluated before the method body runs, so the read
        /// is sent after the original command.
        /// </summary>
        private static DeviceOperateResult CheckSyncParam(PushDevice dev, DeviceOperateResult result)
        {
            if (result == DeviceOperateResult.NoLegalParam)
            {
                SyncParamFromDevice(dev);
            }
            return result;
        }

        #region  门禁数据的下发

        /// <summary>
        /// The access-control sync methods return whatever int the base method returns; no checks
        /// or conversions happen here.
        /// </summary>
        public static int SyncPushDevice_Acc_TimeZone(PushDevice pushDevice, List<ACTimezone> allTimeZone)
        {
            return SyncPushDeviceBase_Acc_TimeZone(pushDevice, allTimeZone);
        }

        public static int SyncPushDevice_Acc_AccGroup(PushDevice pushDevice, List<ACGroup> allGroup)
        {
            return SyncPushDeviceBase_Acc_AccGroup(pushDevice, allGroup);
        }

        public static int SyncPushDevice_Acc_UnlockComb(PushDevice pushDevice, List<ACUnlockComb> allUnlock)
        {
            return SyncPushDeviceBase_Acc_UnlockComb(pushDevice, allUnlock);
        }

        public static int SyncPushDevice_Acc_UserPriviledge(PushDevice pushDevice, List<UserACPrivilege> allUserPri)
        {
            return SyncPushDeviceBase_Acc_UserPriviledge(pushDevice, allUserPri);
        }

        public static int SyncPushDevice_Acc_HolidaySetting(PushDevice pushDevice, List<ACHolidaySetting> allHoliday)
        {
            return SyncPushDeviceBase_Acc_HolidaySetting(pushDevice, allHoliday);
        }
        #endregion

        #region  人员数据的下发

        /// <summary>
        /// Passes null as the third argument to the base method, so callers of this helper cannot
        /// supply that value.
        /// </summary>
        public static void UpdateUserToPushDevice(Employee emp, OperatedType type)
        {
            UpdateUserToPushDeviceBase(emp, type, null);
        }

        public static void DeleteUserToPushDevice(string pin, List<PushDevice> devList)
        {
            DeleteUserToPushDeviceBase(pin, devList);
        }

        public static void DeleteEmployeeFromChangedZone(BelviFen.Entities.HR.DeleteEmployeeFromChangedZone model)
        {
            DeleteUserFromChangeZoneBase(model);
        }

        public static void SyncPushDevice(DataSyncOption syncOption, List<PushDevice> pushDeviceList, List<Employee> empList, List<BioTemplate> bioList)
        {
            SyncPushDeviceBase(syncOption, pushDeviceList, empList, bioList);
        }
        #endregion
    }
}
