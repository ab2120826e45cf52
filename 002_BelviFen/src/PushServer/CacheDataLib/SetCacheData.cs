/*
 * Writes into the shared device caches in ALLCacheDataList and pushes chosen changes to the
 * database. Incoming device reports are merged with the cached record field by field, keeping
 * cached values where the report is blank or carries a default, and the merged copy replaces the
 * cache entry. Whole records loaded from the database or changed by terminal edits are stored as
 * copies in both the device and status dictionaries, and deletes remove them again. A separate
 * refresh table, created on first use, keeps per-device refresh entries for devices stored in the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.Push;
using BelviFen.Entities.Push;
using CD = BelviFen.PushServer.CacheDataLib.ALLCacheDataList;
using Helper = BelviFen.Global.Utils.EnumSpecificValue;
using BelviFen.Global.Utils;

namespace BelviFen.PushServer.CacheDataLib
{
    public class SetCacheData
    {
        /// <summary>
        /// Shared business object for device writes, created once during static initialization.
        /// </summary>
        static PushDeviceBLL bll = InitPushDeviceBLL();

        static PushDeviceBLL InitPushDeviceBLL() {
            if (bll != null) {
                return bll;
            }
            return bll = new PushDeviceBLL();
        }

        /// <summary>
        /// 设备初始化加载
        /// </summary>
        /// <param name="list"></param>
        public static void InitLoadDeviceData(List<PushDevice> list) {
            // Used at load time for records read from the database, so every one is marked as
            // stored and not closed.
            if (list == null || list.Count < 1) {
                return;
            }

            foreach (var dev in list) {
                dev.IsDB = true;
                dev.ProgramClosed = false;
                //设置状态重连状态
                if (dev.Status == DeviceStatusEnum.Obtaining) {
                    dev.Status = DeviceStatusEnum.Started;
                }

                // Copies are cached and existing entries are overwritten, so calling this again
                // reloads a device rather than failing on a duplicate key; the caller's objects
                // keep the changes made above.
                if (!CD.DeviceAllLsit.ContainsKey(dev.DeviceSN))
                {
                    CD.DeviceAllLsit.Add(dev.DeviceSN, dev.Copy());
                }
                else {
                    CD.DeviceAllLsit[dev.DeviceSN] = dev.Copy();
                }

                if (!CD.DeviceStatusAllList.ContainsKey(dev.DeviceSN))
                {
                    CD.DeviceStatusAllList.Add(dev.DeviceSN, dev.Status);
                }
                else {
                    CD.DeviceStatusAllList[dev.DeviceSN] = dev.Status; 
                }

            }

        }
        /// <summary>
        /// Handles a device's parameter report: a known device is merged into its cached record and
        /// may be saved, while an unknown one is cached as newly obtaining.
        /// </summary>
        public static void UpdateDevice(PushDevice device, DeviceInfoRequestTypeEnum type, bool changeVisilightFun = false) {
            if (device == null || string.IsNullOrWhiteSpace(device.DeviceSN)) {
                return;
            }

            // The status is recomputed from the reported VisilightFun and the request time is
            // stamped before the comparison below.
            DeviceStatusHelpers.UpdateDeviceStatusOnGetParams(ref device);
            device.LastRequestTime = DateTime.Now;

            if (CD.DeviceAllLsit.ContainsKey(device.DeviceSN))
            {
                // An unchanged report is skipped, unless the function flags are being changed, in
                // which case the merge must run to take the new flags.
                if (!changeVisilightFun && CD.DeviceAllLsit[device.DeviceSN].Equals(device)) return;

                // After the merge, device holds the merged values and the cache holds a copy of
                // them.
                SetDeviceInfo(ref device, CD.DeviceAllLsit[device.DeviceSN],type, changeVisilightFun);

                //服务器更新设备信息到数据库
                if (Utitly.GetDevicePermission(device.Status))
                {
                    // Saved only when the merged status allows it; the save itself is also skipped
                    // for devices with no database id or not marked as stored.
                    DBUtilityHelpers.UpdateDeviceInfoToDB(device);
                }

            }
            else
            {
                // A first-seen device is stored as the same instance the caller holds, not a copy,
                // with Realtime set to 1.
                device.Status = DeviceStatusEnum.Obtaining;
                device.Realtime = 1;
                CD.DeviceAllLsit.Add(device.DeviceSN, device);
                if (!CD.DeviceStatusAllList.ContainsKey(device.DeviceSN))
                {
                    CD.DeviceStatusAllList.Add(device.DeviceSN, device.Status);
                }
            }
        }

        /// <summary>
        /// 内部方法
        /// </summary>
        /// <param name="devNewData"></param>
        /// <param name="devOldData"></param>
        static void SetDeviceInfo(ref PushDevice devNewData, PushDevice devOldData, DeviceInfoRequestTypeEnum type, bool changeVisilightFun = false) {

                 //修正缓存的数据
                devNewData.DevId = devOldData.DevId;
                // Identity fields always come from the cached record, so a report cannot change
                // which database row the device maps to.
                devNewData.TerId = devOldData.TerId;
                devNewData.Name = GetDeiveName(devOldData.Name, devNewData.Name, devNewData.DeviceSN);                      
                // For text fields a blank report keeps the cached value; for example an empty
                // Platform keeps the cached one, while a new non-blank one replaces it.
                devNewData.DeviceTypeName = string.IsNullOrWhiteSpace(devNewData.DeviceTypeName) ? devOldData.DeviceTypeName : devNewData.DeviceTypeName;
                // Status is always taken from the cache, so the status recomputed in UpdateDevice
                // does not carry into the merged record.
                devNewData.Status = devOldData.Status;
                devNewData.FirmwareVersion = string.IsNullOrWhiteSpace(devNewData.FirmwareVersion) ? devOldData.FirmwareVersion : devNewData.FirmwareVersion;
                devNewData.Platform = string.IsNullOrWhiteSpace(devNewData.Platform) ? devOldData.Platform : devNewData.Platform;
                devNewData.MAC = string.IsNullOrWhiteSpace(devNewData.MAC) ? devOldData.MAC : devNewData.MAC;

                devNewData.DateFormat = devOldData.DateFormat;

                devNewData.DataPolicy = devOldData.DataPolicy;
                devNewData.LastRequestTime = devNewData.LastRequestTime;
                devNewData.LastDeliveryTime = devOldData.LastDeliveryTime;
                // A time zone of 0 in the report counts as not sent, so the cached zone is kept.
                devNewData.TimeZone = devNewData.TimeZone == 0 ? devOldData.TimeZone : devNewData.TimeZone;

                // Delay, error delay, the real-time flag, transfer times and transfer interval
                // always come from the cache, as do date format and data policy above.
                devNewData.ErrorDelay = devOldData.ErrorDelay;
                devNewData.Delay = devOldData.Delay;
                devNewData.Realtime = devOldData.Realtime;
                devNewData.TransTimes = devOldData.TransTimes;
                devNewData.TransInterval = devOldData.TransInterval;

                // Each biometric capability field equal to the template default value counts as
                // not reported and keeps the cached value.
                devNewData.MultiBioDataSupport = devNewData.MultiBioDataSupport == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MultiBioDataSupport : devNewData.MultiBioDataSupport;
                devNewData.MultiBioPhotoSupport = devNewData.MultiBioPhotoSupport == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MultiBioPhotoSupport : devNewData.MultiBioPhotoSupport;
                devNewData.MultiBioVersion = devNewData.MultiBioVersion == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MultiBioVersion : devNewData.MultiBioVersion;
                devNewData.MaxMultiBioDataCount = devNewData.MaxMultiBioDataCount == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MaxMultiBioDataCount : devNewData.MaxMultiBioDataCount;
                devNewData.MaxMultiBioPhotoCount = devNewData.MaxMultiBioPhotoCount == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MaxMultiBioPhotoCount : devNewData.MaxMultiBioPhotoCount;
                devNewData.MultiBioDataUsedCount = devNewData.MultiBioDataUsedCount == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MultiBioDataUsedCount : devNewData.MultiBioDataUsedCount;
                devNewData.MultiBioPhotoUsedCount = devNewData.MultiBioPhotoUsedCount == EntitieHelper.BiometricTemplateDefaultValue ? devOldData.MultiBioPhotoUsedCount : devNewData.MultiBioPhotoUsedCount;

                // The same rule applies to user, attendance log and user photo counts, which use
                // their own default value.
                devNewData.UserCount = (devNewData.UserCount == EntitieHelper.UseAndMaxCountDefaultValue) ? devOldData.UserCount : devNewData.UserCount;
                devNewData.AttLogCount = (devNewData.AttLogCount == EntitieHelper.UseAndMaxCountDefaultValue) ? devOldData.AttLogCount : devNewData.AttLogCount;
                devNewData.UserPhotoCount = (devNewData.UserPhotoCount == EntitieHelper.UseAndMaxCountDefaultValue) ? devOldData.UserPhotoCount : devNewData.UserPhotoCount;
                
                // The three function flags normally come from the cache; only a call with
                // changeVisilightFun takes the reported flags.
                if (!changeVisilightFun) {
                    devNewData.BioPhotoFun = devOldData.BioPhotoFun;
                    devNewData.BioDataFun = devOldData.BioDataFun;
                    devNewData.VisilightFun = devOldData.VisilightFun;
                }

                // Each stamp is reset only when the report sends "0"; any other reported stamp
                // keeps the cached one.
                devNewData.OperLogStamp = GetStamp(devNewData.OperLogStamp,devOldData.OperLogStamp);
                devNewData.BioDataStamp = GetStamp(devNewData.BioDataStamp, devOldData.BioDataStamp);
                devNewData.IDCardStamp = GetStamp(devNewData.IDCardStamp, devOldData.IDCardStamp);
                devNewData.AttLogStamp = GetStamp(devNewData.AttLogStamp, devOldData.AttLogStamp);
                devNewData.AttPhotoStamp = GetStamp(devNewData.AttPhotoStamp, devOldData.AttPhotoStamp);
                
                // IsFirst and IsDB are kept from the cache, so a report cannot mark a device as
                // stored.
                devNewData.IsFirst = devOldData.IsFirst;
                devNewData.IsDB = devOldData.IsDB;

                // A copy is cached, so later edits to the caller's object do not reach the cache.
                CD.DeviceAllLsit[devNewData.DeviceSN] = devNewData.Copy();
        }

        static string GetStamp(string newStamp,string oldStamp)
        {
            // For example new "0" and old "812" gives "0", while new "900" and old "812" gives
            // "812".
            if (newStamp == "0") {
                return newStamp;
            }
            return oldStamp;
        }
      
        /// <summary>
        /// 适合定时任务调用的方法
        /// 只承擔状态图标监控的数据
        /// </summary>
        public static void UpdateDevice(PushDevice device,bool hasOtherOpton) {

            // Updates the cached object in place and reads it with the indexer, so the serial
            // number must already be cached; GetCacheData calls this only for known devices.
            var dev = CD.DeviceAllLsit[device.DeviceSN];

            bool changeIp = false;
            bool changeMac = false;
            bool hasChange = false;

            dev.Name = GetDeiveName(dev.Name, device.Name, device.DeviceSN);            
            dev.IPAddress = UpdateSting(dev.IPAddress, device.IPAddress, out changeIp);
            // A database write follows when the IP or MAC changed or IsUpdateToDB is set.
            dev.MAC = UpdateSting(dev.MAC, device.MAC, out changeMac);          
            // Push version uses its own rule, where a blank or Unknown report keeps the cached
            // version.
            dev.PushVersion = GetDevicePushVersion(dev.PushVersion, device.PushVersion);
            dev.Language = UpdateSting(dev.Language, device.Language, out hasChange);
            dev.PushCommKey = UpdateSting(dev.PushCommKey, device.PushCommKey, out hasChange);
            dev.PushOptionsFlag = UpdateSting(dev.PushOptionsFlag, device.PushOptionsFlag, out hasChange);

            // The request time is copied on every call, even when nothing else changed.
            dev.LastRequestTime = device.LastRequestTime;

            if (changeIp || changeMac || dev.IsUpdateToDB) {
                bll.UpdateModel(dev, false);
            }
        }

        /// <summary>
        /// Examples: no cached name and no reported name gives the serial number; cached "Gate"
        /// with a report equal to the serial number keeps "Gate"; cached "Gate" with the report
        /// "Lobby" gives "Lobby".
        /// </summary>
        static string GetDeiveName(string oldName, string newName,string sn)
        {
            if (string.IsNullOrWhiteSpace(oldName))
            {

                if (!string.IsNullOrWhiteSpace(newName))
                {
                    return newName;
                }

                return sn;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(newName) && newName != sn)
                {
                    return newName;
                }

                return oldName;
            }
            
        }

        /// <summary>
        /// 更新列表
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        /// <param name="isChange"></param>
        /// <returns></returns>
        static string UpdateSting(string oldValue, string newValue,out bool isChange) {

            // Takes the new value only when it is non-blank and differs; for example old "en" and
            // new "fr" gives "fr" with isChange true, while new "" keeps "en" with isChange false.
            if ((string.IsNullOrWhiteSpace(oldValue) && !string.IsNullOrWhiteSpace(newValue)) || (!string.IsNullOrWhiteSpace(newValue) && oldValue != newValue))
            {
                isChange = true;
                return newValue;
            }

            isChange = false;
            return oldValue;
        }

        static string GetDevicePushVersion(string oldVer, string newVer) {
            // With no cached version, a blank report yields the Unknown enum's value; with a
            // cached version, only a non-blank report other than Unknown replaces it.
            if (string.IsNullOrWhiteSpace(oldVer))
            {
                if (string.IsNullOrWhiteSpace(newVer))
                {
                    return Helper.GetEnumValue(DevicePushVersionEnum.Unknown);
                }

                return newVer;

            }
            else
            {
                if (string.IsNullOrWhiteSpace(newVer) || newVer == Helper.GetEnumValue(DevicePushVersionEnum.Unknown))
                {
                    return oldVer;
                }

                return newVer;
            }
        }

        /// <summary>
        /// 缓存设备列表
        /// </summary>
        /// <param name="devList"></param>
        public static void UpdateDeviceList(List<PushDevice> devList) {
            // Stores the given instances themselves, not copies, overwriting entries by serial
            // number; the status dictionary is not touched and null items are skipped.
            foreach (var model in devList) {
                if (model == null) {
                    continue;
                }
                if (!CD.DeviceAllLsit.ContainsKey(model.DeviceSN))
                {
                    CD.DeviceAllLsit.Add(model.DeviceSN, model);
                }
                else {
                    CD.DeviceAllLsit[model.DeviceSN]=model;
                }
            }
        }

        /// <summary>
        /// 更新设备
        /// </summary>
        /// <param name="dev"></param>
        public static void UpdatePushDevice(PushDevice dev) {     

            if (dev == null) {
                return;
            }

            // A copy goes into the cache; the status dictionary is left as it is.
            if (CD.DeviceAllLsit.ContainsKey(dev.DeviceSN))
            {
                CD.DeviceAllLsit[dev.DeviceSN] = dev.Copy();
            }
            else {
                CD.DeviceAllLsit.Add(dev.DeviceSN, dev.Copy());
            }

            // Only devices that already have a database id are saved.
            if (dev.DevId > 0) {
               bll.UpdateModel(dev, false);
            }

        }
        //Terminal终端机表时使用
        public static void UpdatePushDevice(PushDevice device, OperatedType type) {

            if (device == null) {
                return;
            }

            // AddNew and Edit store the device as a stored record in both dictionaries, promoting
            // Obtaining to Started; Delete drops it; any other operation type does nothing.
            if (type == OperatedType.AddNew || type==OperatedType.Edit)
            {
                device.IsDB = true;
                                             
                if (device.Status == DeviceStatusEnum.Obtaining) {
                    device.Status = DeviceStatusEnum.Started;
                }                              
                

                if (CD.DeviceAllLsit.ContainsKey(device.DeviceSN))
                {
                    CD.DeviceAllLsit[device.DeviceSN] = device.Copy();
                }
                else
                {
                    CD.DeviceAllLsit.Add(device.DeviceSN, device.Copy());
                }

                if (CD.DeviceStatusAllList.ContainsKey(device.DeviceSN))
                {
                    CD.DeviceStatusAllList[device.DeviceSN] = device.Status;
                }
                else
                {
                    CD.DeviceStatusAllList.Add(device.DeviceSN, device.Status);
                }

            }
            else if (type == OperatedType.Delete)
            {
                // The status and refresh entries are removed only when the device is in the device
                // cache.
                if (CD.DeviceAllLsit.ContainsKey(device.DeviceSN)) {
                    CD.DeviceAllLsit.Remove(device.DeviceSN);
                    CD.DeviceStatusAllList.Remove(device.DeviceSN);

                    RemoveDeviceRefresh(device);
                }

            }
        }

        #region 时间段算法
        public static void SetDeviceIsFirst(string sn)
        {

            // IsFirst is cleared only for a cached device that has an IP address and a status
            // other than None; otherwise the call is ignored.
            if (string.IsNullOrWhiteSpace(sn) || !CD.DeviceAllLsit.ContainsKey(sn) || string.IsNullOrWhiteSpace(CD.DeviceAllLsit[sn].IPAddress) ||
                CD.DeviceAllLsit[sn].Status == DeviceStatusEnum.None)
            {
                return;
            }

            CD.DeviceAllLsit[sn].IsFirst = false;
        }

        public static bool CheckDeviceRefresh(PushDevice device)
        {
            // The refresh table is created lazily here and in the two methods below, so none of
            // them needs a prior setup call.
            if (CD.RefreshDeviceOptionList == null)
            {
                CD.RefreshDeviceOptionList = new Dictionary<string, CalculationRefreshDeviceOptionEntity>();
            }

            // Devices with no serial number or not stored in the database are never tracked, and
            // they report false.
            if (string.IsNullOrWhiteSpace(device.DeviceSN) || !device.IsDB)
            {
                return false;
            }

            if (!CD.RefreshDeviceOptionList.ContainsKey(device.DeviceSN))
            {
                // A device gets its refresh entry on its first check.
                CD.RefreshDeviceOptionList.Add(device.DeviceSN, new CalculationRefreshDeviceOptionEntity(device.DeviceSN));
            }

            return CD.RefreshDeviceOptionList[device.DeviceSN].IsRefresh;

        }

        public static void SetDeviceRefreshDateTime(PushDevice device)
        {

            if (CD.RefreshDeviceOptionList == null)
            {
                CD.RefreshDeviceOptionList = new Dictionary<string, CalculationRefreshDeviceOptionEntity>();
            }

            // Untracked devices, by the same rule as in CheckDeviceRefresh, are ignored.
            if (string.IsNullOrWhiteSpace(device.DeviceSN) || !device.IsDB)
            {
                return;
            }

            if (!CD.RefreshDeviceOptionList.ContainsKey(device.DeviceSN))
            {
                CD.RefreshDeviceOptionList.Add(device.DeviceSN, new CalculationRefreshDeviceOptionEntity(device.DeviceSN));
            }

            CD.RefreshDeviceOptionList[device.DeviceSN].SetRefreshFormTime();
        }

        public static void RemoveDeviceRefresh(PushDevice device)
        {

            if (CD.RefreshDeviceOptionList == null)
            {
                CD.RefreshDeviceOptionList = new Dictionary<string, CalculationRefreshDeviceOptionEntity>();
            }

            // Removing an entry that is not present has no effect.
            if (CD.RefreshDeviceOptionList.ContainsKey(device.DeviceSN))
            {
                CD.RefreshDeviceOptionList.Remove(device.DeviceSN);
            }
        }
        #endregion

    }
}
