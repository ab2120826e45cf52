/*
 * Converts between Terminal database entities and the PushDevice objects used by the push service.
 * GetDeviceModel and SetDeviceModel build a PushDevice from a Terminal; the second also records
 * its id and attaches the device to the terminal's PushDevice property. The GetTerminalModel
 * overloads build or refresh a Terminal from a PushDevice, filling fixed system settings and
 * capacity counts read from colon-separated device strings. The list methods drop items whose
 * conversion returns null, and CheckDeviceIsDB tells whether a device is tied to a stored
 * terminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// 转换Device
    /// </summary>
    public class TransformDeviceHelper
    {
        /// <summary>
        /// 设备信息 UI >>> OP
        /// </summary>
        public static List<PushDevice> GetDeviceList(List<BelviFen.Entities.Terminals.Terminal> modelList)
        {
            // Returns an empty list for null or empty input; null entries are skipped.
            List<PushDevice> pushList = new List<PushDevice>();
            if (modelList == null || modelList.Count < 1)
            {
                return pushList;
            }
            PushDevice push;
            foreach (var ter in modelList)
            {
                push = GetDeviceModel(ter);
                if (push != null)
                {
                    pushList.Add(push);
                }
            }
            return pushList;
        }
        /// <summary>
        /// 设备信息
        /// </summary>
        public static PushDevice GetDeviceModel(BelviFen.Entities.Terminals.Terminal model)
        {
            if (model == null)
            {
                return null;
            }
            // TerId is not set here, unlike in SetDeviceModel. DeviceType is always 0.
            PushDevice pushModel = new PushDevice();
            pushModel.Name = model.terminal_name;
            pushModel.DeviceTypeName = model.terminal_type;
            pushModel.IPAddress = model.terminal_tcpip;
            pushModel.DeviceType = 0;
            pushModel.DeviceSN = model.terminal_sns;
            pushModel.FirmwareVersion = model.terminal_firmversion;
            pushModel.Platform = model.terminal_zem;
            pushModel.MAC = model.macAddress;
            // Only terminal_status 1 sets a status, InitWithDB; any other value leaves the
            // PushDevice's default Status.
            if (model.terminal_status == 1)
            {
                pushModel.Status = DeviceStatusEnum.InitWithDB;
            }
            return pushModel;
        }

        /// <summary>
        /// 设备信息
        /// </summary>
        public static void SetDeviceModel(ref BelviFen.Entities.Terminals.Terminal model)
        {
            // The ref parameter is never reassigned. The terminal is changed in place by attaching
            // the new PushDevice at the end.
            if (model == null)
            {
                return;
            }
            PushDevice pushModel = new PushDevice();
            pushModel.Name = model.terminal_name;
            pushModel.TerId = model.id;
            pushModel.DeviceTypeName = model.terminal_type;
            pushModel.IPAddress = model.terminal_tcpip;
            pushModel.DeviceType = 0;
            pushModel.DeviceSN = model.terminal_sns;
            pushModel.FirmwareVersion = model.terminal_firmversion;
            pushModel.Platform = model.terminal_zem;
            pushModel.MAC = model.macAddress;
            // Here terminal_status 1 maps to DBDevice, not to InitWithDB as in GetDeviceModel.
            if (model.terminal_status == 1)
            {
                pushModel.Status = DeviceStatusEnum.DBDevice;
            }
            model.PushDevice = pushModel;
        }

        #region PushService

        /// <summary>
        /// 设备信息 PushService >>> UI
        /// </summary>
        public static List<BelviFen.Entities.Terminals.Terminal> GetTerminalList(List<PushDevice> pushModelList)
        {
            // Only devices for which GetTerminalModel returns a Terminal are kept. Because checkSN
            // defaults to true, devices with a blank DeviceSN are dropped.
            List<BelviFen.Entities.Terminals.Terminal> modelList = new List<BelviFen.Entities.Terminals.Terminal>();
            if (pushModelList == null || pushModelList.Count < 1)
            {
                return modelList;
            }
            BelviFen.Entities.Terminals.Terminal terModel;
            foreach (var push in pushModelList)
            {
                terModel = GetTerminalModel(push);
                if (terModel != null)
                {
                    modelList.Add(terModel);
                }
            }
            return modelList;
        }
        /// <summary>
        /// 设备信息
        /// </summary>
        public static BelviFen.Entities.Terminals.Terminal GetTerminalModel(PushDevice pushModel, bool checkSN=true)
        {
            if (pushModel == null)
            {
                return null;
            }
            // With checkSN set to false, a device without a serial number is still converted and
            // keeps its blank DeviceSN as terminal_sns.
            if (checkSN&&string.IsNullOrWhiteSpace(pushModel.DeviceSN))
            {
                return null;
            }
           // id falls back to 0 when TerId has no value, and the name falls back to DeviceSN, then
           // to an empty string. Policy 1, category 1, port 4370, isfromWDMS 0 and Push connection
           // mode are fixed. Counts are read through GetInt_ZeroByStrArry with ':' and an index.
           // For AttLogCount and UserCount, index 0 gives the stored count and index 1 the
           // capacity. MultiBioDataUsedCount and MaxMultiBioDataCount use index 1 for fingerprints
           // and 2 for faces, and the used counts also use 7 for fvs and 8 for palms.
           BelviFen.Entities.Terminals.Terminal terminal = new BelviFen.Entities.Terminals.Terminal
            {
                //
                // 基本信息
                //
                id = pushModel.TerId.HasValue ? pushModel.TerId.Value : 0,
                terminal_name = string.IsNullOrWhiteSpace(pushModel.Name) ? (string.IsNullOrWhiteSpace(pushModel.DeviceSN) ? string.Empty : pushModel.DeviceSN) : pushModel.Name,
                terminal_type = pushModel.DeviceTypeName,
                BioPhotoFun = pushModel.BioPhotoFun,
                BioDataFun = pushModel.BioDataFun,
                VisilightFun=pushModel.VisilightFun,
                terminal_tcpip = pushModel.IPAddress,
                terminal_sns = pushModel.DeviceSN,
                terminal_firmversion = pushModel.FirmwareVersion,
                terminal_zem = pushModel.Platform,
                macAddress = pushModel.MAC,
                terminal_status = 1,
                //
                // 系统参数
                //
                policy = 1,
                terminal_category = 1,
                terminal_port = 4370,
                isfromWDMS = 0,
                connection_model = (int)TCPMode.Push,
                //
                // 容量参数
                //
                terminal_punches = EntitieHelper.GetInt_ZeroByStrArry(pushModel.AttLogCount, ':', 0),
                attlog_capacity = EntitieHelper.GetInt_ZeroByStrArry(pushModel.AttLogCount, ':', 1),
                terminal_users = EntitieHelper.GetInt_ZeroByStrArry(pushModel.UserCount, ':', 0),
                user_capacity = EntitieHelper.GetInt_ZeroByStrArry(pushModel.UserCount, ':', 1),
                terminal_fingerprints = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MultiBioDataUsedCount, ':', 1),
                terminal_faces = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MultiBioDataUsedCount, ':', 2),
                terminal_fvs = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MultiBioDataUsedCount, ':', 7),
                terminal_palms = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MultiBioDataUsedCount, ':', 8),
                AGR_version = pushModel.GetBioVersion(7),
                fp_capacity = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MaxMultiBioDataCount, ':', 1),
                face_capacity = EntitieHelper.GetInt_ZeroByStrArry(pushModel.MaxMultiBioDataCount, ':', 2),
                //
                // 推送
                //
                PushDevice=pushModel.Copy()
            };
            return terminal;
        }

        /// <summary>
        /// Refreshes an existing terminal in place from its own PushDevice and returns the same
        /// instance; when PushDevice is null, the terminal is returned unchanged. terminal must not
        /// be null. id and any field not assigned below keep their values.
        /// </summary>
        public static BelviFen.Entities.Terminals.Terminal GetTerminalModel(BelviFen.Entities.Terminals.Terminal terminal)
        {
            if (terminal.PushDevice==null)
            {
                return terminal;
            }
            PushDevice push = terminal.PushDevice;
            //
            // 基本信息
            //
            terminal.terminal_name = string.IsNullOrWhiteSpace(push.Name) ? (string.IsNullOrWhiteSpace(push.DeviceSN) ? string.Empty : push.DeviceSN) : push.Name;
            terminal.terminal_type = push.DeviceTypeName;
            terminal.BioPhotoFun = push.BioPhotoFun;
            terminal.BioDataFun = push.BioDataFun;
            terminal.VisilightFun = push.VisilightFun;
            terminal.terminal_tcpip = push.IPAddress;
            terminal.terminal_sns = push.DeviceSN;
            terminal.terminal_firmversion = push.FirmwareVersion;
            terminal.terminal_zem = push.Platform;
            terminal.macAddress = push.MAC;
            terminal.terminal_status = 1;
            //
            // 系统参数
            //
            terminal.policy = 0;
            terminal.terminal_category = 1;
            terminal.terminal_port = 4370;
            terminal.isfromWDMS = 0;
            terminal.connection_model = (int)TCPMode.Push;
            //
            // 容量参数
            //
            terminal.terminal_punches = EntitieHelper.GetInt_ZeroByStrArry(push.AttLogCount, ':', 0);
            terminal.attlog_capacity = EntitieHelper.GetInt_ZeroByStrArry(push.AttLogCount, ':', 1);
            terminal.terminal_users = EntitieHelper.GetInt_ZeroByStrArry(push.UserCount, ':', 0);
            terminal.user_capacity = EntitieHelper.GetInt_ZeroByStrArry(push.UserCount, ':', 1);
            terminal.terminal_fingerprints = EntitieHelper.GetInt_ZeroByStrArry(push.MultiBioDataUsedCount, ':', 1);
            terminal.terminal_faces = EntitieHelper.GetInt_ZeroByStrArry(push.MultiBioDataUsedCount, ':', 2);
            terminal.terminal_fvs = EntitieHelper.GetInt_ZeroByStrArry(push.MultiBioDataUsedCount, ':', 7);
            terminal.terminal_palms = EntitieHelper.GetInt_ZeroByStrArry(push.MultiBioDataUsedCount, ':', 8);
            // AGR_version comes from GetBioVersion(7), the same index 7 used for the fvs count.
            terminal.AGR_version = push.GetBioVersion(7);
            terminal.fp_capacity = EntitieHelper.GetInt_ZeroByStrArry(push.MaxMultiBioDataCount, ':', 1);
            terminal.face_capacity = EntitieHelper.GetInt_ZeroByStrArry(push.MaxMultiBioDataCount, ':', 2);
            //
            // 推送
            //
            terminal.PushDevice = push.Copy();
            return terminal;
        }

        /// <summary>
        /// 判断设备是否服务器存在
        /// </summary>
        public static bool CheckDeviceIsDB(PushDevice dev)
        {
            // True only for a non-null device with a TerId of at least 1 and IsDB set; a missing
            // TerId, or a TerId of 0, gives false.
            if (dev != null && dev.TerId.HasValue && dev.TerId.Value >= 1 && dev.IsDB)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
