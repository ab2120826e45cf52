#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.Entities.Push;
using BelviFen.SDKFactory;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Utils;
using BelviFen.Global.Core;
using BelviFen.BLL.Access;
using BelviFen.Entities.Access;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
#endregion

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// Holds only static members. The protected methods can be reached from derived classes, and
    /// the public access-control methods can be called directly.
    /// </summary>
    public class DeviceOpertedBaseMothod
    {
        #region Constant

        //定义类名
        private const string ClassName = "DeviceOpertedHelpers";

        #endregion

        #region Public Method

        /// <summary>
        /// 操作设备时，创建命令
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="type"></param>
        /// <param name="operated"></param>
        /// <returns></returns>
        protected static DeviceOperateResult OperateDeviceCmd(PushDevice dev, DeviceOperateType type, int operated)
        {
            #region 判断数据

            // A device without an id cannot own a command row, so the call is rejected with
            // DevIDLessThanOne. The log entry records the request type and the operated value so
            // the rejected call can be traced.
            if (dev == null || dev.DevId < 1)
            {
                LogHelper.Log(dev == null
                    ? "dev = null|Type=" + type.ToString() + "|operated=" + operated
                    : " dev.DevId =" + dev.DevId + "| dev.Name=" + dev.Name + "|dev.TerId="
                    + dev.TerId + "| dev.DeviceSN =" + dev.DeviceSN + "|Type=" + type.ToString() + "|operated=" + operated + ")", true);

                return DeviceOperateResult.DevIDLessThanOne;
            }

            #endregion

            // Sets the flag on the caller's device object itself, before any command text is
            // built. The flag stays set even when no command results.
            dev.IsDB = true;

            var operateStr = string.Empty;
            var operatedEnumStr = string.Empty;

            // operatedEnumStr ends up in CmdDesc after the '|'. GetDeviceInfo leaves it empty, so
            // an INFO request is described as "GetDeviceInfo|". A type not listed in this switch
            // leaves operateStr empty and the call ends as CreatedCmdEmpty.
            switch (type)
            {
                case DeviceOperateType.SyncTime:
                    // An extension method turns the raw int into the sync-time sub-operation. Its
                    // name is kept so it can appear in the command description.
                    var dos_syncTIme = operated.GetDeviceOperate_SyncTime();
                    operatedEnumStr = dos_syncTIme.ToString();
                    operateStr = OperatedDevice_SyncTime(dos_syncTIme, dev);
                    break;
                case DeviceOperateType.GetDeviceInfo:
                    operateStr = "INFO";
                    break;
                case DeviceOperateType.OperateDevice:
                    var dos_OperateDevice = operated.GetDeviceOperate_OperateDevice();
                    operatedEnumStr = dos_OperateDevice.ToString();
                    operateStr = OperatedDevice(dos_OperateDevice, dev);
                    break;
            }

            #region 创建命令

            // The builders signal "nothing to send" with an empty string. Examples are SyncTime
            // with SyncSystem, OperateDevice with CloseUpdateFirmware, or any unmatched
            // sub-operation.
            if (string.IsNullOrWhiteSpace(operateStr))
            {
                return DeviceOperateResult.CreatedCmdEmpty;
            }

            try
            {
                #region 构建命令对象

                var model = new PushDeviceCmd();
                // The command keeps its own copy of the device. The copy is taken after IsDB was
                // set and after any stamp reset and save done by OperatedDevice.
                model.Device = dev.Copy();
                model.TerId = dev.TerId;
                model.DevSN = dev.DeviceSN;
                model.CmdType = type;
                model.OperatedType = operated;
                model.CmdDesc = model.CmdType.ToString() + "|" + operatedEnumStr;
                model.PriorityLevel = 0;
                model.StateType = CmdState.NotSend;
                model.CreatedTime = DateTime.Now;
                model.LastEditTime = DateTime.Now;
                model.CmdContent = operateStr;

                #endregion

                // CreatePushDeviceCmd returns 0 on success, and any other code maps to
                // CreatedCmdFail. The true argument is passed the same way by the other
                // single-command inserts in this class.
                var errorCode = CmdBll.CreatePushDeviceCmd(model, true);

                // Successes and failures are logged here only when the push-service log switch is
                // on.
                if (CommonConstString.PushServiceIsWriteLog)
                {
                    LogHelper.Log(new[] { dev.ToString(), model.CmdDesc, errorCode.ToString() });
                }

                return errorCode == 0 ? DeviceOperateResult.CreatedCmdSuccess : DeviceOperateResult.CreatedCmdFail;

            }
            catch (Exception ex)
            {
                // Any exception while building or storing the command is logged and returned as
                // ToException; the caller never sees the exception.
                LogHelper.AllException(ex.ToString(), true);
                return DeviceOperateResult.ToException;
            }

            #endregion
        }

        /// <summary>
        /// 更新用户信息到设备数据库中
        /// </summary>
        /// <param name="emp"></param>
        /// <param name="type">更新操作类型</param>
        /// <returns></returns>
        protected static void UpdateUserToPushDeviceBase(Employee emp, OperatedType type, ZoneBLL zoneBll = null)
        {
            // Resolves the employee's zones to devices and runs a full one-person sync on those
            // devices. Every failure inside is logged here and never rethrown to the caller.
            try
            {

                #region 判断数据

                // The employee must exist, have a pin and carry a zone list. OperatedType.Normal
                // is rejected as well. The type is not read after this check, so Add and every
                // other non-Normal value take the same path.
                if (emp == null
                    || string.IsNullOrWhiteSpace(emp.emp_pin)
                    || emp.zoneList == null || emp.zoneList.Count < 0
                    || type == OperatedType.Normal)
                {
                    var log = "Emp = ";
                    if (emp == null)
                    {
                        log += "null";
                    }
                    else if (string.IsNullOrWhiteSpace(emp.emp_pin))
                    {
                        log += " Not Pin" + "|Name=" + emp.emp_Name;
                    }
                    else
                    {
                        log += emp.emp_pin + "|Name=" + emp.emp_Name;
                    }
                    LogHelper.Log(log, true);
                    return;
                }

                #endregion

                #region 获取对应的区域终端

                #region 获取区域id

                // deviceSn collects the comma-separated zone ids, not serials. For example, zones
                // 3 and 7 give "3,7", which GetZoneAndTerminaByIDs receives as its filter.
                var deviceSn = string.Empty;
                foreach (var item in emp.zoneList)
                {
                    if (string.IsNullOrWhiteSpace(deviceSn))
                    {
                        deviceSn = item.id.ToString();
                        continue;
                    }
                    deviceSn = string.Format("{0},{1}", deviceSn, item.id);
                }

                #endregion

                // A caller can pass in one ZoneBLL and reuse it across many employees. Without
                // one, a fresh instance is created for this call.
                if (zoneBll == null)
                {
                    zoneBll = new ZoneBLL();
                }

                // Wrapping the result in a new List makes a null result throw, and the outer catch
                // logs it. An empty result ends the call quietly with no sync.
                var zoneList = new List<Zone>(zoneBll.GetZoneAndTerminaByIDs(deviceSn));

                if (zoneList == null || zoneList.Count < 1)
                {
                    return;
                }

                #endregion

                #region 获取设备列表

                // The dictionary is keyed by DevId, so a device reached through several zones or
                // terminals receives one set of commands. The first PushDevice object seen for an
                // id is kept.
                var devDic = new Dictionary<int, PushDevice>();
                foreach (var zone in zoneList)
                {
                    if (zone.terminalList != null && zone.terminalList.Count >= 1)
                    {
                        foreach (var term in zone.terminalList)
                        {
                            if (term.PushDevice != null
                                && term.PushDevice.DevId > 0
                                && !devDic.ContainsKey(term.PushDevice.DevId))
                            {
                                devDic.Add(term.PushDevice.DevId, term.PushDevice);
                            }
                        }
                    }
                }

                if (devDic == null || devDic.Count < 1)
                {
                    return;
                }

                #endregion

                #region 同步数据到设备

                // Every upload flag is switched on. This person therefore gets user info, photos,
                // bio photos, every biometric kind, work codes and messages.
                var syncOption = new DataSyncOption();
                syncOption.push_uploadUserInformation = true;
                syncOption.push_uploadUserPhoto = true;
                syncOption.push_uploadBioPhoto = true;
                syncOption.push_uploadFacial = true;
                syncOption.push_uploadFingerprint = true;
                syncOption.push_uploadFace = true;
                syncOption.push_uploadPalm = true;
                syncOption.push_uploadFingerVein = true;
                syncOption.push_uploadMessage = true;
                syncOption.push_uploadWorkCode = true;
                // syncOption keeps its own list of the zones, which GetSMSList later reads.
                // Because of that, clearing the local list on the next line does not empty it.
                syncOption.zoneList = new List<Zone>(zoneList);

                zoneList.Clear();

                // Passes a one-person list together with that person's templates from
                // BioTemplateBLL. SyncPushDeviceBase queues an INFO request to each device when it
                // finishes.
                SyncPushDeviceBase(syncOption, devDic.Values.ToList(),
                    new List<Employee> { emp },
                    new BioTemplateBLL().GetEmployeeTemplate(emp.id));

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 从设备中删除用户
        /// </summary>
        /// <param name="pin"></param>
        /// <param name="devList"></param>
        protected static void DeleteUserToPushDeviceBase(string pin, List<PushDevice> devList)
        {
            // The outer try exists for its finally block. Whatever happens inside, each listed
            // device then gets an INFO command through OperateDeviceCmd.
            try
            {
                try
                {
                    #region 判断数据

                    // With no devices there is nothing to delete from. The method returns here and
                    // the finally block still runs.
                    if (devList == null || devList.Count < 1)
                    {
                        LogHelper.Log("pin=" + pin + "|devList=" + (devList == null ? "null" : devList.Count.ToString()), true);
                        return;
                    }

                    #endregion

                    var cmdBatchList = new List<Object>();
                    PushDeviceCmd cmd;

                    // Builds one DeleteContent command per usable device, each with its own device
                    // copy. For example, pin 1001 becomes "DATA DELETE USERINFO PIN=1001" on every
                    // device.
                    foreach (var dev in devList)
                    {
                        #region 创建命令

                        // Devices without an id are logged and skipped; the other devices still
                        // get their command.
                        if (dev == null || dev.DevId < 1)
                        {
                            LogHelper.Log(" pin=" + pin + "|dev.DevId=" + dev.DevId + "|" + dev.Name + "|" + dev.TerId + "|" + dev.DeviceSN, true);
                            continue;
                        }

                        cmd = new PushDeviceCmd();
                        cmd.Device = dev.Copy();
                        cmd.TerId = dev.TerId;
                        cmd.DevSN = dev.DeviceSN;
                        cmd.CmdType = DeviceOperateType.DeleteContent;
                        cmd.OperatedType = (int)OperatedType.Delete;
                        cmd.CmdDesc = DeviceOperateType.DeleteContent.ToString() + "|" + OperatedType.Delete.ToString();
                        cmd.PriorityLevel = 0;
                        cmd.StateType = CmdState.NotSend;
                        cmd.CreatedTime = DateTime.Now;
                        cmd.LastEditTime = DateTime.Now;
                        cmd.CmdContent = string.Format("DATA DELETE USERINFO PIN={0}", pin);

                        cmdBatchList.Add(cmd);

                        #endregion
                    }

                    #region 批量添加命名

                    // All delete commands reach the store in one batch call instead of one insert
                    // per device.
                    if (cmdBatchList != null && cmdBatchList.Count > 0)
                    {
                        CmdBll.BatchCreatePushDeviceCmd(cmdBatchList);
                    }

                    #endregion

                    cmdBatchList.Clear();
                    cmdBatchList = null;
                }
                catch (Exception ex)
                {
                    // Failures while building or inserting are logged and not rethrown. The
                    // finally block still queues the INFO requests.
                    LogHelper.AllException(ex.ToString(), true);
                }
            }
            finally
            {
                foreach (var dev in devList)
                {
                    OperateDeviceCmd(dev, DeviceOperateType.GetDeviceInfo, 1);
                }
            }
        }

        /// <summary>
        /// 删除非本区域权限数据
        /// </summary>
        /// <param name="model"></param>
        protected static void DeleteUserFromChangeZoneBase(DeleteEmployeeFromChangedZone model)
        {
            // Handles a zone change by comparing the devices reachable from the old employee
            // record with those reachable from the new one.
            try
            {
                #region 判断数据

                // Both the old and the new employee record are required; without either one the
                // method returns and sends nothing.
                if (model == null
                    || model.oldEmployee == null
                    || model.newEmployee == null)
                {
                    return;
                }

                #endregion

                var pin = model.newEmployee.emp_pin;

                var oldDevDic = GetDeviceFromEmployeeZone(model.oldEmployee);
                var newDevDic = GetDeviceFromEmployeeZone(model.newEmployee);

                #region 删除的设备

                // Collects devices reached only through the old zones. If the old zones reach
                // devices 1, 2 and 3 and the new zones reach 2, 3 and 4, only device 1 lands here.
                // Each entry is a copy of the device.
                var deleteDevDic = new Dictionary<int, PushDevice>();
                foreach (var dev in oldDevDic.Values)
                {
                    if (!newDevDic.ContainsKey(dev.DevId)
                        && !deleteDevDic.ContainsKey(dev.DevId))
                    {
                        deleteDevDic.Add(dev.DevId, dev.Copy());
                    }
                }

                #endregion

                if (deleteDevDic != null && deleteDevDic.Count > 0)
                {
                    #region 删除原有区域人员数据

                    // Removes the user, by the new record's pin, from those devices.
                    // DeleteUserToPushDeviceBase then queues INFO on them from its finally block.
                    DeleteUserToPushDeviceBase(pin, deleteDevDic.Values.ToList());

                    #endregion
                }

                // Devices present in both sets get no delete. With UpdateEmployee set, the full
                // sync then pushes the new record to every device of the current zones, which is
                // 2, 3 and 4 in the example.
                if (model.UpdateEmployee)
                {
                    #region 添加新区域的权限数据

                    UpdateUserToPushDeviceBase(model.newEmployee, OperatedType.Add);

                    #endregion
                }

                oldDevDic.Clear();
                newDevDic.Clear();
                deleteDevDic.Clear();

                oldDevDic = null;
                newDevDic = null;
                deleteDevDic = null;

            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 通过区域id获取可用设备列表
        /// </summary>
        /// <param name="empTmp"></param>
        /// <returns></returns>
        protected static Dictionary<int, PushDevice> GetDeviceFromEmployeeZone(Employee empTmp)
        {
            // Always returns a dictionary. It is empty when there is no employee, no zone or an
            // early error, so callers can read it without a null check.
            var devDic = new Dictionary<int, PushDevice>();

            if (empTmp == null)
            {
                return devDic;
            }

            try
            {
                var empZoneList = empTmp.zoneList.ToListExt();
                // A zone list that holds a single null entry counts as having no zones.
                if (empZoneList == null || empZoneList.Count < 1 || (empZoneList.Count == 1 && empZoneList[0] == null))
                {
                    return devDic;
                }

                // Seeding the list with "-1" keeps it non-empty and well formed. For example,
                // zones 5 and 8 give "-1,5,8".
                var zoneIds = "-1";
                empZoneList.ForEach(item =>
                {
                    zoneIds += "," + item.id;
                });

                var termList = new TerminalBLL().GetTerminalByZoneIds(zoneIds);
                // Only terminals linked to a device with an id of 1 or more count. When two
                // terminals share a device, the first device object seen is kept.
                foreach (var ter in termList)
                {
                    if (ter.PushDevice != null
                        && ter.PushDevice.DevId >= 1
                        && !devDic.ContainsKey(ter.PushDevice.DevId))
                    {
                        devDic.Add(ter.PushDevice.DevId, ter.PushDevice);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and whatever was collected so far is
                // returned.
                LogHelper.AllException(ex.ToString(), true);
            }

            return devDic;
        }

        /// <summary>
        /// 同步人员数据HR相关的人员信息数据前调用
        /// </summary>
        /// <param name="syncOption"></param>
        /// <param name="pushDeviceList"></param>
        /// <param name="empList"></param>
        /// <param name="bios"></param>
        protected static void SyncPushDeviceBase(DataSyncOption syncOption, List<PushDevice> pushDeviceList, List<Employee> empList, List<BioTemplate> bios)
        {
            // Label for the log entry written when the inputs are rejected.
            var log1Desc = ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(DataSyncOption syncOption, List<PushDevice> pushDeviceList, List<Employee> empList, List<BioTemplate> bioList)";

            try
            {
                #region 判断数据

                // Devices, employees and options are all required. A null template list is allowed
                // and is treated as empty.
                if (pushDeviceList == null || pushDeviceList.Count < 1
                    || empList == null || empList.Count < 1
                    || syncOption == null)
                {
                    LogHelper.Log(new List<string> { log1Desc, "pushDeviceList = " + (pushDeviceList == null ? "null" : pushDeviceList.Count.ToString()), "empList = " + (empList == null ? "null" : empList.Count.ToString()), "bioList = " + (bios == null ? "null" : bios.Count.ToString()) }, true);
                    return;
                }

                #endregion

                //默认处理
                var bioList = bios != null ? bios.ToList() : new List<BioTemplate>(0);

                #region 获取设备终端Id

                // bioList was built with ToList, so the ref calls below can shrink it without
                // touching the caller's list. Terminal ids are collected once, positive and
                // without duplicates, so the access rights of all devices load in one query.
                var terIdList = new List<int>();
                pushDeviceList.ForEach(item =>
                {
                    if (item.TerId != null)
                    {
                        if (item.TerId > 0)
                        {
                            if (!terIdList.Contains(item.TerId.Value))
                            {
                                terIdList.Add(item.TerId.Value);
                            }
                        }
                    }
                });

                #endregion

                // Employees are processed in pages of 200. For example, 450 people make pages 0, 1
                // and 2 holding 200, 200 and 50, and empDic stores each page by its index for the
                // biometric pass.
                var pageSize = 200;
                var pageIndex = 0;
                var deletedEmployeeBll = new DeletedEmployeeBLL();
                var empDic = new Dictionary<int, List<Employee>>();

                #region 获取门禁权限

                // The rights are keyed by terminal id and then by pin, which is how
                // GetUserInfoList reads them. Each device's USERINFO lines therefore carry that
                // terminal's group, time zones and verify mode.
                var userAccAuthorizeDic = new UserACPrivilegeBLL().GetAllUserAccPrivilege(string.Join(",", terIdList));

                #endregion

                #region 人员基本信息同步

                // The counter advances by pageSize at the end of each pass, and Skip/Take make the
                // last page shorter.
                for (var i = 0; i < empList.Count; )
                {
                    #region 获取基本人员信息

                    var empTmpList = empList.Skip(i).Take(pageSize).ToList();
                    empDic.Add(pageIndex++, empTmpList);

                    #endregion

                    #region 1.更新人员基本信息(1)

                    if (syncOption.push_uploadUserInformation)
                    {
                        // USERINFO lines go out first for the whole page. The page's pins are then
                        // quoted and joined and passed to DeleteEmployeeForDelete, together with
                        // every distinct positive terminal id among the devices.
                        CombinationPushDeviceCmd(DeviceOperate_SyncData.UserInformation, pushDeviceList, GetUserInfoList(empTmpList, pushDeviceList, userAccAuthorizeDic));
                        DeleteEmployeeForDelete(string.Join("','", empTmpList.Select(T => T.emp_pin).Distinct().ToList()),
                            pushDeviceList.FindAll(X => X.TerId != null && X.TerId.Value > 0).Select(T => T.TerId.Value).ToList().Distinct().ToList(),
                            deletedEmployeeBll);
                    }

                    #endregion

                    i += pageSize;
                }

                #endregion

                #region 2.下发人员生物识别数据

                // Each biometric kind is checked once against the full template list before any
                // page runs. The ref calls below remove templates as they work, so a later check
                // could give a different answer.
                var chkFp = CheckSendBioType(BiometricTemplateEnum.Fp, bioList);
                var chkFace = CheckSendBioType(BiometricTemplateEnum.Face, bioList);
                var chkPalm = CheckSendBioType(BiometricTemplateEnum.Palm, bioList);
                var chkFingerVein = CheckSendBioType(BiometricTemplateEnum.FingerVein, bioList);
                var chkFacial = CheckSendBioType(BiometricTemplateEnum.FaceOfEyeNose, bioList);

                // Runs page by page in a fixed order: fingerprint, face, palm, finger vein, fused
                // face, then user photos and bio photos. A biometric kind is sent only when both
                // its option flag and its check result are true.
                foreach (var empTmpList in empDic.Values)
                {
                    #region 1.指纹下发

                    if (syncOption.push_uploadFingerprint)
                    {
                        if (chkFp)
                        {
                            // bioList is passed by ref. After each person the call keeps only
                            // templates of other people or other kinds, so later kinds and pages
                            // scan a shorter list.
                            CombinationPushDeviceCmd(BiometricTemplateEnum.Fp, pushDeviceList, empTmpList, ref bioList);
                        }
                    }

                    #endregion

                    #region 2.面部下发

                    if (syncOption.push_uploadFace)
                    {
                        if (chkFace)
                        {
                            CombinationPushDeviceCmd(BiometricTemplateEnum.Face, pushDeviceList, empTmpList, ref bioList);
                        }
                    }

                    #endregion

                    #region 3.掌纹下发(8)

                    if (syncOption.push_uploadPalm)
                    {
                        if (chkPalm)
                        {
                            CombinationPushDeviceCmd(BiometricTemplateEnum.Palm, pushDeviceList, empTmpList, ref bioList);
                        }
                    }

                    #endregion

                    #region 4.指静脉下发

                    if (syncOption.push_uploadFingerVein)
                    {
                        if (chkFingerVein)
                        {
                            CombinationPushDeviceCmd(BiometricTemplateEnum.FingerVein, pushDeviceList, empTmpList, ref bioList);
                        }
                    }

                    #endregion

                    #region 5.脸目鼻融合下发

                    if (syncOption.push_uploadFacial)
                    {
                        if (chkFacial)
                        {
                            CombinationPushDeviceCmd(BiometricTemplateEnum.FaceOfEyeNose, pushDeviceList, empTmpList, ref bioList);
                        }
                    }

                    #endregion

                    #region 6.更新人员照片

                    if (syncOption.push_uploadUserPhoto)
                    {
                        CombinationPushDeviceCmd(DeviceOperate_SyncData.UserPic, pushDeviceList, GetUserPicList(empTmpList));
                    }

                    #endregion

                    #region 7.更新人员生物识别照片

                    if (syncOption.push_uploadBioPhoto)
                    {
                        CombinationPushDeviceCmd(DeviceOperate_SyncData.UserBioPhoto, pushDeviceList, GetUserBioPhotoList(empTmpList));
                    }

                    #endregion
                }

                #endregion

                #region 3.人员其它，不用逐条下发

                #region 1.更新工号

                // Work codes and messages are not tied to a page, so they are built once and sent
                // to every device.
                if (syncOption.push_uploadWorkCode)
                {
                    CombinationPushDeviceCmd(DeviceOperate_SyncData.WorkCode, pushDeviceList, GetWorkCodeList());
                }

                #endregion

                #region 2.短信及发送短信给指定人

                if (syncOption.push_uploadMessage)
                {
                    // GetSMSList fills msg2EntityList with the recipients of the zone messages,
                    // and GetUserSMSList reads it on the next line. These two calls must therefore
                    // stay in this order.
                    List<Message2Entity> msg2EntityList = null;

                    CombinationPushDeviceCmd(DeviceOperate_SyncData.SMS, pushDeviceList, GetSMSList(syncOption.zoneList, ref msg2EntityList));
                    CombinationPushDeviceCmd(DeviceOperate_SyncData.UserDefineSms, pushDeviceList, GetUserSMSList(ref msg2EntityList));
                }

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error(ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
            }
            finally
            {
                // Runs after the try body finishes or after its exception has been logged, and
                // asks each device in the list for INFO.
                foreach (var dev in pushDeviceList)
                {
                    OperateDeviceCmd(dev, DeviceOperateType.GetDeviceInfo, 1);
                }
            }
        }


        #endregion

        #region 门禁公共方法

        /// <summary>
        /// 创建时间段命令
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <param name="accModelList"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_TimeZone(PushDevice pushDevice, List<ACTimezone> accModelList)
        {
            // Sends the given time zones first. It then sends fill entries for every number from 1
            // to 50 that is missing from the list, so each of the 50 slots gets an AccTimeZone
            // line.
            try
            {
                #region 判断数据

                // CheckDeviceIsNull also rejects devices that lack a positive TerId or a serial.
                if (CheckDeviceIsNull(pushDevice))
                {
                    return 0;
                }

                // A null list is treated as empty. In that case all 50 numbers go out as fill
                // entries and the method returns 0.
                if (accModelList == null)
                {
                    accModelList = new List<ACTimezone>();
                }

                #endregion

                #region 不存在的对象

                var exist_Ids = new List<int>();
                foreach (var tz in accModelList)
                {
                    if (!exist_Ids.Contains(tz.timezone_id))
                    {
                        exist_Ids.Add(tz.timezone_id);
                    }
                }

                var notExist_List = new List<ACTimezone>();
                // For a list holding ids 1 and 3, this loop adds 48 entries built with
                // ACTimezone(i, true), for numbers 2 and 4 to 50.
                for (var i = 1; i <= 50; i++)
                {
                    if (!exist_Ids.Contains(i))
                    {
                        notExist_List.Add(new ACTimezone(i, true));
                    }
                }

                #endregion

                #region 构建命令信息

                //更新
                CombinePushDeviceCmd(DeviceOperate_SyncData.AccTimeZone, pushDevice, GetAccTimeZoneList(accModelList));

                //删除
                if (notExist_List.CountEx() > 0)
                {
                    // The fill entries go out as a separate batch after the real ones, labelled
                    // with the same AccTimeZone type.
                    CombinePushDeviceCmd(DeviceOperate_SyncData.AccTimeZone, pushDevice, GetAccTimeZoneList(notExist_List));
                }

                // Returns how many entries the caller supplied, not how many commands were
                // created. A return of 0 also covers a rejected device or a caught error.
                return (int)accModelList.CountExt();

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 单条操作命令时间段【存在先更新，不存在先添加，删除了时间段：添加上一行代码】
        /// </summary>
        /// <param name="accModel"></param>
        /// <param name="IsDel"></param>
        /// <returns></returns>
        public static int Update_Acc_TimeZone(ACTimezone accModel, bool IsDel)
        {
            // Pushes one time zone to every device DevBll returns. Each device gets its own Add
            // command through CombinePushDeviceUpdateCmd.
            try
            {
                var devList = DevBll.GetAll();
                // Nothing is sent without devices or without a time zone number of 1 or more.
                if (CheckListIsNull(devList) || accModel == null || accModel.timezone_id < 1)
                {
                    return 0;
                }

                foreach (var dev in devList)
                {
                    #region 单条命令

                    // Each device is copied before use. CombinePushDeviceUpdateCmd still drops
                    // devices that lack a terminal id or a serial, and logs them.
                    CombinePushDeviceUpdateCmd(DeviceOperateType.AccContent, DeviceOperate_SyncData.AccTimeZone, dev.Copy(), GetAccTimeZone(accModel));

                    #endregion
                }

                // Returns 1 once every device has been tried, even if some were skipped inside.
                return 1;
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 创建门禁组命令
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <param name="accModelList"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_AccGroup(PushDevice pushDevice, List<ACGroup> accModelList)
        {
            // Follows the same pattern as time zones, with group numbers 1 to 5. Real groups go
            // out first, then fill groups with only the id set, which GetAccGroup renders with
            // TZ=0;0;0.
            try
            {
                #region 判断数据

                if (CheckDeviceIsNull(pushDevice))
                {
                    return 0;
                }

                if (accModelList == null)
                {
                    accModelList = new List<ACGroup>();
                }

                #endregion

                #region 不存在的对象

                var exist_Ids = new List<int>();
                foreach (var tz in accModelList)
                {
                    if (!exist_Ids.Contains(tz.acgroup_id))
                    {
                        exist_Ids.Add(tz.acgroup_id);
                    }
                }

                var notExist_List = new List<ACGroup>();
                // For example, if groups 1 and 2 are given, fill entries are created for groups 3,
                // 4 and 5.
                for (var i = 1; i <= 5; i++)
                {
                    if (!exist_Ids.Contains(i))
                    {
                        notExist_List.Add(new ACGroup { acgroup_id = i });
                    }
                }

                #endregion

                #region 构建命令信息

                //更新
                CombinePushDeviceCmd(DeviceOperate_SyncData.AccGroup, pushDevice, GetAccGroupList(accModelList));

                //删除
                if (notExist_List.CountEx() > 0)
                {
                    CombinePushDeviceCmd(DeviceOperate_SyncData.AccGroup, pushDevice, GetAccGroupList(notExist_List));
                }

                // Returns the number of groups the caller supplied; 0 also means a rejected device
                // or a caught error.
                return (int)accModelList.CountExt();

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 单条操作命令【存在先更新，不存在先添加】
        /// </summary>
        /// <param name="accModel"></param>
        /// <returns></returns>
        public static int Update_Acc_AccGroup(ACGroup accModel)
        {
            try
            {
                #region 判断数据

                // The group must carry a terminal flagged as a push terminal, and that terminal's
                // device must pass CheckDeviceIsNull.
                if (accModel == null
                    || accModel.terminal == null
                    || !accModel.terminal.IsPushDevice
                    || CheckDeviceIsNull(accModel.terminal.PushDevice))
                {
                    return 0;
                }

                #endregion

                #region 单条命令

                // Sent as one Add command whose content starts with "DATA UPDATE AccGroup ID=n".
                // Its CmdDesc reads "AccContent|Add|AccGroup".
                CombinePushDeviceUpdateCmd(DeviceOperateType.AccContent, DeviceOperate_SyncData.AccGroup, accModel.terminal.PushDevice.Copy(), GetAccGroup(accModel));

                #endregion

                return 1;
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 删除门禁组
        /// </summary>
        /// <param name="accModel"></param>
        /// <returns></returns>
        public static int Delete_Acc_AccGroup(ACGroup accModel)
        {
            try
            {
                #region 判断数据

                if (accModel == null
                    || accModel.terminal == null
                    || !accModel.terminal.IsPushDevice
                    || CheckDeviceIsNull(accModel.terminal.PushDevice))
                {
                    return 0;
                }

                #endregion

                #region 单条命令

                // Group 1 is never deleted from the device. Instead, its three time zones are
                // cleared on the caller's object and the group is sent again, which produces
                // TZ=0;0;0.
                if (accModel.acgroup_id == 1)
                {
                    accModel.acgroup_timezone1 = accModel.acgroup_timezone2 = accModel.acgroup_timezone3 = null;
                    Update_Acc_AccGroup(accModel);
                    return 1;
                }

                #region 命令删除数据

                // Any other group gets "DATA DELETE AccGroup ID=n" as a single Delete command on
                // the group's device.
                DeleteAccModuleData(accModel.terminal.PushDevice.Copy(), DeviceOperate_SyncData.AccGroup, GetDeleteAccGroup(accModel));

                #endregion

                #endregion

                // Returns 1 once the command has been attempted. DeleteAccModuleData logs its own
                // failures.
                return 1;
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 创建解锁组合命令【不在列表里：添加空白的】
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <param name="accModelList"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_UnlockComb(PushDevice pushDevice, List<ACUnlockComb> accModelList)
        {
            // Sends the given unlock combinations, then blank ones for every number from 1 to 10
            // that is not in the list.
            try
            {
                #region 判断数据

                if (CheckDeviceIsNull(pushDevice))
                {
                    return 0;
                }

                if (accModelList == null)
                {
                    accModelList = new List<ACUnlockComb>();
                }

                #endregion

                #region 不存在的对象

                var exist_Ids = new List<int>();
                foreach (var tz in accModelList)
                {
                    if (!exist_Ids.Contains(tz.unlockComb_id))
                    {
                        exist_Ids.Add(tz.unlockComb_id);
                    }
                }

                var notExist_List = new List<ACUnlockComb>();
                // Fill entries have all five groups unset, and SetAccUnLockComb_Group writes each
                // unset group as 0.
                for (var i = 1; i <= 10; i++)
                {
                    if (!exist_Ids.Contains(i))
                    {
                        notExist_List.Add(new ACUnlockComb { unlockComb_id = i });
                    }
                }

                #endregion

                #region 构建命令信息

                //更新
                CombinePushDeviceCmd(DeviceOperate_SyncData.AccUnLockCombination, pushDevice, GetAccUnLockCombList(accModelList));

                //删除
                if (notExist_List.CountEx() > 0)
                {
                    // If combination 1 is missing, it is the first fill entry, and it gets group 1
                    // in its first slot. The result is "AccUnLockComb
                    // UID=1\tGroup1=1\tGroup2=0\tGroup3=0\tGroup4=0\tGroup5=0".
                    if (!exist_Ids.Contains(1)
                        && notExist_List[0].unlockComb_id == 1)
                    {
                        notExist_List[0].unlockComb_group1 = new ACGroup { acgroup_id = 1 };
                    }

                    CombinePushDeviceCmd(DeviceOperate_SyncData.AccGroup, pushDevice, GetAccUnLockCombList(notExist_List));
                }

                return (int)accModelList.CountExt();

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 单条操作命令【存在先更新，不存在先添加】
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_UnlockComb(ACUnlockComb model)
        {
            // Single-entry variant. It checks model.id rather than unlockComb_id, then sends only
            // that combination, with no fill entries.
            try
            {
                #region 判断数据

                if (model == null || model.id < 1
                    || model.terminal == null
                    || !model.terminal.IsPushDevice)
                {
                    return 0;
                }

                var pushDevice = model.terminal.PushDevice;
                var accModelList = new List<ACUnlockComb> { model };

                // The one-item list cannot be empty, so in practice this checks only the
                // terminal's device.
                if (CheckDeviceAndListIsNull(pushDevice, accModelList))
                {
                    return 0;
                }

                #endregion

                #region 构建命令信息

                //单条命令
                CombinePushDeviceCmd(DeviceOperate_SyncData.AccUnLockCombination, pushDevice, GetAccUnLockCombList(accModelList));

                return (int)accModelList.CountExt();

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 创建用户门禁权限命令
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_UserPriviledge(PushDevice pushDevice, List<UserACPrivilege> modelList)
        {
            // Sends USERINFO lines carrying access rights for the given privileges. It then sends
            // default-access lines to each employee that EmployeeBLL.GetEmployeeByPins returns for
            // those pins on the device's terminal.
            try
            {
                #region 判断数据

                if (CheckDeviceIsNull(pushDevice))
                {
                    return 0;
                }

                if (modelList == null)
                {
                    modelList = new List<UserACPrivilege>();
                }

                #endregion

                #region 添加命令

                if (modelList.Count > 0)
                {
                    CombinePushDeviceCmd(DeviceOperate_SyncData.AccUserPriviledge, pushDevice, GetAccUserPriviledgeList(modelList));
                }

                #endregion

                #region 清除命令

                // Pins start from "0" so the list is never empty. For example, pins 1001 and 1002
                // give "0,1001,1002".
                var pins = "0";
                var empBll = new EmployeeBLL();
                modelList.ForEach(item =>
                {
                    if (item.employee != null && !string.IsNullOrWhiteSpace(item.employee.emp_pin))
                    {
                        pins += "," + item.employee.emp_pin;
                    }
                });

                // A device without a TerId queries with -1.
                var empList = empBll.GetEmployeeByPins(pins, false, pushDevice.TerId.HasValue ? pushDevice.TerId.Value : -1);
                foreach (var emp in empList)
                {
                    #region 更新信息

                    // Each returned employee gets a USERINFO line with Grp=1, TZ=0001000100000000
                    // and Verify=0, which are the values GetUserInfo writes when it has no
                    // privilege.
                    Delete_Acc_UserPriviledge(emp, pushDevice);

                    #endregion
                }

                #endregion

                // Returns the number of supplied privileges plus the number of employees sent the
                // default access.
                return (int)modelList.CountExt() + empList.CountEx();
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 单条操作命令【存在先更新，不存在先添加】
        /// </summary>
        /// <param name="empModel"></param>
        /// <param name="accModel"></param>
        /// <returns></returns>
        public static int Update_Acc_UserPriviledge(Employee empModel, UserACPrivilege accModel)
        {
            try
            {
                #region 判断数据

                // Needs an employee with a pin and a privilege on a push terminal. The device
                // itself is checked later by CombinePushDeviceUpdateCmd.
                if (empModel == null || string.IsNullOrWhiteSpace(empModel.emp_pin)
                    || accModel == null
                    || accModel.terminal == null
                    || !accModel.terminal.IsPushDevice)
                {
                    return 0;
                }

                #endregion

                #region 单条命令：更新用户门禁信息

                // The USERINFO line uses this privilege's group, time zones and verify mode, and
                // is sent as a single Add command.
                CombinePushDeviceUpdateCmd(DeviceOperateType.AccContent, DeviceOperate_SyncData.AccUserPriviledge, accModel.terminal.PushDevice.Copy(), GetUserInfo(empModel, accModel));

                #endregion

                return 1;
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 清除用户门禁权限
        /// </summary>
        /// <param name="empModel"></param>
        /// <param name="devModel"></param>
        /// <returns></returns>
        public static int Delete_Acc_UserPriviledge(Employee empModel, PushDevice devModel)
        {
            try
            {
                #region 添加命令：更新用户门禁信息

                // Passing no privilege makes GetUserInfo write the default access fields. The
                // employee's USERINFO line is sent again with those defaults.
                CombinePushDeviceUpdateCmd(DeviceOperateType.AccContent, DeviceOperate_SyncData.AccUserPriviledge, devModel.Copy(), GetUserInfo(empModel, null));

                #endregion

                return 1;
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 创建节假日命令
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <param name="accModelList"></param>
        /// <returns></returns>
        public static int SyncPushDeviceBase_Acc_HolidaySetting(PushDevice pushDevice, List<ACHolidaySetting> accModelList)
        {
            // Uses holiday numbers 1 to 99 and follows the same pattern as time zones and groups.
            try
            {
                #region 判断数据

                if (CheckDeviceIsNull(pushDevice))
                {
                    return 0;
                }

                if (accModelList == null)
                {
                    accModelList = new List<ACHolidaySetting>();
                }

                #endregion

                #region 不存在的对象

                var exist_Ids = new List<int>();
                foreach (var tz in accModelList)
                {
                    if (!exist_Ids.Contains(tz.holiday_id))
                    {
                        exist_Ids.Add(tz.holiday_id);
                    }
                }

                var notExist_List = new List<ACHolidaySetting>();
                // For example, if holidays 1 to 3 are given, 96 fill entries are created for
                // numbers 4 to 99.
                for (var i = 1; i <= 99; i++)
                {
                    if (!exist_Ids.Contains(i))
                    {
                        notExist_List.Add(new ACHolidaySetting { holiday_id = i });
                    }
                }

                #endregion

                #region 构建命令信息

                //更新
                CombinePushDeviceCmd(DeviceOperate_SyncData.AccHolidaySetting, pushDevice, GetAccHolidayList(accModelList));

                //删除
                if (notExist_List.CountEx() > 0)
                {
                    CombinePushDeviceCmd(DeviceOperate_SyncData.AccHolidaySetting, pushDevice, GetAccHolidayList(notExist_List));
                }

                return (int)accModelList.CountExt();

                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                LogHelper.Error(ex.ToString(), true);
                return 0;
            }
        }


        #endregion

        #region Private Helpers

        /// <summary>
        /// These instances are shared by every call in the process. The properties below create a
        /// new one only if a field has been set to null.
        /// </summary>
        private static PushDeviceCmdBLL _cmdBll = new PushDeviceCmdBLL();
        private static PushDeviceBLL _devBll = new PushDeviceBLL();
        private static PushDeviceCmdBLL CmdBll
        {
            get
            {
                if (_cmdBll == null)
                {
                    _cmdBll = new PushDeviceCmdBLL();
                }
                return _cmdBll;
            }
        }
        private static PushDeviceBLL DevBll
        {
            get
            {
                if (_devBll == null)
                {
                    _devBll = new PushDeviceBLL();
                }
                return _devBll;
            }
        }

        /// <summary>
        /// 构建设备操作命令
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dev"></param>
        /// <returns></returns>
        private static string OperatedDevice(DeviceOperate_OperateDevice type, PushDevice dev)
        {
            // Maps a device action to its command text. The resync actions first reset stored log
            // stamps on the device record and save it. That save happens before the command is
            // queued, so it stays even if queuing fails.
            try
            {
                switch (type)
                {
                    case DeviceOperate_OperateDevice.RestartDevice:
                        return "REBOOT";
                    case DeviceOperate_OperateDevice.CloseUpdateFirmware:
                        return string.Empty;
                    case DeviceOperate_OperateDevice.SyncData:
                        // SyncData sets all six stamps to "0". The narrower actions below reset
                        // only the stamps named in each case before returning CHECK.
                        dev.AttLogStamp = dev.OperLogStamp = dev.AttPhotoStamp = dev.BioDataStamp = dev.IDCardStamp = dev.ErrorLogStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.CompelUpload:
                        dev.OperLogStamp = dev.BioDataStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.SyncIDCard:
                        // The ID-card stamp is reset with an option command sent to the device,
                        // not on the stored record.
                        return "SET OPTION IDCARDStamp=0";
                    case DeviceOperate_OperateDevice.UserDataClear:
                        dev.OperLogStamp = dev.BioDataStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.ClearIdentificationRecord:
                        dev.OperLogStamp = dev.BioDataStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.AttLogClear:
                        dev.AttLogStamp = dev.AttPhotoStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.AttPhotoClear:
                        dev.AttPhotoStamp = "0";
                        DevBll.UpdateModel(dev, true);
                        return "CHECK";
                    case DeviceOperate_OperateDevice.ClearAllData:
                        // The CLEAR commands change no stored stamps.
                        return "CLEAR DATA";
                    case DeviceOperate_OperateDevice.ClearOperationLog:
                        return "CLEAR LOG";
                    case DeviceOperate_OperateDevice.ClearPhotoTemp:
                        return "CLEAR PHOTO";
                    case DeviceOperate_OperateDevice.GetDeviceInfo:
                        return "INFO";
                    default:
                        return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // An exception, for example a failed save, returns an empty string, which
                // OperateDeviceCmd reports as CreatedCmdEmpty.
                LogHelper.AllException(ex.ToString(), true);
                return string.Empty;
            }
        }
        /// <summary>
        /// 构建设备同步时间命令
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dev"></param>
        /// <returns></returns>
        private static string OperatedDevice_SyncTime(DeviceOperate_SyncTime type, PushDevice dev)
        {
            // Option commands take the form "SET OPTION key=value".
            var cmdTmp = "SET OPTION ";
            switch (type)
            {
                case DeviceOperate_SyncTime.SyncSystem:
                    return string.Empty;
                case DeviceOperate_SyncTime.SyncTimeZone:
                    // Only the time-zone case saves the device record first.
                    // Utitly.ConversionDeviceTimeZone converts the zone value before it goes into
                    // the command.
                    DevBll.UpdateModel(dev, true);
                    return cmdTmp + "TimeZone=" + Utitly.ConversionDeviceTimeZone(dev.TimeZone);
                case DeviceOperate_SyncTime.SyncDateFormat:
                    // DateFormat is appended exactly as it is stored on the device.
                    return cmdTmp + "DtFmt=" + dev.DateFormat;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Called once per employee page, with that page's pins and the devices' terminal ids.
        /// </summary>
        private static void DeleteEmployeeForDelete(string pins, List<int> terIds, DeletedEmployeeBLL deletedEmployeeBll)
        {
            #region 判断数据

            // A terminal list that holds only 0 counts as no terminals.
            if (string.IsNullOrWhiteSpace(pins)
                || terIds == null || terIds.Count < 1
                || (terIds.Count == 1 && terIds[0] == 0))
            {
                return;
            }

            #endregion

            if (!string.IsNullOrWhiteSpace(pins))
            {
                // The caller joins pins with "','", so pins A and B arrive as "A','B" and become
                // "'-1','A','B'", a quoted list starting with '-1'.
                pins = "'-1','" + pins + "'";
            }

            if (deletedEmployeeBll == null)
            {
                deletedEmployeeBll = new DeletedEmployeeBLL();
            }

            // Makes one call per terminal, each with the same pin list.
            foreach (var item in terIds)
            {
                deletedEmployeeBll.DeleteDeletedEmployee(pins, item);
            }
        }

        /// <summary>
        /// 组合同步人员基本信息到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="pushDeviceList"></param>
        /// <param name="accUserPriList"></param>
        /// <returns></returns>
        private static Dictionary<int, List<CmdTmpEntity>> GetUserInfoList(List<Employee> empList, List<PushDevice> pushDeviceList, Dictionary<int, Dictionary<string, UserACPrivilege>> accUserPriList)
        {
            // Builds one USERINFO list per terminal id, because the access fields depend on that
            // terminal's rights.
            var terId = 0;
            CmdTmpEntity info;
            List<CmdTmpEntity> resList = null;
            Dictionary<string, UserACPrivilege> accDic = null;
            var retDic = new Dictionary<int, List<CmdTmpEntity>>();

            foreach (var dev in pushDeviceList)
            {
                // Unusable devices are skipped, so TerId has a value when it is read below.
                if (CheckDeviceIsNull(dev))
                {
                    continue;
                }

                terId = dev.TerId.Value;

                #region 获用户门禁权限

                accDic = new Dictionary<string, UserACPrivilege>();
                // A terminal without rights uses an empty lookup, so everyone on it gets the
                // default access fields.
                if (accUserPriList.ContainsKey(terId))
                {
                    accDic = accUserPriList[terId];
                }

                #endregion

                if (!retDic.ContainsKey(terId))
                {
                    retDic.Add(terId, new List<CmdTmpEntity>());
                }

                resList = retDic[terId];

                #region 人员基本属性

                foreach (var emp in empList)
                {
                    // A pin with no rights entry for this terminal gets the defaults.
                    info = GetUserInfo(emp, accDic.ContainsKey(emp.emp_pin) ? accDic[emp.emp_pin] : null);
                    if (info == null)
                    {
                        continue;
                    }
                    resList.Add(info);
                }

                #endregion
            }

            return retDic;
        }
        /// <summary>
        /// Renders one USERINFO line with the fields PIN, Name, Pri, Passwd and Card, then the
        /// access fields, then ViceCard, separated by tabs, for example "USERINFO
        /// PIN=1001\tName=...\tGrp=1\t...". Returns null when the employee has no pin.
        /// </summary>
        private static CmdTmpEntity GetUserInfo(Employee emp, UserACPrivilege accModel)
        {
            #region 获取对象实体

            if (emp == null || string.IsNullOrWhiteSpace(emp.emp_pin))
            {
                return null;
            }

            var model = TransformPersonnelHelpers.GetPersonnelModel(emp);

            #endregion

            #region 构建命令

            var strCmd = new StringBuilder();
            strCmd.Append("USERINFO ");
            strCmd.Append("PIN=").Append(model.Pin).Append("\t");
            strCmd.Append("Name=").Append(model.PerName).Append("\t");
            strCmd.Append("Pri=").Append(model.Privilege).Append("\t");
            strCmd.Append("Passwd=").Append(model.Password).Append("\t");
            strCmd.Append("Card=").Append(model.CardNumber).Append("\t");

            // Without a privilege, fixed defaults are written: Grp=1, TZ=0001000100000000 and
            // Verify=0.
            if (accModel == null)
            {
                strCmd.Append("Grp=1").Append("\t");
                strCmd.Append("TZ=0001000100000000").Append("\t");
                strCmd.Append("Verify=0").Append("\t");
            }
            else
            {
                // A privilege without a group writes Grp=0. TZ comes from the privilege's
                // ToPushAccTimeZone.
                strCmd.Append("Grp=").Append(accModel.acGroup == null ? 0 : accModel.acGroup.acgroup_id).Append("\t");
                strCmd.Append("TZ=").Append(accModel.ToPushAccTimeZone()).Append("\t");
                strCmd.Append("Verify=").Append(accModel.verifystytle).Append("\t");
            }


            strCmd.Append("ViceCard=").Append(model.ViceCard);

            return new CmdTmpEntity(strCmd.ToString(), "");

            #endregion
        }

        /// <summary>
        /// 组合同步人员身份证信息到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserIDCardList(List<Employee> empList)
        {
            var resList = new List<CmdTmpEntity>();
            CmdTmpEntity idCard;

            #region 人员身份证属性

            foreach (var emp in empList)
            {
                idCard = GetUserIDCard(emp);
                if (idCard == null)
                {
                    continue;
                }
                resList.Add(idCard);
            }

            #endregion

            return resList;
        }
        private static CmdTmpEntity GetUserIDCard(Employee emp)
        {
            #region 获取对象实体

            if (emp == null || string.IsNullOrWhiteSpace(emp.emp_pin))
            {
                return null;
            }

            TransformPersonnelHelpers.GetPersonnelModel(emp);

            #endregion

            #region 构建命令

            var strCmd = new StringBuilder();

            return new CmdTmpEntity(strCmd.ToString(), "");

            #endregion
        }

        /// <summary>
        /// 组合同步人员照片到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserPicList(List<Employee> empList)
        {
            var resList = new List<CmdTmpEntity>();
            CmdTmpEntity user;

            #region 人员照片

            foreach (var emp in empList)
            {
                user = GetUserPic(emp);
                if (user == null)
                {
                    continue;
                }
                resList.Add(user);
            }

            #endregion

            return resList;
        }
        private static CmdTmpEntity GetUserPic(Employee emp)
        {
            #region 判断数据

            if (emp == null || string.IsNullOrWhiteSpace(emp.emp_pin))
            {
                return null;
            }

            byte[] empPhoto = null;

            // A file named after the pin in the user photo directory takes priority over the photo
            // stored on the employee record.
            var photoPath = global::System.IO.Path.Combine(CommonConstString.UserPhotoDirectory, emp.emp_pin + ".jpg");
            if (global::System.IO.File.Exists(photoPath))
            {
                empPhoto = global::System.IO.File.ReadAllBytes(photoPath);
            }
            else if (emp.emp_photo != null && emp.emp_photo.Length > 0)
            {
                // The stored bytes are copied into a new array before they are encoded.
                empPhoto = new byte[emp.emp_photo.Length];
                Buffer.BlockCopy(emp.emp_photo, 0, empPhoto, 0, emp.emp_photo.Length);
            }

            // With no photo file and no stored photo, this person gets no command.
            if (empPhoto == null)
            {
                return null;
            }

            var base64Photo = Convert.ToBase64String(empPhoto);
            empPhoto = null;

            #endregion

            #region 构建命令

            var strCmd = new StringBuilder();
            strCmd.Append("USERPIC ");
            strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
            strCmd.Append("Format=0").Append("\t");
            strCmd.Append("Url=").Append("\t");
            // Size is the length of the base64 text, not of the raw image. For example, 3,000
            // bytes give 4,000 characters.
            strCmd.Append("Size=").Append(base64Photo.Length).Append("\t");
            // {1} is a placeholder. The Combine methods run string.Format with the device serial
            // as {0} and the text "{0}" as {1}, so this part becomes "Content={0}" for later
            // filling. The base64 text itself is not placed in the line here.
            strCmd.Append("Content={1}");

            // Carries the pin with the supplement type UserPic.
            return new CmdTmpEntity(strCmd.ToString(), emp.emp_pin, CmdContentSupplementMainType.UserPic);

            #endregion
        }

        /// <summary>
        /// 组合同步人员生物识别照片到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserBioPhotoList(List<Employee> empList)
        {
            var resList = new List<CmdTmpEntity>();
            CmdTmpEntity bio;

            #region 人员照片

            foreach (var emp in empList)
            {
                bio = GetUserBioPhoto(emp);
                if (bio == null)
                {
                    continue;
                }
                resList.Add(bio);
            }

            #endregion

            return resList;
        }
        private static CmdTmpEntity GetUserBioPhoto(Employee emp)
        {
            #region 判断数据

            if (emp == null || string.IsNullOrWhiteSpace(emp.emp_pin))
            {
                return null;
            }

            // Looks for exactly "<pin>_9.jpg" in the bio photo directory. Directory.GetFiles
            // throws if that directory does not exist.
            var files = global::System.IO.Directory.GetFiles(CommonConstString.BioPhotoDirectory, emp.emp_pin + "_9.jpg");
            if (files == null || files.Length < 1)
            {
                return null;
            }

            var file = files[0];
            // The type is fixed to 9, matching the suffix in the file name.
            var biotype = "9";
            #endregion

            #region 构建命令

            var strCmd = new StringBuilder();
            strCmd.Append("BIOPHOTO ");
            strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
            strCmd.Append("Type=").Append(biotype).Append("\t");
            // The file is read and encoded only to compute Size. This also happens in URL mode,
            // where no content is sent.
            var b64String = Convert.ToBase64String(global::System.IO.File.ReadAllBytes(file));

            strCmd.Append("Size=").Append(b64String.Length).Append("\t");

            // In URL mode the device receives a download path whose "SN={0}" becomes the device
            // serial when the Combine methods format the line. Param names the file, for example
            // 1001_9.jpg.
            if (BioPhotoUseURL)
            {
                #region 1、方式一：ZK平台作为URL链接访问服务器，需要 服务器安装http模块，能访问设备。

                strCmd.Append("Content=").Append(string.Empty).Append("\t");
                strCmd.Append("Format=1\t");
                strCmd.Append("Url=").Append("iclock/downloadfile?");
                strCmd.Append("SN={0}&");
                strCmd.Append("table=BIOPHOTO&");
                strCmd.Append("Param=").Append(emp.emp_pin + "_" + biotype + ".jpg");

                #endregion
            }
            else
            {
                #region 2、方式二：设备作为Web服务器，将图片发给ZK平台，省服务器安装http模块，能被设备访问。

                // Content={1} becomes Content={0} after formatting, the same as in USERPIC.
                strCmd.Append("Content={1}");
                strCmd.Append("Format=0\t");
                strCmd.Append("Url=").Append(emp.emp_pin + ".jpg");

                #endregion
            }

            strCmd.Append("\tPostBackTmpFlag=1");

            if (BioPhotoUseURL)
            {
                // URL mode carries no supplement.
                return new CmdTmpEntity(strCmd.ToString(), "");
            }

            // In the other mode, the file name and the type UserBioPicFromPc travel with the
            // command.
            return new CmdTmpEntity(strCmd.ToString(), emp.emp_pin + "_" + biotype + ".jpg", CmdContentSupplementMainType.UserBioPicFromPc);

            #endregion
        }
        /// <summary>
        /// Selects the URL form in GetUserBioPhoto; its starting value is true.
        /// </summary>
        private static bool BioPhotoUseURL = true;

        /// <summary>
        /// 组合指纹数据发送到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserFingerPrintList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                // Each person receives only their own templates. The filter copies bioList and
                // matches templates on employee.id.
                GetUserFingerPrint(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetUserFingerPrint(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            // A template list holding a single null entry counts as empty.
            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion

            #region 构建命令

            foreach (var item in bioList)
            {
                var strCmd = new StringBuilder();
                strCmd.Append("FINGERTMP ");
                strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
                strCmd.Append("FID=").Append(item.template_no).Append("\t");
                // Size is taken from template_data.Length.
                strCmd.Append("Size=").Append(item.template_data.Length).Append("\t");
                strCmd.Append("Valid=").Append(item.valid_flag).Append("\t");
                // The line ends at "TMP=" and no template data is appended here. The CmdTmpEntity
                // carries the template's type, pin, number, index and version, with the flag set
                // to false.
                strCmd.Append("TMP=");

                list.Add(
                    new CmdTmpEntity(strCmd.ToString(), item.bio_type, emp.emp_pin, item.template_no, item.template_no_index, item.version, false));
            }

            #endregion
        }

        /// <summary>
        ///组合面部数据发送到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserFaceList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                GetUserFace(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetUserFace(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion

            #region 构建命令

            foreach (var item in bioList)
            {
                var strCmd = new StringBuilder();
                // Uses the same fields as FINGERTMP, except that Valid comes before Size.
                strCmd.Append("FACE ");
                strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
                strCmd.Append("FID=").Append(item.template_no).Append("\t");
                strCmd.Append("Valid=").Append(item.valid_flag).Append("\t");
                strCmd.Append("Size=").Append(item.template_data.Length).Append("\t");
                strCmd.Append("TMP=");

                list.Add(
                    new CmdTmpEntity(strCmd.ToString(), item.bio_type, emp.emp_pin, item.template_no, item.template_no_index, item.version, false));
            }

            #endregion
        }

        /// <summary>
        ///组合掌纹数据发送到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserPalmList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                GetUserPrint(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetUserPrint(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion
        }

        /// <summary>
        ///组合指静脉数据发送到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserFingerVeinList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                GetUserFingerVein(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetUserFingerVein(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion

            #region 构建命令

            foreach (var item in bioList)
            {
                var strCmd = new StringBuilder();
                strCmd.Append("FVEIN ");
                strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
                strCmd.Append("FID=").Append(item.template_no).Append("\t");
                // FVEIN also writes Index, taken from template_no_index, and its line ends with
                // "Tmp=".
                strCmd.Append("Index=").Append(item.template_no_index).Append("\t");
                strCmd.Append("Valid=").Append(item.valid_flag).Append("\t");
                strCmd.Append("Size=").Append(item.template_data.Length).Append("\t");
                strCmd.Append("Tmp=");

                list.Add(
                    new CmdTmpEntity(strCmd.ToString(), item.bio_type, emp.emp_pin, item.template_no, item.template_no_index, item.version, false));
            }

            #endregion
        }

        /// <summary>
        ///组合脸目鼻融合数据发送到设备
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserFacialList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                GetUserFacial(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetUserFacial(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion

            #region 构建命令

            foreach (var item in bioList)
            {
                var strCmd = new StringBuilder();
                // FACIAL uses the same field order as FACE.
                strCmd.Append("FACIAL ");
                strCmd.Append("PIN=").Append(emp.emp_pin).Append("\t");
                strCmd.Append("FID=").Append(item.template_no).Append("\t");
                strCmd.Append("Valid=").Append(item.valid_flag).Append("\t");
                strCmd.Append("Size=").Append(item.template_data.Length).Append("\t");
                strCmd.Append("TMP=");

                list.Add(
                    new CmdTmpEntity(strCmd.ToString(), item.bio_type, emp.emp_pin, item.template_no, item.template_no_index, item.version, false));
            }

            #endregion
        }

        /// <summary>
        /// 组合多生物识别数据到设备发送
        /// </summary>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetMultiBioDataList(List<Employee> empList, List<BioTemplate> bioList)
        {
            var resList = new List<CmdTmpEntity>();

            #region 判断数据

            if (empList == null
                || empList.Count < 1
                || bioList == null
                || bioList.Count < 1)
            {
                return resList;
            }

            #endregion

            foreach (var emp in empList)
            {
                if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin))
                {
                    continue;
                }

                GetMultiBioData(emp, bioList.ToList().FindAll(new Predicate<BioTemplate>(T => { return T.employee.id == emp.id; })), ref resList);
            }

            return resList;
        }
        private static void GetMultiBioData(Employee emp, List<BioTemplate> bioList, ref List<CmdTmpEntity> list)
        {
            #region 判断数据

            if (emp == null || emp.id < 1 || string.IsNullOrWhiteSpace(emp.emp_pin)
                || bioList == null || bioList.Count < 1 || (bioList.Count == 1 && bioList[0] == null))
            {
                return;
            }

            #endregion

            #region 命令初始化

            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #endregion

            #region 构建命令

            // Templates are first converted by TransformBiometricTemplateHelpers. Each converted
            // entry gives one BIODATA line with the numeric type, major and minor version and data
            // format. Unlike the per-kind lines, its CmdTmpEntity flag is true.
            var pushList = TransformBiometricTemplateHelpers.GetBiometricTemplateList(bioList);

            foreach (var item in pushList)
            {
                var strCmd = new StringBuilder();
                strCmd.Append("BIODATA ");
                // In BIODATA the field names use the casing Pin, No and Tmp, unlike PIN and TMP in
                // the per-kind lines.
                strCmd.Append("Pin=").Append(item.Pin).Append("\t");
                strCmd.Append("No=").Append(item.TemplateNo).Append("\t");
                strCmd.Append("Index=").Append(item.TemplateNoIndex).Append("\t");   //掌静脉生物识别数据特有属性
                strCmd.Append("Valid=").Append(item.ValidFlag).Append("\t");
                strCmd.Append("Duress=").Append(item.IsDuress).Append("\t");
                strCmd.Append("Type=").Append((int)item.BioType).Append("\t");
                strCmd.Append("MajorVer=").Append(item.MajorVer).Append("\t");
                strCmd.Append("MinorVer=").Append(item.MinorVer).Append("\t");
                strCmd.Append("Format=").Append(item.DataFormat).Append("\t");
                strCmd.Append("Tmp=");

                list.Add(new CmdTmpEntity(strCmd.ToString(), (int)item.BioType, item.Pin, item.TemplateNo, item.TemplateNoIndex, item.Version, true));
            }

            #endregion
        }

        /// <summary>
        /// 组合同步人员工号到设备
        /// </summary>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetWorkCodeList()
        {
            #region 获取工号数据

            // Loads every work code. Returns null when there are none, which makes
            // CombinationPushDeviceCmd log the call and skip it.
            var lst = new WorkcodeBLL().GetAllWorkcode();
            if (lst == null || lst.Count < 1)
            {
                return null;
            }

            #endregion

            var resList = new List<CmdTmpEntity>();
            foreach (var item in lst)
            {
                GetWorkCode(item, ref resList);
            }
            return resList;
        }
        private static void GetWorkCode(Workcode workCode, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            // Work codes with an id below 1 are skipped.
            if (workCode == null || workCode.id < 1)
            {
                return;
            }

            var strCmd = new StringBuilder();
            strCmd.Append("WORKCODE ");
            // The record id goes into the PIN field, giving for example "WORKCODE
            // PIN=3\tCODE=...\tNAME=...".
            strCmd.Append("PIN=").Append(workCode.id);
            strCmd.Append("\tCODE=").Append(workCode.wc_code);
            strCmd.Append("\tNAME=").Append(workCode.wc_name);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }

        /// <summary>
        /// 组合同步短信到设备
        /// </summary>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetSMSList(List<Zone> zoneList, ref List<Message2Entity> msg2EntityList)
        {
            // With no zones the method returns null, and msg2EntityList keeps whatever the caller
            // passed in.
            if (zoneList == null || zoneList.Count < 1)
            {
                return null;
            }

            #region 获取对应的短消息列表

            // Joins the distinct zone ids with commas, for example "2,5".
            var zoneIds = string.Join(",", zoneList.Select(T => T.id).ToList().Distinct().ToList());
            if (string.IsNullOrWhiteSpace(zoneIds))
            {
                return null;
            }

            //获取所有区域内（不存在该区域内的） 短信数据
            var msgDic = new MessageBLL().GetMessageByZoneIds(zoneIds).ToLookup(i => i.id, t => t).ToDictionary(x => x.Key, y => y.FirstOrDefault());
            // ToLookup followed by FirstOrDefault keeps one message per id when the query returns
            // duplicates. With no messages, null is returned.
            if (msgDic == null || msgDic.Count < 1)
            {
                return null;
            }

            #endregion

            var resList = new List<CmdTmpEntity>();
            foreach (var item in msgDic.Values)
            {
                GetSMS(item, ref resList);
            }

            // Recipients are loaded for the same message ids and handed back through the ref
            // parameter. A null result is replaced with an empty list.
            msg2EntityList = new Message2EntityBLL().GetMessage2EntityByMessageIds(string.Join(",", msgDic.Select(T => T.Key).ToList().Distinct().ToList()));
            if (msg2EntityList == null)
            {
                msg2EntityList = new List<Message2Entity>();
            }

            return resList;
        }
        private static void GetSMS(Message msg, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            //SMS MSG=Short Message text TAG=tag-No UID=SMS-ID MIN=timeout-len-in-minutes StartTime=start-date-time
            var strCmd = new StringBuilder();
            strCmd.Append("SMS ");
            strCmd.Append("MSG=").Append(msg.content);
            // Public messages get TAG=253; every other message type gets 254.
            strCmd.Append("\tTAG=").Append(msg.message_type == (int)MessageType.PublicType ? 253 : 254);
            strCmd.Append("\tUID=").Append(msg.code);
            // MIN is the number of whole minutes from start to end, truncated. For example, 09:00
            // to 10:30 gives 90.
            strCmd.Append("\tMIN=").Append((int)(msg.end_time - msg.start_time).TotalMinutes);
            // StartTime uses DateTime's default ToString, so its format follows the current
            // culture.
            strCmd.Append("\tStartTime=").Append(msg.start_time);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }

        /// <summary>
        /// 组合同步员工短消息到设备
        /// </summary>
        /// <param name="msg2EntityList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetUserSMSList(ref List<Message2Entity> msg2EntityList)
        {
            // With no recipients, the ref is set to null and no list is returned.
            if (msg2EntityList == null || msg2EntityList.Count < 1)
            {
                msg2EntityList = null;
                return null;
            }

            var resList = new List<CmdTmpEntity>();
            foreach (var item in msg2EntityList)
            {
                GetUserSMS(item, ref resList);
            }

            msg2EntityList = null;  //释放内存
            return resList;
        }
        private static void GetUserSMS(Message2Entity msg, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            #region 判断数据

            // Needs a recipient with a pin and a linked message. UID is the message code, which
            // matches the UID written in that message's SMS line.
            if (msg == null || msg.employee == null || string.IsNullOrWhiteSpace(msg.employee.emp_pin) || msg.message == null)
            {
                return;
            }

            #endregion

            //USER_SMS PIN=User-ID UID=SMS-ID
            var strCmd = new StringBuilder();
            strCmd.Append("USER_SMS ");
            strCmd.Append("PIN=").Append(msg.employee.emp_pin);
            strCmd.Append("\tUID=").Append(msg.message.code);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }

        /// <summary>
        /// 获取人员生物识别信息类型
        /// </summary>
        /// <param name="bioType"></param>
        /// <param name="disType"></param>
        /// <returns></returns>
        private static DeviceOperate_SyncData GetSyncType(BiometricTemplateEnum bioType, BioDataDistinctTypeEnum disType)
        {
            #region 判断数据

            // Picks the Info or Data sync code for a biometric kind. CombinationPushDeviceCmd uses
            // the Data code for BIODATA lines and the Info code for the per-kind lines.
            if (disType == BioDataDistinctTypeEnum.Info)
            {
                switch (bioType)
                {
                    case BiometricTemplateEnum.Unknown:
                        return DeviceOperate_SyncData.Unknown_Info;
                    case BiometricTemplateEnum.Fp:
                        return DeviceOperate_SyncData.Fp_Info;
                    case BiometricTemplateEnum.Face:
                        return DeviceOperate_SyncData.Face_Info;
                    case BiometricTemplateEnum.Voiceprint:       //声纹
                        return DeviceOperate_SyncData.Voiceprint_Info;
                    case BiometricTemplateEnum.Iris:             //虹膜
                        return DeviceOperate_SyncData.Iris_Info;
                    case BiometricTemplateEnum.RetinaIdentify:   //视网膜识别
                        return DeviceOperate_SyncData.RetinaIdentify_Info;
                    case BiometricTemplateEnum.FingerVein:       //指静脉
                        return DeviceOperate_SyncData.FingerVein_Info;
                    case BiometricTemplateEnum.Palm:             //掌纹
                        return DeviceOperate_SyncData.Palm_Info;
                    case BiometricTemplateEnum.FaceOfEyeNose:    //脸目鼻融合
                        return DeviceOperate_SyncData.Facial_Info;
                }
            }
            else if (disType == BioDataDistinctTypeEnum.Data)
            {
                switch (bioType)
                {
                    case BiometricTemplateEnum.Unknown:
                        return DeviceOperate_SyncData.Unknown_Data;
                    case BiometricTemplateEnum.Fp:
                        return DeviceOperate_SyncData.Fp_Data;
                    case BiometricTemplateEnum.Face:
                        return DeviceOperate_SyncData.Face_Data;
                    case BiometricTemplateEnum.Voiceprint:       //声纹
                        return DeviceOperate_SyncData.Voiceprint_Data;
                    case BiometricTemplateEnum.Iris:             //虹膜
                        return DeviceOperate_SyncData.Iris_Data;
                    case BiometricTemplateEnum.RetinaIdentify:   //视网膜识别
                        return DeviceOperate_SyncData.RetinaIdentify_Data;
                    case BiometricTemplateEnum.FingerVein:       //指静脉
                        return DeviceOperate_SyncData.FingerVein_Data;
                    case BiometricTemplateEnum.Palm:             //掌纹
                        return DeviceOperate_SyncData.Palm_Data;
                    case BiometricTemplateEnum.FaceOfEyeNose:    //脸目鼻融合
                        return DeviceOperate_SyncData.Facial_Data;
                }
            }

            #endregion

            // Any other pairing of kind and type returns the enum's default value.
            return default(DeviceOperate_SyncData);
        }
        /// <summary>
        /// 每种生物识别信息支持的版本列表
        /// </summary>
        /// <param name="bioType"></param>
        /// <param name="stdParamList"></param>
        /// <param name="bioParamList"></param>
        private static void GetBioTypestandardVersionList(BiometricTemplateEnum bioType, ref string[] stdParamList, ref string[] bioParamList)
        {
            // Both outputs are reset first. Kinds not listed below leave them null, which the
            // caller turns into an empty standard list, so every device using that kind goes the
            // fix route.
            stdParamList = null;
            bioParamList = null;

            switch (bioType)
            {
                case BiometricTemplateEnum.Fp:                //指纹
                    // A fingerprint device whose version is 9.0 or 10.0 counts as standard.
                    stdParamList = new[] { "9.0", "10.0" };
                    bioParamList = new[] { "12.0" };
                    break;
                case BiometricTemplateEnum.Face:              //面部
                    stdParamList = new[] { "5.0", "7.0" };
                    break;
                case BiometricTemplateEnum.Palm:              //掌纹
                    stdParamList = new[] { "3.0" };
                    break;
            }

        }
        /// <summary>
        /// 判断发送的生物识别数据类型是否存在
        /// </summary>
        /// <param name="bioType"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static bool CheckSendBioType(BiometricTemplateEnum bioType, List<BioTemplate> bioList)
        {
            #region 判断数据

            if (bioList == null || bioList.Count < 1)
            {
                return false;
            }

            // Only the first template of this kind is examined. It must belong to an employee with
            // a pin, otherwise the kind is skipped for the whole sync.
            var bioModel = bioList.Find(T => { return T.bio_type == (int)bioType; });
            if (
                (bioModel != null && bioModel.employee != null && !string.IsNullOrWhiteSpace(bioModel.employee.emp_pin))
                )
            {
                return true;
            }

            #endregion

            return false;
        }

        /// <summary>
        /// 获取生物识别数据
        /// </summary>
        /// <param name="synType"></param>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetBioDataList(DeviceOperate_SyncData synType, List<Employee> empList, List<BioTemplate> bioList)
        {
            List<CmdTmpEntity> cmdTmpList = null;
            // Info codes for fingerprint, face, finger vein and palm use the per-kind builders.
            // Facial_Info and every Data code use BIODATA. Unknown_Info and other Info codes
            // return null.
            switch (synType)
            {
                case DeviceOperate_SyncData.Fp_Info:
                    cmdTmpList = GetUserFingerPrintList(empList, bioList);
                    break;
                case DeviceOperate_SyncData.Face_Info:
                    cmdTmpList = GetUserFaceList(empList, bioList);
                    break;
                case DeviceOperate_SyncData.FingerVein_Info:
                    cmdTmpList = GetUserFingerVeinList(empList, bioList);
                    break;
                case DeviceOperate_SyncData.Palm_Info:
                    cmdTmpList = GetUserPalmList(empList, bioList);
                    break;
                case DeviceOperate_SyncData.Facial_Info:
                case DeviceOperate_SyncData.Unknown_Data:
                case DeviceOperate_SyncData.Fp_Data:
                case DeviceOperate_SyncData.Face_Data:
                case DeviceOperate_SyncData.Voiceprint_Data:
                case DeviceOperate_SyncData.Iris_Data:
                case DeviceOperate_SyncData.RetinaIdentify_Data:
                case DeviceOperate_SyncData.FingerVein_Data:
                case DeviceOperate_SyncData.Palm_Data:
                case DeviceOperate_SyncData.Facial_Data:
                    cmdTmpList = GetMultiBioDataList(empList, bioList);
                    break;
                case DeviceOperate_SyncData.Unknown_Info:
                    break;
            }

            return cmdTmpList;
        }



        /// <summary>
        /// 组合命令到命令表中
        /// </summary>
        /// <param name="bioType"></param>
        /// <param name="devList"></param>
        /// <param name="empList"></param>
        /// <param name="bioList"></param>
        protected static void CombinationPushDeviceCmd(BiometricTemplateEnum bioType, List<PushDevice> devList, List<Employee> empList, ref List<BioTemplate> bioList)
        {
            #region 判断数据

            // Needs devices, employees and templates. Earlier kinds may already have emptied the
            // caller's bioList, in which case the call ends here with a log entry.
            if (devList == null || devList.Count < 1
                || empList == null || empList.Count < 1
                || bioList == null || bioList.Count < 1)
            {
                LogHelper.Log(new List<string> { ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(BiometricTemplateEnum bioType, List<PushDevice> devList, List<Employee> empList,ref List<BioTemplate> bioList)", "bioType = " + bioType.ToString(), "devList = " + (devList == null ? "null" : devList.Count.ToString()), "empList = " + (empList == null ? "null" : empList.Count.ToString()), "bioList = " + (bioList == null ? "null" : bioList.Count.ToString()) }, true);
                return;
            }

            #endregion

            #region 获取需要操作的设备列表信息

            string[] stdParamList = null;
            string[] bioParamList = null;

            // Gets the standard versions for this kind. A device whose version is in that list is
            // standard; any other device that uses the kind is a fix device.
            GetBioTypestandardVersionList(bioType, ref stdParamList, ref bioParamList);

            if (stdParamList == null)
            {
                stdParamList = new string[0];
            }

            var stdDevList = new List<PushDevice>();
            var fixDevList = new List<PushDevice>();
            var infoSyncType = GetSyncType(bioType, BioDataDistinctTypeEnum.Info);
            var dataSyncType = GetSyncType(bioType, BioDataDistinctTypeEnum.Data);

            // Devices that do not use this biometric kind get nothing.
            foreach (var dev in devList)
            {
                if (dev.IsUseBioDataType(bioType))
                {
                    if (stdParamList.Contains(dev.GetBioVersion(bioType)))
                    {
                        stdDevList.Add(dev);
                    }
                    else
                    {
                        fixDevList.Add(dev);
                    }
                }
            }

            #endregion

            #region 添加设备信息到命令

            foreach (var emp in empList)
            {
                #region 对生物识别模板数据排序

                // Templates with no employee go into neither list, so they drop out of bioList at
                // the end of the loop.
                var bioTempList = new List<BioTemplate>(); //当前人员当前类型的模板
                var empLeftList = new List<BioTemplate>(); //剩余的模板

                foreach (var bioTemp in bioList)
                {
                    if (bioTemp.employee != null)
                    {
                        if (bioTemp.employee.id == emp.id && bioTemp.bio_type == (int)bioType)
                        {
                            bioTempList.Add(bioTemp);
                        }
                        else
                        {
                            empLeftList.Add(bioTemp);
                        }
                    }
                }

                // Sorted ascending with CompareVersion, so 9.0, 10.0 and 12.0 stay in numeric
                // order rather than string order.
                bioTempList.Sort((a, b) => CompareVersion(a.version, b.version));

                #endregion

                #region 添加指纹数据信息到命令中

                //操作标准设备
                if (stdDevList.Count > 0)
                {
                    // Example: a device at version 10.0 and templates at 9.0, 10.0 and 12.0. The
                    // standard templates 9.0 and 10.0 skip the split below, and 12.0 compares
                    // above 10.0 and lands in lowerDevBio.
                    var stdBioTemList = bioTempList.FindAll(T => { return stdParamList.Contains(T.version); });
                    foreach (var dev in stdDevList)
                    {
                        var higherDevBio = new List<BioTemplate>();     //设备版本高，数据版本低
                        var lowerDevBio = new List<BioTemplate>();      //设备版本低，数据版本高
                        var devVersion = dev.GetBioVersion(bioType);

                        foreach (var bio in bioTempList)
                        {
                            if (stdBioTemList.Contains(bio))
                            {
                                continue;
                            }

                            // A template at or below the device version goes into higherDevBio; a
                            // template above it goes into lowerDevBio.
                            if (CompareVersion(bio.version, devVersion) <= 0)
                            {
                                higherDevBio.Add(bio);
                            }
                            else
                            {
                                lowerDevBio.Add(bio);
                            }
                        }

                        // The list is reversed so the highest version comes first. Both lists go
                        // out as BIODATA under the Data code, lowerDevBio first. An empty list
                        // only writes a log entry.
                        lowerDevBio.Reverse();
                        // empList is the whole page, but the template lists hold only this
                        // person's templates, so the other people in the page add no lines.
                        CombinePushDeviceCmd(dataSyncType, dev, GetBioDataList(dataSyncType, empList, lowerDevBio));   //高降低 --- 先删除
                        CombinePushDeviceCmd(dataSyncType, dev, GetBioDataList(dataSyncType, empList, higherDevBio));  //低升高 --- 再添加
                    }
                    // Runs once per person, after all standard devices are done. The standard
                    // templates go to every standard device through the Info builder, for example
                    // as FINGERTMP lines for 9.0 and 10.0.
                    CombinationPushDeviceCmd(infoSyncType, stdDevList, GetBioDataList(infoSyncType, empList, stdBioTemList));  //选择符合设备的数据 --- 选择设备不要的扔掉!
                }

                #endregion

                #region 添加指纹数据信息到命令中

                //操作所有修改和降级的设备
                if (fixDevList.Count > 0)
                {
                    // Fix devices receive all of the person's templates of this kind, split the
                    // same way. A device at 12.0 gets 9.0, 10.0 and 12.0, all in higherDevBio.
                    foreach (var dev in fixDevList)
                    {
                        var higherDevBio = new List<BioTemplate>();     //设备版本高，数据版本低
                        var lowerDevBio = new List<BioTemplate>();      //设备版本低，数据版本高
                        var devVersion = dev.GetBioVersion(bioType);

                        foreach (var bio in bioTempList)
                        {
                            if (CompareVersion(bio.version, devVersion) <= 0)
                            {
                                higherDevBio.Add(bio);
                            }
                            else
                            {
                                lowerDevBio.Add(bio);
                            }
                        }

                        lowerDevBio.Reverse();
                        CombinePushDeviceCmd(dataSyncType, dev, GetBioDataList(dataSyncType, empList, lowerDevBio));   //高降低 --- 先删除
                        CombinePushDeviceCmd(dataSyncType, dev, GetBioDataList(dataSyncType, empList, higherDevBio));  //低升高 --- 再添加
                    }
                }

                #endregion

                // Shrinks the caller's list after each person, so the next person and the later
                // kinds scan fewer templates.
                bioList = empLeftList;     //释放没用到的生物识别数据
            }

            #endregion
        }

        /// <summary>
        /// 组合命令到命令表中
        /// </summary>
        /// <param name="type"></param>
        /// <param name="devList"></param>
        /// <param name="contentList"></param>
        protected static void CombinationPushDeviceCmd(DeviceOperate_SyncData type, List<PushDevice> devList, List<CmdTmpEntity> contentList)
        {
            #region 判断数据

            if (devList == null || devList.Count < 1
                 || contentList == null || contentList.Count < 1)
            {
                LogHelper.Log(new List<string> { ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(BiometricTemplateEnum bioType, List<PushDevice> devList, List<Employee> empList,ref List<BioTemplate> bioList)", "DeviceOperate_SyncData = " + type.ToString(), "devList = " + (devList == null ? "null" : devList.Count.ToString()), "contentList = " + (contentList == null ? "null" : contentList.Count.ToString()) }, true);
                return;
            }

            #endregion

            #region 添加命令

            // Each content line times each usable device gives one command. For example, 3 lines
            // and 2 devices make 6 rows in a single batch insert.
            var cmdBatchList = new List<Object>();
            PushDeviceCmd cmd;

            foreach (var item in contentList)
            {
                if (item == null || string.IsNullOrWhiteSpace(item.CmdMainContent))
                {
                    continue;
                }

                // One command object is built per line and reused for each device. cmd.Copy() is
                // what goes into the batch.
                cmd = new PushDeviceCmd();
                cmd.CmdType = DeviceOperateType.UpdateContent;
                cmd.OperatedType = (int)type;
                cmd.CmdDesc = DeviceOperateType.UpdateContent.ToString() + "|" + type.ToString();
                cmd.PriorityLevel = 0;
                cmd.StateType = CmdState.NotSend;
                cmd.CreatedTime = DateTime.Now;
                cmd.LastEditTime = DateTime.Now;
                cmd.CmdContent = "DATA UPDATE " + item.CmdMainContent;
                cmd.CmdSupplementContent = item.CmdSupplementContent;

                foreach (var dev in devList)
                {
                    try
                    {
                        // Devices lacking an id or a serial are logged and skipped.
                        if (dev == null || dev.DevId < 1 || string.IsNullOrWhiteSpace(dev.DeviceSN))
                        {
                            if (dev == null)
                            {
                                LogHelper.Log("Dev = null", true);
                            }
                            else
                            {
                                LogHelper.Log(new[] { " dev.DevId =" + dev.DevId, " dev.Name =" + dev.Name, " dev.TerId =" + dev.TerId, " dev.DeviceSN =" + dev.DeviceSN });
                            }
                            continue;
                        }

                        cmd.Device = dev.Copy();
                        cmd.TerId = dev.TerId;
                        cmd.DevSN = dev.DeviceSN;
                        // string.Format writes the device serial into {0} and turns {1} into
                        // "{0}". For example, "SN={0}&" becomes "SN=<serial>&" and "Content={1}"
                        // becomes "Content={0}". Any other brace in the content, such as one in a
                        // name, makes Format throw, and the catch logs it and skips that device.
                        cmd.CmdContent = string.Format("DATA UPDATE " + item.CmdMainContent, dev.DeviceSN, "{0}");

                        cmdBatchList.Add(cmd.Copy());
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "|DeviceOperate_SyncData=" + type.ToString(), true);
                        LogHelper.Error(ex.ToString(), true);
                    }
                }
            }

            // If no command was built, nothing is inserted and the content list is left as it was.
            if (cmdBatchList == null || cmdBatchList.Count < 1)
            {
                return;
            }

            CmdBll.BatchCreatePushDeviceCmd(cmdBatchList);
            // Clear empties the caller's list object as well. The null assignments below affect
            // only the local variables.
            contentList.Clear();
            cmdBatchList.Clear();

            contentList = null;
            cmdBatchList = null;

            #endregion
        }

        /// <summary>
        /// 组合命令到命令表中
        /// </summary>
        /// <param name="type"></param>
        /// <param name="devList"></param>
        /// <param name="contentList"></param>
        protected static void CombinationPushDeviceCmd(DeviceOperate_SyncData type, List<PushDevice> devList, Dictionary<int, List<CmdTmpEntity>> contentList)
        {
            #region 判断数据

            if (devList == null || devList.Count < 1
                 || contentList == null || contentList.Count < 1)
            {
                LogHelper.Log(new List<string> { ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(BiometricTemplateEnum bioType, List<PushDevice> devList, List<Employee> empList,ref List<BioTemplate> bioList)", "DeviceOperate_SyncData = " + type.ToString(), "devList = " + (devList == null ? "null" : devList.Count.ToString()), "contentList = " + (contentList == null ? "null" : contentList.Count.ToString()) }, true);
                return;
            }

            #endregion

            #region 添加命令

            // Works like the list overload, except that each device takes only the lines stored
            // under its own terminal id.
            List<CmdTmpEntity> tmpList = null;
            var cmdBatchList = new List<Object>();
            PushDeviceCmd cmd;

            foreach (var dev in devList)
            {
                try
                {
                    if (dev == null || dev.DevId < 1 || string.IsNullOrWhiteSpace(dev.DeviceSN))
                    {
                        if (dev == null)
                        {
                            LogHelper.Log("Dev = null", true);
                        }
                        else
                        {
                            LogHelper.Log(new[] { " dev.DevId =" + dev.DevId, " dev.Name =" + dev.Name, " dev.TerId =" + dev.TerId, " dev.DeviceSN =" + dev.DeviceSN });
                        }
                        continue;
                    }

                    // A device whose terminal has no entry gets nothing. A missing TerId throws
                    // here and the catch logs it.
                    if (!contentList.ContainsKey(dev.TerId.Value))
                    {
                        continue;
                    }

                    tmpList = contentList[dev.TerId.Value];

                    foreach (var item in tmpList)
                    {
                        if (item == null || string.IsNullOrWhiteSpace(item.CmdMainContent))
                        {
                            continue;
                        }

                        cmd = new PushDeviceCmd();
                        cmd.CmdType = DeviceOperateType.UpdateContent;
                        cmd.OperatedType = (int)type;
                        cmd.CmdDesc = DeviceOperateType.UpdateContent.ToString() + "|" + type.ToString();
                        cmd.PriorityLevel = 0;
                        cmd.StateType = CmdState.NotSend;
                        cmd.CreatedTime = DateTime.Now;
                        cmd.LastEditTime = DateTime.Now;
                        cmd.CmdContent = "DATA UPDATE " + item.CmdMainContent;
                        cmd.CmdSupplementContent = item.CmdSupplementContent;
                        cmd.Device = dev.Copy();
                        cmd.TerId = dev.TerId;
                        cmd.DevSN = dev.DeviceSN;
                        // Uses the same serial formatting as the list overload: {0} becomes the
                        // device serial and {1} becomes "{0}".
                        cmd.CmdContent = string.Format(cmd.CmdContent, dev.DeviceSN, "{0}");

                        cmdBatchList.Add(cmd.Copy());
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "|DeviceOperate_SyncData=" + type.ToString(), true);
                    LogHelper.Error(ex.ToString(), true);
                }
            }

            if (cmdBatchList == null || cmdBatchList.Count < 1)
            {
                return;
            }

            CmdBll.BatchCreatePushDeviceCmd(cmdBatchList);
            // Clears the caller's dictionary after the batch insert.
            contentList.Clear();
            cmdBatchList.Clear();

            contentList = null;
            cmdBatchList = null;

            #endregion
        }

        /// <summary>
        /// 组合命令到命令表中
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dev"></param>
        /// <param name="contentList"></param>
        protected static void CombinePushDeviceCmd(DeviceOperate_SyncData type, PushDevice dev, List<CmdTmpEntity> contentList)
        {
            #region 判断数据

            // Single-device version of the list overload, used by the access-control methods and
            // by the biometric version split. A null list, which the Get* builders return when
            // there is no data, only writes a log entry.
            if (CheckDeviceIsNull(dev)
                || contentList == null || contentList.Count < 1)
            {
                LogHelper.Log(new List<string> { ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(BiometricTemplateEnum bioType, PushDevice dev, List<Employee> empList,ref List<BioTemplate> bioList)", "DeviceOperate_SyncData = " + type.ToString(), "dev = " + (dev == null ? "null" : dev.DeviceSN), "contentList = " + (contentList == null ? "null" : contentList.Count.ToString()) }, true);
                return;
            }

            #endregion

            #region 添加命令

            var cmdBatchList = new List<Object>();
            PushDeviceCmd cmd;

            foreach (var item in contentList)
            {
                if (item == null || string.IsNullOrWhiteSpace(item.CmdMainContent))
                {
                    continue;
                }

                cmd = new PushDeviceCmd();
                cmd.CmdType = DeviceOperateType.UpdateContent;
                cmd.OperatedType = (int)type;
                cmd.CmdDesc = DeviceOperateType.UpdateContent.ToString() + "|" + type.ToString();
                cmd.PriorityLevel = 0;
                cmd.StateType = CmdState.NotSend;
                cmd.CreatedTime = DateTime.Now;
                cmd.LastEditTime = DateTime.Now;
                cmd.CmdContent = "DATA UPDATE " + item.CmdMainContent;
                cmd.CmdSupplementContent = item.CmdSupplementContent;

                try
                {
                    if (dev == null || dev.DevId < 1 || string.IsNullOrWhiteSpace(dev.DeviceSN))
                    {
                        if (dev == null)
                        {
                            LogHelper.Log("Dev = null", true);
                        }
                        else
                        {
                            LogHelper.Log(new[] { " dev.DevId =" + dev.DevId, " dev.Name =" + dev.Name, " dev.TerId =" + dev.TerId, " dev.DeviceSN =" + dev.DeviceSN });
                        }
                        continue;
                    }

                    cmd.Device = dev.Copy();
                    cmd.TerId = dev.TerId;
                    cmd.DevSN = dev.DeviceSN;
                    // Uses the same serial formatting as the list overload; a brace error is
                    // logged for this line and the loop moves on.
                    cmd.CmdContent = string.Format(cmd.CmdContent, dev.DeviceSN, "{0}");

                    cmdBatchList.Add(cmd.Copy());
                }
                catch (Exception ex)
                {
                    LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "|DeviceOperate_SyncData=" + type.ToString(), true);
                    LogHelper.Error(ex.ToString(), true);
                }
            }

            if (cmdBatchList == null || cmdBatchList.Count < 1)
            {
                return;
            }

            CmdBll.BatchCreatePushDeviceCmd(cmdBatchList);

            // Clears the caller's list after the batch insert.
            contentList.Clear();
            cmdBatchList.Clear();
            contentList = null;
            cmdBatchList = null;

            #endregion
        }

        /// <summary>
        /// 组合单条命令到待下发命令表中
        /// </summary>
        /// <param name="operateType"></param>
        /// <param name="type"></param>
        /// <param name="dev"></param>
        /// <param name="cmdModel"></param>
        protected static void CombinePushDeviceUpdateCmd(DeviceOperateType operateType, DeviceOperate_SyncData type, PushDevice dev, CmdTmpEntity cmdModel)
        {
            #region 判断数据

            // Handles a single line for a single device and inserts it on its own through
            // CreatePushDeviceCmd, not as part of a batch.
            if (CheckDeviceIsNull(dev) || cmdModel == null || string.IsNullOrWhiteSpace(cmdModel.CmdMainContent))
            {
                LogHelper.Log(new List<string> { ClassName + "|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "(BiometricTemplateEnum bioType, PushDevice dev, List<Employee> empList,ref List<BioTemplate> bioList)", "DeviceOperate_SyncData = " + type.ToString(), "dev = " + (dev == null ? "null" : dev.DeviceSN), "cmd = " + cmdModel }, true);
                return;
            }

            #endregion

            try
            {
                #region 添加命令

                var cmd = new PushDeviceCmd();
                cmd.CmdType = operateType;
                // Every command from this method is labelled Add, for example with CmdDesc
                // "AccContent|Add|AccUserPriviledge", and its content starts with "DATA UPDATE".
                cmd.OperatedType = (int)OperatedType.Add;
                cmd.CmdDesc = string.Format("{0}|{1}|{2}", operateType.ToString(), OperatedType.Add.ToString(), type.ToString());
                cmd.PriorityLevel = 0;
                cmd.StateType = CmdState.NotSend;
                cmd.CreatedTime = DateTime.Now;
                cmd.LastEditTime = DateTime.Now;
                cmd.CmdContent = "DATA UPDATE " + cmdModel.CmdMainContent;
                cmd.CmdSupplementContent = cmdModel.CmdSupplementContent;

                cmd.Device = dev.Copy();
                cmd.TerId = dev.TerId;
                cmd.DevSN = dev.DeviceSN;
                cmd.CmdContent = string.Format(cmd.CmdContent, dev.DeviceSN, "{0}");

                CmdBll.CreatePushDeviceCmd(cmd, true);

                #endregion

            }
            catch (Exception ex)
            {
                LogHelper.Error("DeviceOpertedHelpers|" + global::System.Reflection.MethodBase.GetCurrentMethod().Name + "|DeviceOperate_SyncData=" + type.ToString(), true);
                LogHelper.Error(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 比较版本大小
        /// </summary>
        /// <param name="a">对象a</param>
        /// <param name="b">对象b</param>
        /// <returns>
        /// -1:a比b小
        /// 0:a和b相同
        /// 1:a比b大
        /// </returns>
        private static int CompareVersion(string a, string b)
        {
            // Splits each version on dots. A null or empty version counts as having no segments.
            string[] aParts = string.IsNullOrEmpty(a) ? new string[0] : a.Split('.');
            string[] bParts = string.IsNullOrEmpty(b) ? new string[0] : b.Split('.');

            for (int i = 0; i < aParts.Length && i < bParts.Length; ++i)
            {
                int na, nb;
                // Segments that are both numbers compare as numbers, so "10" is greater than "9".
                // Otherwise both segments are trimmed and compared ordinally, and that raw
                // difference is returned rather than only -1 or 1.
                if (int.TryParse(aParts[i], out na) && int.TryParse(bParts[i], out nb))
                {
                    // 整数优先
                    if (na < nb)
                        return -1;
                    else if (nb < na)
                        return 1;
                }
                else
                {
                    int ret = string.CompareOrdinal(aParts[i].Trim(), bParts[i].Trim());
                    if (ret != 0)
                        return ret;
                }
            }

            // 如果a包含更多的版本段，a大，否则b大
            if (aParts.Length < bParts.Length)
                return -1;
            else if (bParts.Length < aParts.Length)
                return 1;

            // If the shared segments are equal, the version with more segments is greater, so
            // "12.0" is greater than "12" and "" is less than "9.0". Versions of equal length give
            // 0.
            return 0;
        }

        /// <summary>
        /// 判断设备和设备列表是否为空
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pushDevice"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private static bool CheckDeviceAndListIsNull<T>(PushDevice pushDevice, IList<T> list)
        {
            // Returns true unless the device is usable and the list is non-empty.
            if (pushDevice != null
                    && pushDevice.TerId != null
                    && pushDevice.TerId > 0
                    && pushDevice.DevId >= 1
                    && !string.IsNullOrWhiteSpace(pushDevice.DeviceSN)
                    && list != null)
            {
                return list.Count < 1;
            }

            return true;
        }

        /// <summary>
        /// 判断设备是否为空
        /// </summary>
        /// <param name="pushDevice"></param>
        /// <returns></returns>
        private static bool CheckDeviceIsNull(PushDevice pushDevice)
        {
            // A device is usable when TerId is above 0, DevId is at least 1 and the serial is not
            // blank. The method returns true when the device is not usable.
            return !(pushDevice != null
                    && pushDevice.TerId != null
                    && pushDevice.TerId > 0
                    && pushDevice.DevId >= 1
                    && !string.IsNullOrWhiteSpace(pushDevice.DeviceSN));
        }

        /// <summary>
        /// 判断list是否为空
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        private static bool CheckListIsNull<T>(IList<T> list)
        {
            return list == null || list.Count < 1;
        }

        /// <summary>
        /// 组合门禁组数据
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetAccGroupList(List<ACGroup> modelList)
        {
            // Returns null for an empty input. Groups numbered below 1 are left out of the result.
            if (modelList == null || modelList.Count < 1)
            {
                return null;
            }

            CmdTmpEntity info = null;
            var resList = new List<CmdTmpEntity>();

            foreach (var group in modelList)
            {
                info = GetAccGroup(group);
                if (info == null)
                {
                    continue;
                }
                resList.Add(info);
            }

            return resList;
        }
        private static CmdTmpEntity GetAccGroup(ACGroup model)
        {
            // A group whose number (acgroup_id) is below 1 is not sent.
            if (model == null || model.acgroup_id < 1)
            {
                return null;
            }

            var strCmd = new StringBuilder();
            strCmd.Append("AccGroup ");
            strCmd.Append("ID=").Append(model.acgroup_id);
            strCmd.Append("\tVerify=").Append(model.acgroup_verifystytle);
            // The flag is inverted: holidayValid true writes ValidHoliday=0.
            strCmd.Append("\tValidHoliday=").Append(model.acgroup_holidayValid ? 0 : 1);
            // Missing time zones are written as 0. For example, a group with only time zone 1
            // gives "TZ=1;0;0".
            strCmd.Append("\tTZ=").Append(string.Format("{0};{1};{2}", GetAccGroupTZ(model.acgroup_timezone1), GetAccGroupTZ(model.acgroup_timezone2), GetAccGroupTZ(model.acgroup_timezone3)));

            return new CmdTmpEntity(strCmd.ToString(), "");
        }
        private static int GetAccGroupTZ(ACTimezone acTZ)
        {
            return acTZ == null ? 0 : acTZ.timezone_id;
        }

        /// <summary>
        /// 添加时间段命令
        /// </summary>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetAccTimeZoneList(List<ACTimezone> modelList)
        {
            if (modelList == null || modelList.Count < 1)
            {
                return null;
            }

            CmdTmpEntity info = null;
            var resList = new List<CmdTmpEntity>();

            foreach (var time in modelList)
            {
                info = GetAccTimeZone(time);
                if (info == null)
                {
                    continue;
                }
                resList.Add(info);
            }

            return resList;
        }
        private static CmdTmpEntity GetAccTimeZone(ACTimezone model)
        {
            if (model == null || model.timezone_id < 1)
            {
                return null;
            }

            // Builds one AccTimeZone line with a start and an end time for each day from Sunday to
            // Saturday.
            var strCmd = new StringBuilder();
            strCmd.Append("AccTimeZone ");
            strCmd.Append("UID=").Append(model.timezone_id);
            strCmd.Append("\tSunStart=").Append(GetTimeZoneTimeStr(model.timezone_SunStart));
            strCmd.Append("\tSunEnd=").Append(GetTimeZoneTimeStr(model.timezone_SunEnd));
            strCmd.Append("\tMonStart=").Append(GetTimeZoneTimeStr(model.timezone_MonStart));
            strCmd.Append("\tMonEnd=").Append(GetTimeZoneTimeStr(model.timezone_MonEnd));
            strCmd.Append("\tTuesStart=").Append(GetTimeZoneTimeStr(model.timezone_TuesStart));
            strCmd.Append("\tTuesEnd=").Append(GetTimeZoneTimeStr(model.timezone_TuesEnd));
            strCmd.Append("\tWedStart=").Append(GetTimeZoneTimeStr(model.timezone_WedStart));
            strCmd.Append("\tWedEnd=").Append(GetTimeZoneTimeStr(model.timezone_WedEnd));
            strCmd.Append("\tThursStart=").Append(GetTimeZoneTimeStr(model.timezone_ThursStart));
            strCmd.Append("\tThursEnd=").Append(GetTimeZoneTimeStr(model.timezone_ThursEnd));
            strCmd.Append("\tFriStart=").Append(GetTimeZoneTimeStr(model.timezone_FriStart));
            strCmd.Append("\tFriEnd=").Append(GetTimeZoneTimeStr(model.timezone_FriEnd));
            strCmd.Append("\tSatStart=").Append(GetTimeZoneTimeStr(model.timezone_SatStart));
            strCmd.Append("\tSatEnd=").Append(GetTimeZoneTimeStr(model.timezone_SatEnd));

            return new CmdTmpEntity(strCmd.ToString(), "");
        }
        private static string GetTimeZoneTimeStr(DateTime dt)
        {
            // Uses 24-hour HHmm and reads only the time part, so 08:30 becomes "0830".
            return string.Format("{0}", dt.ToString("HHmm"));
        }

        /// <summary>
        /// 解锁组合
        /// </summary>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetAccUnLockCombList(List<ACUnlockComb> modelList)
        {
            if (modelList == null || modelList.Count < 1)
            {
                return null;
            }

            var resList = new List<CmdTmpEntity>();
            foreach (var model in modelList)
            {
                GetAccUnLockComb(model, ref resList);
            }
            return resList;
        }
        private static void GetAccUnLockComb(ACUnlockComb model, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            // Combinations whose number (unlockComb_id) is below 1 are skipped.
            if (model == null || model.unlockComb_id < 1)
            {
                return;
            }

            var strCmd = new StringBuilder();
            strCmd.Append("AccUnLockComb ");
            // All five group slots are always written, with unset slots written as 0.
            strCmd.Append("UID=").Append(model.unlockComb_id);

            SetAccUnLockComb_Group(1, model.unlockComb_group1, ref strCmd);
            SetAccUnLockComb_Group(2, model.unlockComb_group2, ref strCmd);
            SetAccUnLockComb_Group(3, model.unlockComb_group3, ref strCmd);
            SetAccUnLockComb_Group(4, model.unlockComb_group4, ref strCmd);
            SetAccUnLockComb_Group(5, model.unlockComb_group5, ref strCmd);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }
        private static void SetAccUnLockComb_Group(int groupIndex, ACGroup accGroup, ref StringBuilder sb)
        {
            // Appends "\tGroupN=id", or 0 when the slot is empty.
            sb.Append("\tGroup").Append(groupIndex).Append("=");
            if (accGroup != null)
            {
                sb.Append(accGroup.acgroup_id);
            }
            else
            {
                sb.Append(0);
            }
        }

        //节假日
        private static List<CmdTmpEntity> GetAccHolidayList()
        {
            #region 获取节假日数据

            // Loads every stored holiday; returns null when there are none.
            var lst = new ACHolidaySettingBLL().GetAllACHoliday();
            if (lst == null || lst.Count < 1)
            {
                return null;
            }

            #endregion

            var resList = new List<CmdTmpEntity>();
            foreach (var item in lst)
            {
                GetAccHoliday(item, ref resList);
            }
            return resList;
        }
        private static List<CmdTmpEntity> GetAccHolidayList(List<ACHolidaySetting> modelList)
        {
            if (modelList == null || modelList.Count < 1)
            {
                return null;
            }

            var resList = new List<CmdTmpEntity>();
            foreach (var model in modelList)
            {
                GetAccHoliday(model, ref resList);
            }
            return resList;
        }
        private static void GetAccHoliday(ACHolidaySetting model, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            if (model == null || model.holiday_id < 1)
            {
                return;
            }

            var strCmd = new StringBuilder();
            strCmd.Append("AccHoliday ");
            strCmd.Append("UID=").Append(model.holiday_id);
            strCmd.Append("\tHolidayName=").Append(model.holiday_name);
            strCmd.Append("\tStartDate=").Append(GetAccHolidayDate(model.holidayStart));
            strCmd.Append("\tEndDate=").Append(GetAccHolidayDate(model.holidayEnd));
            // TimeZone is the id of the time zone linked to the holiday.
            strCmd.Append("\tTimeZone=").Append(model.acTimezoneId.timezone_id);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }
        private static string GetAccHolidayDate(DateTime dt)
        {
            // In a .NET custom format string, ':' is replaced by the culture's time separator, so
            // 25 December usually comes out as "12:25".
            return string.Format("{0}", dt.ToString("MM:dd"));
        }

        /// <summary>
        /// 用户门禁权限发送数据
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetAccUserPriviledgeList(List<UserACPrivilege> modelList)
        {
            if (modelList == null || modelList.Count < 1)
            {
                return null;
            }

            CmdTmpEntity info = null;
            var resList = new List<CmdTmpEntity>();

            foreach (var item in modelList)
            {
                // Each privilege supplies its own employee, and privileges whose employee has no
                // pin are left out.
                info = GetUserInfo(item.employee, item);
                if (info == null)
                {
                    continue;
                }
                resList.Add(info);
            }

            return resList;
        }

        /// <summary>
        /// 时间段：删除命令
        /// </summary>
        /// <param name="accModel"></param>
        /// <returns></returns>
        private static string GetDeleteAccTimeZone(ACTimezone accModel)
        {
            if (accModel == null || accModel.timezone_id < 1)
            {
                return null;
            }
            // Returns content for DeleteAccModuleData, which adds the "DATA DELETE " prefix.
            return string.Format("AccTimeZone UID={0}", accModel.timezone_id);
        }
        /// <summary>
        /// 门禁组：删除命令
        /// </summary>
        /// <param name="accModel"></param>
        /// <returns></returns>
        private static string GetDeleteAccGroup(ACGroup accModel)
        {
            if (accModel == null || accModel.acgroup_id < 1)
            {
                return null;
            }
            return string.Format("AccGroup ID={0}", accModel.acgroup_id);
        }

        /// <summary>
        /// 删除门禁模块数据
        /// </summary>
        /// <param name="devModel"></param>
        /// <param name="type"></param>
        /// <param name="cmdContent"></param>
        protected static void DeleteAccModuleData(PushDevice devModel, DeviceOperate_SyncData type, string cmdContent)
        {
            try
            {
                // Needs a usable device and non-blank content. The command is a Delete under
                // AccContent, for example "DATA DELETE AccGroup ID=3".
                if (CheckDeviceIsNull(devModel)
                    || string.IsNullOrWhiteSpace(cmdContent))
                {
                    LogHelper.Log(" dev.DevId=" + devModel.DevId + "|" + devModel.Name + "|" + devModel.TerId + "|" + devModel.DeviceSN + "|Cmd=" + cmdContent, true);
                    return;
                }

                var model = new PushDeviceCmd();
                model.Device = devModel.Copy();
                model.TerId = devModel.TerId;
                model.DevSN = devModel.DeviceSN;
                model.CmdType = DeviceOperateType.AccContent;
                model.OperatedType = (int)OperatedType.Delete;
                model.CmdDesc = DeviceOperateType.AccContent.ToString() + "|" + OperatedType.Delete.ToString() + "|" + type.ToString();
                model.PriorityLevel = 0;
                model.StateType = CmdState.NotSend;
                model.CreatedTime = DateTime.Now;
                model.LastEditTime = DateTime.Now;
                model.CmdContent = "DATA DELETE " + cmdContent;
                // Inserted as a single command; any failure is logged by the catch below.
                CmdBll.CreatePushDeviceCmd(model, true);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 获取黑名单列表
        /// </summary>
        /// <returns></returns>
        private static List<CmdTmpEntity> GetBlackIDNumList()
        {
            var idnumList = new List<string>();

            var resList = new List<CmdTmpEntity>();
            foreach (var idnum in idnumList)
            {
                GetBlackIDNum(idnum, ref resList);
            }

            return resList;
        }
        private static void GetBlackIDNum(string idNum, ref List<CmdTmpEntity> list)
        {
            if (list == null)
            {
                list = new List<CmdTmpEntity>();
            }

            // A blank value, "0" or "null" (after trimming) is treated as no id.
            if (string.IsNullOrWhiteSpace(idNum) || idNum.Trim() == "0" || idNum.Trim() == "null")
            {
                return;
            }

            //Blacklist IDNum=IDNum-value
            var strCmd = new StringBuilder();
            strCmd.Append("Blacklist ");
            // Produces lines such as "Blacklist IDNum=<value>".
            strCmd.Append("IDNum=").Append(idNum);

            list.Add(new CmdTmpEntity(strCmd.ToString(), ""));
        }
        #endregion
    }
}
