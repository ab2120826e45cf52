/*
 * Reads each terminal's attendance logs and saves only the new ones, reporting each step to the
 * listeners of onMessage. DownloadMode holds which records to read, and the static texts,
 * terminalList and DBEmployeeList are set before DownloadPunches runs. Each terminal is checked,
 * connected through its SDK, read, filtered through PunchesBLL, saved, optionally cleared on the
 * device and disconnected; a failure at any step skips to the next terminal. One final message
 * marks the end of the whole run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.SDKFactory;

namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// What a punch download takes: every record, or those of a period (no dates: every record).
    /// </summary>
    public class DownloadMode
    {
        /// <summary>
        /// When true, StartTime and EndTime are not passed to the SDK at all.
        /// </summary>
        public bool DownloadAll { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }
    }

    /// <summary>
    /// Downloads the attendance logs of terminalList into att_punches (a background thread of the
    /// main window runs DownloadPunches). The texts and lists are set before each run; onMessage
    /// tells each step, and terminal 0 with finished the end of the run.
    /// </summary>
    public class DownloadPunch
    {
        public delegate void MessageEvent(string message, int terminal_id, bool finished);

        public static event MessageEvent onMessage;

        /// <summary>
        /// Format texts: most take the terminal as {0}; downloadedPunches takes the read count and
        /// the new count, and downloadSuccessStr the new count and then the terminal. beginDownload
        /// is sent unformatted.
        /// </summary>
        public static string connectFailedStr = string.Empty;
        public static string downloadFailedStr = string.Empty;
        public static string downloadSuccessStr = string.Empty;
        public static string connect2Ter = string.Empty;
        public static string beginDownload = string.Empty;
        public static string downloadedPunches = string.Empty;
        public static string deviceIsWorking = string.Empty;
        public static string reachedMaxConnection = string.Empty;
        public static string unSupportedPlatform = string.Empty;
        public static string notActived = string.Empty;

        /// <summary>
        /// Read in list order; a terminal whose terminal_status is not 1 is reported with
        /// notActived and skipped before any SDK is made.
        /// </summary>
        public static List<BelviFen.Entities.Terminals.Terminal> terminalList = new List<BelviFen.Entities.Terminals.Terminal>();

        /// <summary>
        /// The employees whose logs are taken (logs of other PINs stay on the terminal's list only).
        /// </summary>
        public static List<Employee> DBEmployeeList = new List<Employee>();

        public static DownloadMode downloadMode = new DownloadMode();

        public static void DownloadPunches()
        {
            PunchesBLL punchesBll = new PunchesBLL();
            foreach (BelviFen.Entities.Terminals.Terminal terminal in terminalList)
            {
                if (terminal.terminal_status != 1)
                {
                    SendMessage(string.Format(notActived, terminal), terminal.id);
                    continue;
                }
                BaseSDK sdk = GetSDK.CreatSDK(terminal);
                // A terminal with no SDK is skipped without any message.
                if (sdk == null)
                {
                    continue;
                }
                try
                {
                    SendMessage(string.Format(connect2Ter, terminal), terminal.id);
                    // A result of zero or less is a failed connection. The message checks
                    // ReachedMaxConnection first, then UnSupportedPlatform, and otherwise uses the
                    // general failure text.
                    if (sdk.Connect(false) <= 0)
                    {
                        SendMessage(string.Format(sdk.ReachedMaxConnection ? reachedMaxConnection : sdk.UnSupportedPlatform ? unSupportedPlatform : connectFailedStr, terminal), terminal.id);
                        continue;
                    }
                    // A busy device is released at once so that it stays free for its current
                    // work.
                    if (sdk.IsWorking)
                    {
                        SendMessage(string.Format(deviceIsWorking, terminal), terminal.id);
                        sdk.Disconnect();
                        continue;
                    }
                    SendMessage(beginDownload, terminal.id);
                    List<Punches> punches = downloadMode.DownloadAll
                        ? sdk.GetPunches(DBEmployeeList)
                        : sdk.GetPunches(DBEmployeeList, downloadMode.StartTime, downloadMode.EndTime);
                    // Null means the read failed; an empty list is not a failure and goes on to be
                    // saved.
                    if (punches == null)
                    {
                        SendMessage(string.Format(downloadFailedStr, terminal), terminal.id);
                        sdk.Disconnect();
                        continue;
                    }
                    // A log read twice in one download (or already stored) is saved once.
                    List<Punches> newPunches = punchesBll.GetNewPunches(punches);
                    SendMessage(string.Format(downloadedPunches, punches.Count, newPunches.Count), terminal.id);
                    if (punchesBll.BatchCreatePunhces(newPunches))
                    {
                        // The count tested is of every log read, not of the new ones. So when 10
                        // logs are read and all 10 are already stored, the device log is still
                        // cleared, provided the save reports success.
                        if (GlobaVaribles.DeletePunches && punches.Count > 0)
                        {
                            sdk.ClearAttLog();
                        }
                        SendMessage(string.Format(downloadSuccessStr, newPunches.Count, terminal), terminal.id);
                    }
                    else
                    {
                        SendMessage(string.Format(downloadFailedStr, terminal), terminal.id);
                    }
                    sdk.Disconnect();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    SendMessage(string.Format(downloadFailedStr, terminal), terminal.id);
                }
            }
            // Terminal id 0 with finished set marks the end of the run; it is sent even when
            // terminalList is empty.
            SendMessage(string.Empty, 0, true);
        }

        private static void SendMessage(string message, int terminal_id, bool finished = false)
        {
            if (onMessage != null)
            {
                onMessage(message, terminal_id, finished);
            }
        }
    }
}
