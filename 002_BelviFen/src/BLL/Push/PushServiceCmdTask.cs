/*
 * Runs a background worker that moves queued device commands from the database into per-device
 * text batches and writes the devices' execution results back. Each pass of the worker first
 * flushes results that UpdateCmdRetrun has queued. It then tops up the batch queue of every cached
 * device through BuildCmdContent and BuildCmdLine. GetCmdContent hands out one batch per call and
 * marks its commands committed. Both queues are shared between callers and the worker under one
 * lock. StartCmdThread and StopCmdThread bracket the worker's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using BelviFen.Global.Utils;
using BelviFen.Global.Core;
using System.IO;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using CommonConstString = BelviFen.Global.Utils.CommonConstString;
using DeviceOperateType = BelviFen.Global.Utils.DeviceOperateType;
using System.Reflection;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Push;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// Owns the worker thread and both queues; StartCmdThread must run before batches are produced,
    /// and StopCmdThread releases the queues and business objects.
    /// </summary>
    public class PushServiceCmdTask
    {
        #region 成员变量

        /// <summary>
        /// Set by StopCmdThread and cleared by StartCmdThread; on its own it does not end the
        /// worker, because IsClosingThread also waits for the result queue to drain.
        /// </summary>
        private bool IsClosing = false;
        /// <summary>
        /// Upper bound on command lines in one batch, checked in BuildCmdContent after each
        /// accepted line.
        /// </summary>
        public const int CmdCapacity = 50;
        /// <summary>
        /// Byte budget for one batch, measured as UTF-8 bytes of the joined command lines.
        /// </summary>
        public const int CmdBufferCapacity = 51200;
        /// <summary>
        /// Largest number of batches the worker keeps queued per device serial number.
        /// </summary>
        private const int SamDevLoadCmdCount = 5;
        /// <summary>
        /// Used with the loop index to cap how many batches are loaded for a device that has few
        /// queued.
        /// </summary>
        private const int PriorityCount = 2;
        /// <summary>
        /// Page size passed to GetCommittedCmdList each time BuildCmdContent reads from the
        /// database.
        /// </summary>
        private const int GetDBCmdCount = 10;
        private Thread CmdMainTaskThread;
        private PushDeviceCmdBLL cmdBll;
        private EmployeeBLL empBll;
        private BioTemplateBLL bioTempBll;
        /// <summary>
        /// Results waiting to be written, keyed by the comma-joined id list of a batch; the inner
        /// key is a single command ID as text.
        /// </summary>
        private Dictionary<string, Dictionary<string, PushDeviceCmdResult>> devCmdResultList;

        /// <summary>
        /// Guards devCmdResultList and devCmdContentList, which are touched both by callers and by
        /// the worker thread.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// Batches waiting to be sent, keyed by device serial number; each inner entry maps a
        /// batch's id list to its command text.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> devCmdContentList;
        #endregion

        #region 方法
        public PushServiceCmdTask()
        {
            CheckCmdBll();
            CheckDevCmdContentList();
        }
        /// <summary>
        /// 确保命令业务对象已创建
        /// </summary>
        private void CheckCmdBll()
        {
            if (cmdBll == null)
            {
                cmdBll = new PushDeviceCmdBLL();
            }
        }


        /// <summary>
        /// Called from StopCmdThread; the Check methods recreate each nulled member lazily on next
        /// use, so a later StartCmdThread still works. The result queue is not cleared here.
        /// </summary>
        private void ClearNull()
        {
            if (devCmdContentList != null)
            {
                devCmdContentList.Clear();
                devCmdContentList = null;
            }
            cmdBll = null;
            empBll = null;
            bioTempBll = null;
        }

        /// <summary>
        /// True only when a stop was requested and no results remain unwritten, so the worker keeps
        /// running after a stop request until pending results are flushed. The getter also creates
        /// the result queue when it is null.
        /// </summary>
        public bool IsClosingThread
        {
            get
            {
                if (devCmdResultList == null)
                {
                    devCmdResultList = new Dictionary<string, Dictionary<string, PushDeviceCmdResult>>();
                }

                if (IsClosing && devCmdResultList.Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void CheckEmployeeBLL()
        {
            if (empBll == null)
            {
                empBll = new EmployeeBLL();
            }
        }
        private void CheckBioTemplateBLL()
        {
            if (bioTempBll == null)
            {
                bioTempBll = new BioTemplateBLL();
            }
        }

        private void CheckDevCmdResultList()
        {
            if (devCmdResultList == null)
            {
                devCmdResultList = new Dictionary<string, Dictionary<string, PushDeviceCmdResult>>();
            }

            CheckCmdBll();
        }

        private void CheckDevCmdContentList()
        {
            if (devCmdContentList == null)
            {
                devCmdContentList = new Dictionary<string, Dictionary<string, string>>();
            }

            CheckCmdBll();
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        public void StartCmdThread()
        {
            // Only starts when no worker exists, so repeated calls do not create a second thread.
            if (CmdMainTaskThread == null)
            {
                IsClosing = false;
                CmdMainTaskThread = new Thread(MainWorkMethod);
                CmdMainTaskThread.Start();
            }
        }

        public string GetCmdContent(string sn)
        {
            try
            {
                // Returns an empty string while shutting down, for a blank serial number, when
                // nothing is queued, or when an exception is logged.
                if (IsClosingThread || string.IsNullOrWhiteSpace(sn))
                {
                    return string.Empty;
                }

                string key = string.Empty, value = string.Empty;

                lock (lockObj)
                {
                    CheckDevCmdContentList();

                    if (devCmdContentList.ContainsKey(sn))
                    {
                        Dictionary<string, string> tmpDic = devCmdContentList[sn];

                        if (tmpDic != null && tmpDic.Count > 0)
                        {
                            // Takes the first entry the dictionary enumerates and removes it, so
                            // each batch is handed out at most once.
                            key = tmpDic.FirstOrDefault().Key;
                            value = tmpDic.FirstOrDefault().Value;
                            tmpDic.Remove(key);
                        }
                    }

                    if (!String.IsNullOrWhiteSpace(key))
                    {
                        // Marks the batch's commands committed while still holding the lock, so
                        // the worker cannot reload them between removal and the update.
                        cmdBll.UpdateCommittedCmdIds(key);
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().Name + "\r\n" + ex.ToString(), true);
                return string.Empty;
            }
        }

        /// <summary>
        /// Queues a device's reply for the worker, which writes it through
        /// UpdatePushDeviceCmdResultList on its next pass.
        /// </summary>
        public void UpdateCmdRetrun(string cmdIds, Dictionary<string, PushDeviceCmdResult> list)
        {
            if (string.IsNullOrWhiteSpace(cmdIds) || list == null || list.Count < 1)
            {
                return;
            }

            lock (lockObj)
            {
                CheckDevCmdResultList();

                // A repeated id list is ignored; the first reply is kept until the worker consumes
                // it.
                if (!devCmdResultList.ContainsKey(cmdIds))
                {
                    // Stores a copy, so later changes by the caller to the list do not reach the
                    // queue.
                    devCmdResultList.Add(cmdIds, new Dictionary<string, PushDeviceCmdResult>(list));
                }

                list = null;
                cmdIds = null;
            }
        }
        #endregion

        #region 主方法
        /// <summary>
        /// 主方法开始
        /// </summary>
        private void MainWorkMethod()
        {
            // Read position per device, kept across passes: BuildCmdContent stores the last
            // command ID it read there and resumes after it.
            Dictionary<string, int> tmpDevCmdLastId = new Dictionary<string, int>();

            int garbageIndex = 0;
            try
            {
                // Initial delay of three seconds, then one pass about every second.
                Thread.Sleep(3000);
                while (!IsClosingThread)
                {
                    try
                    {
                    Thread.Sleep(1000);

                    // A forced collection runs on every 60th pass, that is about once a minute.
                    if (++garbageIndex >= 60)
                    {

                        global::System.GC.Collect();
                        garbageIndex = 0;
                    }

                    #region 更新执行结果
                    // The queue is copied under the lock and written to the database outside it,
                    // so UpdateCmdRetrun is not blocked during database work.
                    Dictionary<string, Dictionary<string, PushDeviceCmdResult>> devCmdResultTmpList = null;
                    lock (lockObj)
                    {
                        if (devCmdResultList != null && devCmdResultList.Count > 0)
                        {
                            devCmdResultTmpList = new Dictionary<string, Dictionary<string, PushDeviceCmdResult>>(devCmdResultList);
                        }
                    }

                    if (devCmdResultTmpList != null && devCmdResultTmpList.Count > 0)
                    {
                        UpdatePushDeviceCmdResultList(devCmdResultTmpList);
                        lock (lockObj)
                        {
                            if (devCmdResultList != null && devCmdResultList.Count > 0)
                            {
                                // Only the copied keys are removed; results added by
                                // UpdateCmdRetrun while the write ran stay for the next pass.
                                foreach (string key in devCmdResultTmpList.Keys)
                                {
                                    if (devCmdResultList.ContainsKey(key))
                                    {
                                        devCmdResultList.Remove(key);
                                    }
                                }
                            }
                        }
                    }
                    devCmdResultTmpList = null;
                    #endregion

                    if (IsClosingThread)
                    {
                        return;
                    }
                    // 组合数据
                    Dictionary<string, int> devCmdContentCountList = new Dictionary<string, int>();
                    // Counts batches already queued per device, so only the shortfall up to
                    // SamDevLoadCmdCount is loaded.
                    lock (lockObj)
                    {
                        CheckDevCmdContentList();

                        foreach (var tmpDevCmdContentKeyValue in devCmdContentList)
                        {
                            if (!devCmdContentCountList.ContainsKey(tmpDevCmdContentKeyValue.Key))
                            {
                                devCmdContentCountList.Add(tmpDevCmdContentKeyValue.Key, tmpDevCmdContentKeyValue.Value.Count);
                            }
                        }

                    }
                    List<PushDevice> allDevices = new List<PushDevice>();
                    // Works on a copy of the cached device list, so changes to the cache during
                    // the pass do not affect the loop.
                    if (BelviFen.PushServer.CacheDataLib.ALLCacheDataList.DeviceAllLsit.Count > 0)
                    {
                        allDevices = new List<PushDevice>(BelviFen.PushServer.CacheDataLib.ALLCacheDataList.DeviceAllLsit.Values.ToList());

                    }

                    foreach (var tmpDev in allDevices)
                    {
                        if (IsClosingThread)
                        {
                            return;
                        }

                        // Devices with nothing queued or with fewer than five batches are topped
                        // up; the rest are skipped this pass.
                        if (!devCmdContentCountList.ContainsKey(tmpDev.DeviceSN) || devCmdContentCountList[tmpDev.DeviceSN] < SamDevLoadCmdCount)
                        {
                            Dictionary<string, string> loadCmds = new Dictionary<string, string>();
                            bool isNullData = false;
                            int loadCmdCount = devCmdContentCountList.ContainsKey(tmpDev.DeviceSN) ? devCmdContentCountList[tmpDev.DeviceSN] : 0;

                            // 可能时设备处于休眠状态，cmd表里有数据，但都时commited状态，且都不再超时范围内，这导致Send端无数据可发，休眠状态的设备无法被唤醒
                            // 此处采取的策略是，如果需要的命令数大于完全可发送量，且列表为空，则每次仅提取一个有效命令，防止cmd表命令积压，并确保该设备能被唤醒

                            for (int i = loadCmdCount; i < SamDevLoadCmdCount; i++)
                            {
                                //如果没有数据或者没有后面的数据，那么直接退出
                                string cmdIds = "-1";
                                string content = string.Empty;
                                // cmdIds starts as "-1" and BuildCmdContent appends ",ID" for each
                                // accepted command, so "-1,12,13" means commands 12 and 13 were
                                // taken and an unchanged "-1" means none.
                                BuildCmdContent(tmpDev.DeviceSN, ref cmdIds, ref content, ref isNullData, ref tmpDevCmdLastId);
                                if (!string.IsNullOrWhiteSpace(cmdIds) && cmdIds != "-1" && !string.IsNullOrWhiteSpace(content)
                                     && !loadCmds.ContainsKey(cmdIds))
                                {
                                    loadCmds.Add(cmdIds, content);
                                }

                                //下位机快休眠时只下发一次命令，防止设备永远下载不完数据
                                if (loadCmdCount <= PriorityCount && i == 1)
                                {
                                    // The loop starts at the current count: with 0 queued it runs
                                    // i = 0 and 1 and loads at most two batches; with 1 queued it
                                    // runs once; with 2 queued it never reaches i == 1 and loads
                                    // up to three batches.
                                    break;
                                }

                                // No committed commands are left for this terminal. Once none of
                                // its batches waits, the read position is reset so that the next
                                // pass scans from the beginning again.
                                if (isNullData)
                                {
                                    if (tmpDevCmdLastId != null && tmpDevCmdLastId.ContainsKey(tmpDev.DeviceSN) && loadCmdCount == 0 && loadCmds.Count == 0)
                                    {
                                        tmpDevCmdLastId[tmpDev.DeviceSN] = -1;
                                    }

                                    break;
                                }
                            }

                            // New batches are merged under the lock; an id list already queued for
                            // the device is not added twice.
                            lock (lockObj)
                            {
                                CheckDevCmdContentList();

                                if (!devCmdContentList.ContainsKey(tmpDev.DeviceSN))
                                {
                                    devCmdContentList.Add(tmpDev.DeviceSN, new Dictionary<string, string>(loadCmds));
                                }
                                else
                                {
                                    var tmpList = devCmdContentList[tmpDev.DeviceSN];

                                    foreach (var keyValue in loadCmds)
                                    {
                                        if (!tmpList.ContainsKey(keyValue.Key))
                                        {
                                            tmpList.Add(keyValue.Key, keyValue.Value);
                                        }
                                    }
                                }

                                loadCmds.Clear();
                                loadCmds = null;
                            }
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(MethodInfo.GetCurrentMethod().Name + "\r\n" + ex.ToString(), true);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors outside the per-pass handler, such as during the first sleep, end the
                // worker.
                LogHelper.Error(MethodInfo.GetCurrentMethod().Name + "\r\n" + ex.ToString(), true);
            }
            finally
            {
                // The worker ends here on a normal shutdown or when it returns early. An error in
                // one pass is logged inside the loop, and the next pass runs.
                CmdMainTaskThread.Abort();
                CmdMainTaskThread = null;
            }


        }

        /// <summary>
        /// Writes each queued reply to the commands it names: the id list loads the commands and
        /// each reply is matched by command ID as text.
        /// </summary>
        private void UpdatePushDeviceCmdResultList(Dictionary<string, Dictionary<string, PushDeviceCmdResult>> devCmdResultTmpList)
        {
            foreach (var cmdResultKeyValue in devCmdResultTmpList)
            {
                List<PushDeviceCmd> cmdLst = cmdBll.GetCmdListByIds(cmdResultKeyValue.Key);
                // Replies whose commands cannot be found are dropped, because the caller removes
                // their keys anyway.
                if (cmdLst == null || cmdLst.Count < 1)
                {
                    continue;
                }

                List<object> updateList = new List<object>();
                foreach (var model in cmdLst)
                {
                    if (cmdResultKeyValue.Value.ContainsKey(model.ID.ToString()))
                    {
                        PushDeviceCmdResult retrun = cmdResultKeyValue.Value[model.ID.ToString()];
                        //如果命令已经下发到下位机，则更新执行时间，命令内容及执行结果，tmpstaus的值为0，如果是1表示命令已经提交给硬件
                        int tmpRetrunCode = 0;
                        // A blank or non-numeric code becomes -1 with FailedExecuted; "0" gives
                        // Success; any other number, such as "-1002", gives Failed with ReturnCode
                        // -1002.
                        CmdState cmdState = 0;
                        if (string.IsNullOrWhiteSpace(retrun.ReturnCode) || !int.TryParse(retrun.ReturnCode, out tmpRetrunCode))
                        {
                            tmpRetrunCode = -1;
                            cmdState = CmdState.FailedExecuted;
                        }
                        else if (tmpRetrunCode == 0)
                        {
                            cmdState = CmdState.Success;
                        }
                        else
                        {
                            cmdState = CmdState.Failed;
                        }

                        model.StateType = cmdState;
                        model.ReturnCode = tmpRetrunCode;
                        model.ReturnValue = retrun.CmdData;
                        model.ReturnTime = DateTime.Now;

                        updateList.Add(model);

                    }
                }

                // One batch update per id list, holding only the commands that had a reply.
                cmdBll.BatchUpdatePushDeviceCmd(updateList);

                updateList.Clear();
                updateList = null;

                cmdLst.Clear();
                cmdLst = null;
            }
        }

        /// <summary>
        /// 组合数据
        /// </summary>
        private void BuildCmdContent(string sn, ref string cmdIds, ref string content, ref bool isNullData, ref Dictionary<string, int> devAndLastCmdIdList, int dataLeng = 0, int lineLeng = 0, int validCount = 0, int pageIndex = -1, int cmdLastId = -1)
        {
            // Fills one batch for a device by paging through committed commands and calling itself
            // until the batch is full or the pages run out; cmdIds and content accumulate across
            // these calls. An exception is logged and leaves whatever was already appended.
            try
            {
                bool isGetEnough = false;
                DateTime now = DateTime.Now;

                // The stored read position is used only on the first call; later calls with
                // accepted lines keep the cmdLastId passed down.
                if (validCount == 0 && devAndLastCmdIdList.ContainsKey(sn))
                {
                    cmdLastId = devAndLastCmdIdList[sn];
                }
                
                List<PushDeviceCmd> resultCmdList = new List<PushDeviceCmd>();
                // pageIndex is incremented in the argument and the new value is passed down, so
                // the first call reads page 0, the next page 1, each with GetDBCmdCount rows after
                // cmdLastId.
                List<PushDeviceCmd> tmpCmdList = cmdBll.GetCommittedCmdList(sn, GetDBCmdCount, pageIndex = pageIndex + 1, cmdLastId);
                if (tmpCmdList == null || tmpCmdList.Count < 1)
                {
                    // An empty page ends the recursion and tells the caller in MainWorkMethod to
                    // stop loading for this device.
                    isNullData = true;
                    return;
                }

                List<BioTemplate> biotemps = new List<BioTemplate>();
                StringBuilder dataSb = new StringBuilder();

                #region 
                foreach (PushDeviceCmd machinesCommand in tmpCmdList)
                {
                    if (!devAndLastCmdIdList.ContainsKey(sn))
                    {
                        // The read position moves to every command seen, including ones skipped as
                        // empty or left out because the batch was full.
                        devAndLastCmdIdList.Add(sn, machinesCommand.ID);
                    }
                    else
                    {
                        devAndLastCmdIdList[sn] = machinesCommand.ID;
                    }

                    machinesCommand.LastEditTime = now;

                    if (string.IsNullOrWhiteSpace(machinesCommand.CmdContent))
                    {
                        // Commands without content are marked as errors and are the only ones
                        // written back by UpdateDeviceCmdList below; committed ones are recorded
                        // later by GetCmdContent.
                        machinesCommand.StateType = CmdState.CmdContentError;
                        resultCmdList.Add(machinesCommand.Copy());
                        continue;
                    }

                    // 命令内容称合成
                    string cmdLine = BuildCmdLine(machinesCommand, ref biotemps);

                    //计算出命令的缓存大小
                    lineLeng = Encoding.UTF8.GetByteCount(cmdLine);

                    //如果命令总长度没有超出每次最大命令缓存量
                    if (dataLeng + lineLeng <= CmdBufferCapacity)
                    {
                        validCount++;
                        dataLeng += lineLeng;
                        dataSb.Append(cmdLine);

                        machinesCommand.StateType = CmdState.CmdContentCommitted;
                        machinesCommand.CommittedTime = now;

                        cmdIds = string.Format("{0},{1}", cmdIds, machinesCommand.ID);
                    }
                    else
                    {
                        //进入到该步骤则表示：v_CmdContent长度超出了每次最大命令缓存量且v_CmdContent存在数据
                        // 如果结果集第一次超出则须输出第一笔数据供此次结果返回
                        if (dataLeng == 0)
                        {
                            dataSb.Append(cmdLine);
                            machinesCommand.StateType = CmdState.CmdContentCommitted;
                            machinesCommand.CommittedTime = now;

                            cmdIds = string.Format("{0},{1}", cmdIds, machinesCommand.ID);
                        }
                        isGetEnough = true;
                        break;
                    }

                    // Stops at 50 lines even when the byte budget has room left.
                    if (validCount >= CmdCapacity)
                    {
                        isGetEnough = true;
                        break;
                    }
                }
                content += dataSb.ToString();
                dataSb = null;
                tmpCmdList.Clear();
                tmpCmdList = null;
                if (resultCmdList != null && resultCmdList.Count > 0)
                {
                    cmdBll.UpdateDeviceCmdList(resultCmdList);
                }
                resultCmdList.Clear();
                resultCmdList = null;
                if (!isGetEnough)
                {
                    // Reached when the page ran out before the batch filled; the next page is read
                    // with the running totals.
                    BuildCmdContent(sn, ref cmdIds, ref content, ref isNullData, ref devAndLastCmdIdList , dataLeng, lineLeng, validCount, pageIndex, cmdLastId);
                }
                #endregion

            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodInfo.GetCurrentMethod().Name + "\r\n" + ex.ToString(), true);
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 创建命令行
        /// </summary>
        private string BuildCmdLine(PushDeviceCmd model, ref List<BioTemplate> bioTmpList)
        {
            // Builds one line as "C:", the command ID, ":", the content and a newline, e.g.
            // "C:42:DATA X\n" for ID 42.
            StringBuilder lineSb = new StringBuilder();
            lineSb.Append("C:");
            lineSb.Append(model.ID);
            lineSb.Append(":");

            //如果是下载全部数据,则需要修改下时间戳
            if (model.CmdType == DeviceOperateType.DownloadAllData)
            {
                //重新提取设备的最新信息，防止因其他缓存原因而导致的数据更新到缓存早于该下载数据命令，无法保证下载全部数据
                PushDevice deviceInfo = model.Device.Copy();
                // Takes the latest device data from the cache before the stamps are reset, as the
                // Chinese note above says.
                BelviFen.PushServer.CacheDataLib.GetCacheData.GetDeviceInAllList(ref deviceInfo, false);

                DeviceOperate_OperateDevice attLogType = ((BelviFen.Global.Utils.EnumHelpers.GetDeviceOperate_OperateDevice(model.OperatedType)));
                // Each operated type resets a different set of stamps to "0"; other types leave
                // them unchanged.
                switch (attLogType)
                {
                    case DeviceOperate_OperateDevice.AttlogData:
                        //设备获取全部考勤记录
                        deviceInfo.AttLogStamp = deviceInfo.OperLogStamp = deviceInfo.AttPhotoStamp = deviceInfo.BioDataStamp = deviceInfo.IDCardStamp = "0";
                        break;

                    case DeviceOperate_OperateDevice.AttlogAndPhotoData:
                    case DeviceOperate_OperateDevice.ExtendedExtAttlogData:
                        //设备获取全部考勤记录与考勤照片
                        deviceInfo.OperLogStamp = deviceInfo.BioDataStamp = deviceInfo.IDCardStamp = "0";
                        break;

                    case DeviceOperate_OperateDevice.IdCard:
                        //设备获取全部身份证
                        deviceInfo.IDCardStamp = "0";
                        break;
                    case DeviceOperate_OperateDevice.Bio:
                        //设备获取全部个人生物模板
                        deviceInfo.BioDataStamp = "0";
                        break;

                    case DeviceOperate_OperateDevice.AttLogPhoto:
                        //设备获取个人考勤照片
                        deviceInfo.AttLogStamp = deviceInfo.AttPhotoStamp = "0";
                        break;
                    case DeviceOperate_OperateDevice.AttPhoto:
                        //设备获取全部考勤照片
                        deviceInfo.AttPhotoStamp = "0";
                        break;
                    default:
                        break;
                }
            }

            //添加补充数据，比如用户人数据，则根据主键人员编号从缓存中提取
            if (!string.IsNullOrWhiteSpace(model.CmdSupplementContent))
            {

                string base64Data = string.Empty;
                CmdContentSupplementEntitie cmdSupModel = new CmdContentSupplementEntitie(model.CmdSupplementContent);
                switch (cmdSupModel.MainType)
                    {
                        case CmdContentSupplementMainType.User:
                            break;
                        case CmdContentSupplementMainType.FigerPrint:
                        case CmdContentSupplementMainType.FaceAlgorithmVision:

                            // bioTmpList is shared by all commands of one BuildCmdContent call, so
                            // a template fetched once can serve later commands of the batch.
                            if (bioTmpList == null)
                            {
                                bioTmpList = new List<BioTemplate>();
                            }

                            if (bioTmpList.Count > 0)
                            {
                                // A template matches only when pin, type, number, index and
                                // version all agree; a match is appended to the content and
                                // removed from the list, so it is used once.
                                var tmpFindM = bioTmpList.Find(T => T.employee.emp_pin == cmdSupModel.DataName && T.bio_type == cmdSupModel.DataType && T.template_no == cmdSupModel.DataNo && T.template_no_index == cmdSupModel.DataIndex && T.version == cmdSupModel.DataVersion);

                                if (tmpFindM != null)
                                {
                                    model.CmdContent += tmpFindM.template_data;
                                    bioTmpList.Remove(tmpFindM);
                                    break;
                                }
                            }

                            // The query filters by type, number and version, with the pin passed
                            // separately; the index is checked in memory afterwards.
                            string whereCondiTemp = string.Format(" t.bio_type='{0}' and t.template_no='{1}' and t.version='{2}'", EscapeSqlValue(cmdSupModel.DataType), EscapeSqlValue(cmdSupModel.DataNo), EscapeSqlValue(cmdSupModel.DataVersion));

                            CheckBioTemplateBLL();
                            bioTmpList = bioTempBll.GetEmployeeTemplate(whereCondiTemp, cmdSupModel.DataName);

                            // When the fetched list holds no exact match, the content stays
                            // without template data.
                            if (bioTmpList == null || bioTmpList.Count <= 0 || bioTmpList.Find(T => T.employee.emp_pin == cmdSupModel.DataName && T.bio_type == cmdSupModel.DataType && T.template_no == cmdSupModel.DataNo && T.template_no_index == cmdSupModel.DataIndex && T.version == cmdSupModel.DataVersion) == null)
                            {
                                break;
                            }

                            // The nested call finds the match in the new list and appends its data
                            // to model.CmdContent; the line it returns is discarded and the outer
                            // call appends the updated content.
                            BuildCmdLine(model, ref bioTmpList);
                            break;
                        case CmdContentSupplementMainType.Photo:
                            // DataName is used as the search pattern; only the first matching file
                            // is read, and its Base64 text fills the {0} placeholder of the
                            // content.
                            string[] files = Directory.GetFiles(CommonConstString.BioPhotoDirectory, cmdSupModel.DataName);
                            if (files != null && files.Length > 0)
                            {
                                base64Data = global::System.Convert.ToBase64String(ImageHelper.GetShowImageDataFromPath(files[0]));
                                model.CmdContent = string.Format(model.CmdContent, base64Data);
                            }
                            break;
                        case CmdContentSupplementMainType.UserPhoto:
                            byte[] photo = null;
                            // The photo file is named after the pin with a .jpg extension; the
                            // employee record's photo is the second choice.
                            string photofile = Path.Combine(CommonConstString.UserPhotoDirectory, cmdSupModel.DataName + ".jpg");

                            if (File.Exists(photofile))
                            {
                               photo = ImageHelper.GetShowImageDataFromPath(photofile);
                            }
                            else
                            {
                                CheckEmployeeBLL();
                                Employee emp = empBll.GetEmployeeByPin(cmdSupModel.DataName);
                                if(emp != null && emp.id > 0 && emp.emp_photo != null)
                                {
                                    photo = new byte[emp.emp_photo.Length];
                                    Buffer.BlockCopy(emp.emp_photo, 0, photo, 0, emp.emp_photo.Length);
                                }                                
                            }
                            
                            
                            if (photo != null)
                            {
                                base64Data = global::System.Convert.ToBase64String(photo);
                            }
            
                            // With no photo found the content is sent unchanged, placeholder
                            // included.
                            if (photo != null)
                            {
                                model.CmdContent = string.Format(model.CmdContent, base64Data);
                            }
                            break;
                        default:
                            break;
                    }

            }

            lineSb.Append(model.CmdContent);
            // Each line ends in a newline, so batches are plain concatenations of lines.
            lineSb.Append("\n");
            model = null;
            return lineSb.ToString();
        }

         /// <summary>
        /// 关闭线程
        /// </summary>
        public void StopCmdThread()
        {
            try
            {
                // Setting the flag lets the worker finish flushing results; the loop below waits
                // for it.
                IsClosing = true;

                if (CmdMainTaskThread == null)
                {
                    return;
                }

                // The count is decremented before each one-second sleep and checked after it, so
                // abort happens after about eight seconds, when the count reaches -1.
                int testTimes = 7;//倒数7秒后强制关闭线程
                while (CmdMainTaskThread.ThreadState != ThreadState.Stopped)
                {
                    testTimes--;
                    Thread.Sleep(1000);
                    if (testTimes < 0)
                    {
                        CmdMainTaskThread.Abort();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
            finally
            {
                // Runs even after an abort or error, so queued batches and business objects are
                // always released and StartCmdThread can create a new worker.
                ClearNull();
                CmdMainTaskThread = null;
            }
        }

        #endregion
    }

}
