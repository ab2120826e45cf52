/*
 * Reads the shared device caches in ALLCacheDataList, creating them on first access, and registers
 * devices as they connect. A connecting device is added when its serial number is new, or has its
 * cached record refreshed through SetCacheData when its base options differ. The caller then works
 * on the cached instance.
 */
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;
using System.Collections.Generic;
using System.Linq;

namespace BelviFen.PushServer.CacheDataLib
{
    public class GetCacheData
    {

        #region 获取缓存数据
        /// <summary>
        /// Also used by ALLCacheDataList's static initializer, where the field is still null, so
        /// this is where the first dictionary is made.
        /// </summary>
        public static Dictionary<string, PushDevice> GetDeviceAllList() {
            if (ALLCacheDataList.DeviceAllLsit == null) {
                ALLCacheDataList.DeviceAllLsit = new Dictionary<string, PushDevice>();
                
            }
            return ALLCacheDataList.DeviceAllLsit;
        }

        public static Dictionary<string, DeviceStatusEnum> GetDeviceStatusAllList() {
            if (ALLCacheDataList.DeviceStatusAllList == null) {
                ALLCacheDataList.DeviceStatusAllList = new Dictionary<string, DeviceStatusEnum>();

            }
            return ALLCacheDataList.DeviceStatusAllList;
        }

        /// <summary>
        /// After this call dev points at the cached object, now marked connected, and the return
        /// value is the status held in the status dictionary, which can differ from dev.Status.
        /// </summary>
        public static DeviceStatusEnum GetDeviceInAllList(ref PushDevice dev,bool hasOtherOption) {

            if (!ALLCacheDataList.DeviceAllLsit.ContainsKey(dev.DeviceSN))
            {
                ALLCacheDataList.DeviceAllLsit.Add(dev.DeviceSN, dev);
                ALLCacheDataList.DeviceStatusAllList.Add(dev.DeviceSN, dev.Status);
            }
            else {
                if (!ALLCacheDataList.DeviceAllLsit[dev.DeviceSN].EqualsBaseOption(dev, hasOtherOption)) {
                    SetCacheData.UpdateDevice(dev, hasOtherOption);
                }
            }
            
            ALLCacheDataList.DeviceAllLsit[dev.DeviceSN].IsConnct = true;
            dev = ALLCacheDataList.DeviceAllLsit[dev.DeviceSN];
            return ALLCacheDataList.DeviceStatusAllList[dev.DeviceSN];
        }

        public static bool GetDeviceIsFirst(string sn) {
            if (string.IsNullOrWhiteSpace(sn) || !ALLCacheDataList.DeviceAllLsit.ContainsKey(sn)) {
                return false;
            }
            return ALLCacheDataList.DeviceAllLsit[sn].IsFirst;
        
        }

        public static List<PushDevice> GetSearchDeviceList()
        {
            // Works on a snapshot copy, so logging and filtering see a fixed set of entries.
            var list = new Dictionary<string,PushDevice>(ALLCacheDataList.DeviceAllLsit);

            if (list == null || list.Count < 1)
            {
                return new List<PushDevice>();
            }

            foreach (var dev in list.Values) {
                LogHelper.Debug("搜索设备信息--SN：" + dev.DeviceSN + "|IPAddress："+dev.IPAddress+"|Enale："+dev.Enable+"Status："+dev.Status.ToString(), true);
            }

            // Keeps only devices in either Obtaining state that are not yet stored in the
            // database.
            return new List<PushDevice>(list.Values.ToList().FindAll(T => (T.Status == DeviceStatusEnum.Obtaining || T.Status == DeviceStatusEnum.Obtaining_No) && T.IsDB == false));

        }

        public static PushDevice GetDevice(PushDevice dev) {
            if (ALLCacheDataList.DeviceAllLsit.ContainsKey(dev.DeviceSN))
            {
                // Hands back a copy so callers cannot change the cached record; an unknown device
                // is returned as passed in.
                return ALLCacheDataList.DeviceAllLsit[dev.DeviceSN].Copy();
            }

            return dev;

        }

        #endregion
    }
}
