/*
 * Builds device command lines of the form "commands add SN=…\tCMD=…\r\n" and stores each in the
 * push queue under the "/SyncData/" description, returning the DAL's success flag. Each public
 * Pushcommand method picks a command string and goes through CreateCommand, which does nothing
 * when auto sync is off. CreatePushqueue and DeletePushqueues pass straight to the DAL without
 * that check.
 */
using System;

namespace BelviFen.BLL.WDMS
{
    public class CommandPushqueue : PushQueueBLL<Object>
    {
        private const string Command_INFO = "INFO";
        private const string Command_REBOOT = "REBOOT";
        private const string Command_UPDATE_USERINFO = "UPDATE USERINFO ";
        private const string Command_Check = "CHECK";
        private const string Command_ClearLog = "CLEAR LOG";
        private const string Command_ClearData = "CLEAR DATA";
        private const string Command_ClearPhoto = "CLEAR PHOTO";
        private const string Command_ReloadOptions = "RELOAD OPTIONS";
        private const string Command_DateFormat = "SET OPTION DtFmt=";
        private const string Command_SetOption = "SET OPTION";
        private const string Command_DeleteFace = "DATA DELETE FACETMP PIN={0}";
        private const string Command_PutFile = "PutFile {0}\t{1}";
        private const string Command_Unknown = "UNKNOWN";
        private const string Command_SetIpAdress = "SET OPTION {0}={1}";
        private const string Command_SendUSERSMS = "DATA UPDATE USER_SMS PIN={0}\tUID={1}";
        private const string Command_EnrollFP = "ENROLL_FP PIN={0}\tFID={1}\tRETRY={2}\tOVERWRITE={3}";
        /// <summary>
        /// 创建Pushqueue
        /// </summary>
        public bool CreatePushqueue(string desc, string content)
        {
            return pushqueueDAL.CreatePushqueue(desc, content);
        }

        public bool DeletePushqueues(string ids)
        {
            return pushqueueDAL.DeletePushqueues(ids);
        }

        /// <summary>
        /// Returns false without touching the queue when WDMSAutoSync is not above zero. Example:
        /// SN "A1" with REBOOT gives "commands add SN=A1\tCMD=REBOOT\r\n", and a null or empty SN
        /// leaves out the SN field.
        /// </summary>
        private bool CreateCommand(string SN, string command)
        {
            if (!bWDMSyncData) { return false; } 
            string cmdDesc = "/SyncData/";
            string cmdContent = string.Format("commands add ");
            if (!string.IsNullOrEmpty(SN))
            {
                cmdContent += string.Format("SN={0}" + "\t", SN);
            }
            // The CRLF ends the command line, and the tab added above separates the SN field from
            // CMD.
            cmdContent += string.Format("CMD={0}\r\n", command);

            return pushqueueDAL.CreatePushqueue(cmdDesc, cmdContent);
        }

        public Boolean Pushcommandreboot(string sn)
        {
            return CreateCommand(sn, Command_REBOOT);
        }

        public Boolean PushcommandInfo(string sn)
        {
            return CreateCommand(sn, Command_INFO);
        }

        public Boolean PushcommandCheck(string sn)
        {
            return CreateCommand(sn, Command_Check);
        }

        public Boolean PushcommandClearLog(string sn)
        {
            return CreateCommand(sn, Command_ClearLog);
        }

        public Boolean PushcommandClearData(string sn)
        {
            return CreateCommand(sn, Command_ClearData);
        }

        public Boolean PushcommandReloadOptions(string sn)
        {
            return CreateCommand(sn, Command_ReloadOptions);
        }

        public Boolean PushcommandSyncTime(string sn)
        {
            // The time text comes from DateTime.Now in the current culture's default format, so
            // its layout depends on the server's settings.
            return CreateCommand(sn, "SET OPTION TIME=" + DateTime.Now.ToString());
        }

        public bool pushcommanddateformat(string SN, int datetype)
        {
            // The number is appended as is, so 1 gives "SET OPTION DtFmt=1".
            string command = Command_DateFormat + datetype.ToString();
            return CreateCommand(SN, command);
        }
    }
}
