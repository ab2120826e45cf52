/*
 * Holds the server's shared in-memory caches, keyed by device serial number: device records, their
 * statuses and per-device refresh entries, which the other cache helpers read and replace.
 */
using System.Collections.Generic;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;
namespace BelviFen.PushServer.CacheDataLib
{
    public class ALLCacheDataList
    {
        public const int CommittedCmdCount = 10;
        public static bool ObtainOperLog = true;

        public static Dictionary<string, PushDevice> DeviceAllLsit = GetCacheData.GetDeviceAllList();
        public static Dictionary<string, DeviceStatusEnum> DeviceStatusAllList = GetCacheData.GetDeviceStatusAllList();
        public static Dictionary<string, CalculationRefreshDeviceOptionEntity> RefreshDeviceOptionList = null;


        /// <summary>
        /// Swaps both device dictionaries for new empty ones, dropping every cached device and
        /// status; the refresh table is not touched.
        /// </summary>
        public static void InitAllData() {           
            DeviceAllLsit = new Dictionary<string, PushDevice>();
            DeviceStatusAllList = new Dictionary<string, DeviceStatusEnum>();
        }

    }
}
