/*
 * Uploads the chosen kinds of data to each terminal in lst_TerList, one terminal at a time, with
 * all choices and texts held in static fields. For users and templates, the terminal's employees
 * are first gathered from its zones. A push terminal then gets everything through
 * DeviceOpertedHelpers sync calls. Any other terminal is connected through a StandaloneSDK driver,
 * sent each chosen kind in a fixed order and then disconnected. Every kind goes through Upload,
 * which reports before and after through ShowMessage. An exception on one terminal is logged and
 * shown without stopping the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.Access;
using BelviFen.BLL.HR;
using BelviFen.BLL.Push;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.SDKFactory;
using BelviFen.SDKFactory.SDKS;
using BelviFen.UI.Base.PopMessage;

namespace BelviFen.UI.Access
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;

    /// <summary>
    /// Uploads what UploadSetting chose to the chosen terminals, one after the other, through the
    /// terminal driver, or as commands queued for a push terminal. UploadSetting sets every field
    /// before BeginUpload runs on its thread.
    /// </summary>
    public class UploadSettingsThread
    {
        /// <summary>
        /// Each flag chooses one kind of data, and the kinds are sent in the order these flags are
        /// listed.
        /// </summary>
        public static bool bUploadUserInfo;
        public static bool bUploadTemplate;
        public static bool bUploadTimeZone;
        public static bool bUploadAccGroup;
        public static bool bUploadUnlockComb;
        public static bool bUploadUserPriviledge;
        public static bool bUploadHolidaySetting;

        /// <summary>
        /// Names of the items; uploadData2Terminal takes {0} the item and {1} the terminal,
        /// uploadData2TerSuccess also {2} the count; connect2Ter and connectFailedStr the terminal.
        /// </summary>
        public static string acHoliday;
        public static string uploadData2Terminal;
        public static string uploadData2TerSuccess;
        public static string empInfo;
        public static string empTemplate;
        public static string acTimezone;
        public static string acGroup;
        public static string acUnlockComb;
        public static string acUserGroup;
        /// <summary>
        /// Shown both when connecting fails and when an item's upload returns a negative count.
        /// </summary>
        public static string connectFailedStr;
        public static string connect2Ter;

        /// <summary>
        /// With ShowPopForm the progress goes to PopupMsg: a line per step, and terminal 0 with
        /// finished at the end.
        /// </summary>
        public static bool ShowPopForm;
        /// <summary>
        /// Terminals are handled in list order, one after another.
        /// </summary>
        public static List<Terminal> lst_TerList;
        /// <summary>
        /// Called with the message, the terminal id and the finished flag; while null nothing is
        /// shown.
        /// </summary>
        public static AddItemsToPopWindow PopupMsg;

        public static void BeginUpload()
        {
            // A failure on one terminal is caught inside the loop, so the loop goes on to the next
            // terminal.
            foreach (Terminal t in lst_TerList)
            {
                try
                {
                    UploadTerminal(t);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    // The exception text is shown against the failed terminal, marked as not
                    // finished.
                    ShowMessage(ex.Message, t.id, false);
                }
            }
            // Sent even when every terminal failed, so the popup always gets its end mark.
            ShowMessage(string.Empty, 0, true);
        }

        private static void UploadTerminal(Terminal t)
        {
            List<Employee> emps = new List<Employee>();
            // Employees are gathered only when users or templates are chosen; for other kinds the
            // list stays empty.
            if (bUploadUserInfo || bUploadTemplate)
            {
                // The terminal's users are the employees of its zones.
                EmployeeBLL employeeBll = new EmployeeBLL();
                foreach (Zone z in new TerminalBLL().GetTerminalZoneByID(t.id).zoneList)
                {
                    // An employee in more than one zone is added once, matched by id. For example,
                    // zones holding employees 1, 2 and 2, 3 give 1, 2, 3.
                    emps.AddRange(employeeBll.GetEmpMainFieldByZone2(z.id).Where(e => !emps.Any(x => x.id == e.id)));
                }
            }
            // Push terminals return here, so they get no connect message and no driver connection.
            if (t.IsPushDevice)
            {
                UploadPushTerminal(t, emps);
                return;
            }
            ShowMessage(string.Format(connect2Ter, t.terminal_name), t.id, false);
            StandaloneSDK sdk = new StandaloneSDK(t);
            // A connect result of 0 or below ends this terminal after the failure message: nothing
            // is uploaded and no disconnect is called.
            if (sdk.Connect(false) <= 0)
            {
                ShowMessage(string.Format(connectFailedStr, t.terminal_name), t.id, false);
                return;
            }
            string message;
            if (bUploadUserInfo)
            {
                // Photos are not sent (setPhoto false).
                Upload(t, empInfo, () => sdk.SetEmps(emps, false, false, out message));
            }
            if (bUploadTemplate)
            {
                // Only the fingerprint templates of these employees are sent; other biometric
                // types are filtered out.
                List<BioTemplate> fingers = new BioTemplateBLL().GetTempByEmplst(emps).FindAll(b => b.bio_type == (int)BiometricTypes.Fingerprint);
                // The count shown is the result's uploadFPCount.
                Upload(t, empTemplate, () => sdk.setBioTemplates("0100000000", fingers, out message).uploadFPCount);
            }
            if (bUploadTimeZone)
            {
                Upload(t, acTimezone, () => sdk.SetACTimezones(new ACTimezoneBLL().GetAllACTimezone()));
            }
            if (bUploadAccGroup)
            {
                // Access groups, unlock combinations and privileges are read per terminal, while
                // time zones and holidays are the same full lists for every terminal.
                Upload(t, acGroup, () => sdk.SetACGroups(new ACGroupBLL().GetACGroupByTerminal(t.id)));
            }
            if (bUploadUnlockComb)
            {
                Upload(t, acUnlockComb, () => sdk.SetACUnlockCombs(new ACUnlockCombBLL().GetACUnlockCombsByTerminal(t.id)));
            }
            if (bUploadUserPriviledge)
            {
                Upload(t, acUserGroup, () => sdk.SetUserACPrivileges(PrivilegesOf(t)));
            }
            if (bUploadHolidaySetting)
            {
                Upload(t, acHoliday, () => sdk.SetACHolidays(new ACHolidaySettingBLL().GetAllACHoliday()));
            }
            // Reached only after a successful connect; an exception from an upload skips it and
            // goes to BeginUpload's catch.
            sdk.Disconnect();
        }

        /// <summary>
        /// A push terminal is not connected: the data waits as its commands until it asks for them.
        /// </summary>
        private static void UploadPushTerminal(Terminal t, List<Employee> emps)
        {
            PushDevice dev = t.PushDevice;
            if (bUploadUserInfo || bUploadTemplate)
            {
                // A single sync sends users, templates or both, as the two flags say.
                DataSyncOption option = new DataSyncOption() { push_uploadUserInformation = bUploadUserInfo, push_uploadFingerprint = bUploadTemplate };
                // The item is labelled as users whenever user info is chosen, even when templates
                // go too, and the count shown is emps.Count whatever the sync does.
                Upload(t, bUploadUserInfo ? empInfo : empTemplate, () =>
                {
                    // Templates are read only when they are chosen; otherwise null is passed.
                    DeviceOpertedHelpers.SyncPushDevice(option, new List<PushDevice>() { dev }, emps, bUploadTemplate ? new BioTemplateBLL().GetTempByEmplst(emps) : null);
                    return emps.Count;
                });
            }
            if (bUploadTimeZone)
            {
                // Each helper's int result is shown as the count, and a negative one as a
                // connection failure.
                Upload(t, acTimezone, () => DeviceOpertedHelpers.SyncPushDevice_Acc_TimeZone(dev, new ACTimezoneBLL().GetAllACTimezone()));
            }
            if (bUploadAccGroup)
            {
                Upload(t, acGroup, () => DeviceOpertedHelpers.SyncPushDevice_Acc_AccGroup(dev, new ACGroupBLL().GetACGroupByTerminal(t.id)));
            }
            if (bUploadUnlockComb)
            {
                Upload(t, acUnlockComb, () => DeviceOpertedHelpers.SyncPushDevice_Acc_UnlockComb(dev, new ACUnlockCombBLL().GetACUnlockCombsByTerminal(t.id)));
            }
            if (bUploadUserPriviledge)
            {
                Upload(t, acUserGroup, () => DeviceOpertedHelpers.SyncPushDevice_Acc_UserPriviledge(dev, PrivilegesOf(t)));
            }
            if (bUploadHolidaySetting)
            {
                Upload(t, acHoliday, () => DeviceOpertedHelpers.SyncPushDevice_Acc_HolidaySetting(dev, new ACHolidaySettingBLL().GetAllACHoliday()));
            }
        }

        private static List<UserACPrivilege> PrivilegesOf(Terminal t)
        {
            var privileges = new UserACPrivilegeBLL().GetAllUserAccPrivilege(t.id.ToString());
            // The lookup is keyed by terminal id; a terminal missing from it gets an empty list,
            // so the upload still runs with nothing to send.
            return privileges.ContainsKey(t.id) ? privileges[t.id].Values.ToList() : new List<UserACPrivilege>();
        }

        /// <summary>
        /// A count below 0 means the terminal was lost on the way.
        /// </summary>
        private static void Upload(Terminal t, string item, Func<int> upload)
        {
            // The item is announced before the work, so a slow upload shows which item it is on.
            ShowMessage(string.Format(uploadData2Terminal, item, t.terminal_name), t.id, false);
            int count = upload();
            // With a count of 25, the success text shows 25 and finished is true; with -1, the
            // connection-failed text is shown and finished is false. A count of 0 still counts as
            // done.
            ShowMessage(count < 0 ? string.Format(connectFailedStr, t.terminal_name) : string.Format(uploadData2TerSuccess, item, t.terminal_name, count), t.id, count >= 0);
        }

        private static void ShowMessage(string message, int terminal_id, bool finished)
        {
            // Nothing is shown unless ShowPopForm is set and a handler is given; the upload itself
            // runs the same either way.
            if (ShowPopForm && PopupMsg != null)
            {
                PopupMsg(message, terminal_id, finished);
            }
        }
    }
}
