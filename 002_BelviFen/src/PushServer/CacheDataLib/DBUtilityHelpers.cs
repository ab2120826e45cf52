/*
 * Connects the push server's cache to the database through business-layer objects. It reads and
 * updates device commands, and writes device returns in one batch after reloading the stored rows.
 * It also saves device details, records an operation-log event only when none exists for the same
 * terminal, action, time and verify mode, and creates or updates an employee's biometric template.
 * The command, template and employee business objects are held in static fields, created once when
 * the class is first used and shared by every call.
 */
using System.Collections.Generic;
using CmdBLL = BelviFen.BLL.Push.PushDeviceCmdBLL;
using DevBLL = BelviFen.BLL.Push.PushDeviceBLL;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;
using System.Linq;

namespace BelviFen.PushServer.CacheDataLib
{
    using BelviFen.Entities.HR;
    using BelviFen.Entities.Terminals;
    using BelviFen.Global.Core;
    using BelviFen.BLL.HR;
    using BelviFen.BLL.Push;
    using BelviFen.BLL.Terminal;
    using System;

    public class DBUtilityHelpers
    {
        /// <summary>
        /// During static initialization the field is still null, so the loader creates the
        /// instance; the other two fields rely on the same pattern through ??.
        /// </summary>
        static CmdBLL cmdBll = LoadPushDeviceCmdBLL();
        static BioTemplateBLL bioTemplateBLL = LoadBioTemplateBLL();
        static EmployeeBLL employeeBLL = LoadEmployeeBLL();

        //Device命令表
        private static CmdBLL LoadPushDeviceCmdBLL() {
            if (cmdBll == null) {
                cmdBll = new CmdBLL();
            }
            return cmdBll;
        }

        public static List<PushDeviceCmd> GetCommittedCmdList(string sn)
        {
            // Passes the serial number on with three zero arguments and returns whatever list the
            // business layer gives back.
            return cmdBll.GetCommittedCmdList(sn, 0, 0, 0);
        }

        public static void UpdateCommittedById(string id, CmdState cmdState)
        {
            int iId = 0;
            // Blank, non-numeric and zero ids are ignored without touching the database; for
            // example "12" updates row 12, while "abc" or "0" does nothing.
            if (string.IsNullOrWhiteSpace(id) || !int.TryParse(id,out iId) || iId == 0) {
                return;
            }

            cmdBll.Update(iId,(int)(cmdState));
        }

        /// <summary>
        /// 注意此方法不要随意修改，经测试勿动
        /// </summary>
        /// <param name="list"></param>
        public static void UpdateCommittedErrorReturnCmdList(List<PushDeviceCmd> list) {
            
            if (list == null || list.Count < 1 || (list.Count == 1 && list[0]== null)) {
                return;
            }

            List<int> cmdIdList = new List<int>();

            // Collects each distinct command id once, in first-seen order.
            list.ForEach(item => {
                if (!cmdIdList.Contains(item.ID)) {
                    cmdIdList.Add(item.ID);
                }
            });

            // A single id of 0 leaves nothing to look up, so the method stops here.
            if (cmdIdList == null || cmdIdList.Count < 1 || (cmdIdList.Count == 1 && cmdIdList[0] == 0)) {
                return;
            }

            // For ids 5 and 7 the id list passed to the query is "-1,5,7".
            string where = "-1,"+ string.Join<int>(",", cmdIdList);


            List<PushDeviceCmd> cmdList = cmdBll.GetCmdListByIds(where);

            if (cmdList == null || cmdList.Count < 1) {
                return;
            }

            List<PushDeviceCmd> updateList = new List<PushDeviceCmd>();

            // Walks the incoming list, not the loaded rows, so an id that appears twice adds two
            // updated copies; ids with no stored row are skipped.
            foreach (var cmdModel in list) {
                var current = cmdList.FindAll(T => T.ID == cmdModel.ID).FirstOrDefault();
                if (current == null) {
                    continue;
                }

                // Only the return fields come from the device; every other column keeps the value
                // just loaded from the database.
                current.ReturnCode = cmdModel.ReturnCode;
                current.ReturnValue = cmdModel.ReturnValue;
                current.DataOrigin = cmdModel.DataOrigin;
                current.Additional = cmdModel.Additional;
                current.ReturnTime = cmdModel.ReturnTime;

                updateList.Add(current.Copy());
            }

            cmdBll.BatchUpdatePushDeviceCmd(updateList);

        }


        //设备最新信息更新到数据库
        public static void UpdateDeviceInfoToDB(PushDevice dev) {

            // Only devices that have a database id and are marked as stored are written.
            if (dev.DevId == 0 || dev.IsDB == false) {
                return;
            }
            PushDeviceBLL bll = new PushDeviceBLL();

            bll.UpdateModel(dev, false);

        }

        /// <summary>
        /// 更新数据到数据库
        /// </summary>
        public static bool UpdateDeviceOperateLog(PushDevice dev, int type, DateTime time, string[] operateList)
        {

            // Returns false when there is no device or no positive database id, and also when a
            // matching event already exists or the create does not succeed.
            if (dev == null || dev.DevId < 1)
            {
                return false;
            }

            MonitorDetail monitorDetailModel = new MonitorDetail();

            // The event is always recorded as EnterInitState, with the log type stored as its
            // verify code.
            monitorDetailModel.actionname = TerminalAction.EnterInitState;
            monitorDetailModel.occurtime = time;
            monitorDetailModel.terminal = TransformDeviceHelper.GetTerminalModel(dev, true);
            monitorDetailModel.verifycode = type;

            TerminalEventBLL bll = new TerminalEventBLL();
            
            TerminalEvent eventModel = bll.CovertPushOPLogToEvent(monitorDetailModel);

            // Creation is attempted only when no matching event exists; the short-circuit
            // skips CreateTerminalEvent when one is already recorded.
            List<TerminalEvent> eventList = bll.GetEvents(eventModel.terminal.id, eventModel.actionname, eventModel.occurtime, eventModel.verifymode);
            if ((eventList != null && eventList.Count > 0) || bll.CreateTerminalEvent(eventModel) != ErrorCode.Success)
            {
                return false;
            }

            return true;

        }

        //人员
        private static BioTemplateBLL LoadBioTemplateBLL() {
            // Returns the existing instance when set, otherwise a new one.
            return bioTemplateBLL ?? new BioTemplateBLL();
        }
        
        private static EmployeeBLL LoadEmployeeBLL() {
            return employeeBLL ?? new EmployeeBLL();
        }

            
        //修改指静脉数据
        public static void UpdateBiometricTemplate(BiometricTemplate model,bool updateBioData) {
            if (model == null) {
                return;
            }
            // Templates are attached to an employee found by Pin; with no employee or a
            // non-positive id nothing is saved.
            Employee emp = employeeBLL.GetEmployeeByPin(model.Pin);
            if (emp == null || emp.id < 1) {
                return;
            }

            BioTemplate bioTenplate = TransformBiometricTemplateHelpers.GetBioTemplateModel(model);
            bioTenplate.employee = emp;

            bool hasBio = bioTemplateBLL.IsTempateExist(bioTenplate);

            // Outcomes: with no existing template one is created whatever the flag; an existing
            // template is replaced only when updateBioData is true and is otherwise left alone.
            if (!updateBioData) {
                if (hasBio)
                {
                    return;
                }
            }

            if (!hasBio) {
                bioTemplateBLL.CreateNewTemplate(bioTenplate, true);
                return;
            }

            if (updateBioData) {
                bioTemplateBLL.UpdateTemplate(bioTenplate, true);
            }
        }
    }
}
