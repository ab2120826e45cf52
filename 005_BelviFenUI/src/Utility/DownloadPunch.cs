/*
 * Downloads attendance punches from each terminal in a shared static list, one after another, and
 * saves only the punches not already stored. Callers set the message format strings, kind and,
 * when kind is 1, FPN before calling DownloadPunches. That method raises the global IsDownloading
 * flag for the run and lowers it once the loop ends. For each terminal it connects, fetches
 * punches, can drop in-memory duplicates, filters out punches already in the database,
 * batch-inserts the rest and may clear the device log. A result line per terminal goes into a
 * shared buffer, which downloadRet returns after the run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.UI.Modules;

namespace BelviFen.UI.Utility
{
    public class DownloadPunch
    {
        // Fields
        public static string beginDownload = string.Empty;
        public static string connect2Ter = string.Empty;
        public static string connectFailedStr = string.Empty;
        public static string downloadFailedStr = string.Empty;
        public static BelviFen.UI.Modules.FrmPopupNotify FPN;
        public static string downloadSuccessStr = string.Empty;
        public static string downloadedPunches = string.Empty;
        /// <summary>
        /// When this equals 1, each step is also shown as a time-stamped row in FPN; any other
        /// value only fills the text buffer.
        /// </summary>
        public static int kind = 0;
        public static List<BelviFen.DomainModel.Entities.Terminal> lst_TerList = new List<BelviFen.DomainModel.Entities.Terminal>();
        /// <summary>
        /// Shared across calls and cleared at the start of each run, so downloadRet reflects only
        /// the latest run.
        /// </summary>
        private static StringBuilder sb_msg = new StringBuilder();

        // Methods
        public static void DownloadPunches()
        {
            sb_msg.Clear();
            BelviFen.Global.GlobaVarrible.IsDownloading = true;

            bool isSuccess = false;
            int newRecordCount = 0;
            // The employee list is loaded only when at least one terminal is queued; GetPunches
            // below reads TerminalData.list_DBEmps.
            if (DownloadPunch.lst_TerList.Count > 0)
            {
                BelviFen.UI.Utility.TerminalData.GetAllDBUser();
            }
            PunchesDAL dal = new PunchesDAL();
            List<Punches> punches = new List<BelviFen.DomainModel.Entities.Punches>();
            List<object> newPunches = new List<object>();
            foreach (BelviFen.DomainModel.Entities.Terminal terminalEntity in lst_TerList)
            {
                // newPunches is reused across iterations, so it must be emptied here or one
                // device's punches would be inserted again with the next device's.
                punches.Clear();
                newPunches.Clear();
                BelviFen.Terminal.Terminal currentTerminal = new BelviFen.Terminal.Terminal(terminalEntity.terminal_tcpip, terminalEntity.terminal_port, terminalEntity.terminal_connectpwd.ToInt());
                if (DownloadPunch.kind == 1)
                {
                    BelviFen.UI.Utility.DownloadPunch.FPN.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), string.Format(DownloadPunch.connect2Ter, currentTerminal.DeviceIP) }));
                }
                if (currentTerminal.connect_Net())
                {
                    if (DownloadPunch.kind == 1)
                    {
                        BelviFen.UI.Utility.DownloadPunch.FPN.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), DownloadPunch.beginDownload }));
                    }
                    // newRecordCount comes from the device and feeds the messages. newPunches,
                    // filled below, holds only the punches that are new to the database.
                    isSuccess = currentTerminal.GetPunches(BelviFen.UI.Utility.TerminalData.list_DBEmps, terminalEntity, out punches, out newRecordCount);
                    if (punches.Count > 0)
                    {
                        // Duplicates are judged by the Punches type's own Equals, and the order of
                        // first appearance is kept.
                        if (BelviFen.Global.GlobaVarrible.NeedDistinct)
                        {
                            List<Punches> distinctPunches = new List<BelviFen.DomainModel.Entities.Punches>();
                            foreach (Punches punch in punches)
                            {
                                if (!distinctPunches.Contains(punch))
                                {
                                    distinctPunches.Add(punch);
                                }
                            }
                            foreach (Punches punch in distinctPunches)
                            {
                                if (!dal.punchExists(punch.employee.id, punch.punch_time))
                                {
                                    newPunches.Add(punch);
                                }
                            }
                        }
                        else
                        {
                            foreach (Punches punch in punches)
                            {
                                if (!dal.punchExists(punch.employee.id, punch.punch_time))
                                {
                                    newPunches.Add(punch);
                                }
                            }
                        }
                        try
                        {
                            // The device log is cleared only when the insert reports success, the
                            // global DeletePunches setting is on and the device reported at least
                            // one record. Because && short-circuits, the insert always runs first.
                            if (dal.AddBatchEntities(newPunches) && BelviFen.Global.GlobaVarrible.DeletePunches && (newRecordCount > 0))
                            {
                                currentTerminal.ClearAttLog();
                            }
                        }
                        catch
                        {
                            // An exception from the insert or from clearing the log marks this
                            // terminal as failed but does not stop the loop over the other
                            // terminals.
                            isSuccess = false;
                        }
                    }
                    // Disconnects whether or not any punches came back.
                    currentTerminal.Disconnect();
                    if (isSuccess)
                    {
                        // The format receives the device's record count as {0} and the terminal's
                        // TCP/IP address as {1}.
                        sb_msg.AppendLine(string.Format(downloadSuccessStr, newRecordCount, terminalEntity.terminal_tcpip));
                        if (DownloadPunch.kind == 1)
                        {
                            // {0} is the device count and {1} the number actually new to the
                            // database. For example, 10 fetched with 4 already stored gives 10 and
                            // 6.
                            BelviFen.UI.Utility.DownloadPunch.FPN.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), string.Format(DownloadPunch.downloadedPunches, newRecordCount, newPunches.Count) }));
                        }
                        continue;
                    }
                    sb_msg.AppendLine(string.Format(BelviFen.UI.Utility.DownloadPunch.downloadFailedStr, currentTerminal.DeviceIP));
                    if (DownloadPunch.kind == 1)
                    {
                        BelviFen.UI.Utility.DownloadPunch.FPN.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), string.Format(BelviFen.UI.Utility.DownloadPunch.downloadFailedStr, currentTerminal.DeviceIP) }));
                    }
                    continue;
                }
                // Reached only when connect_Net fails; nothing is fetched from this terminal.
                sb_msg.AppendLine(string.Format(BelviFen.UI.Utility.DownloadPunch.connectFailedStr, currentTerminal.DeviceIP));
                if (DownloadPunch.kind == 1)
                {
                    BelviFen.UI.Utility.DownloadPunch.FPN.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), string.Format(BelviFen.UI.Utility.DownloadPunch.connectFailedStr, currentTerminal.DeviceIP) }));
                }
            }

            BelviFen.Global.GlobaVarrible.IsDownloading = false;
        }

        // Properties
        public static string downloadRet
        {
            get
            {
                return sb_msg.ToString();
            }
        }
    }
}
