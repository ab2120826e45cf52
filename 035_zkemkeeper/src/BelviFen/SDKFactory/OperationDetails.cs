/*
 * Runs one long-lived monitor per terminal and, in the obsolete TerminalOperationDetails, manages
 * a set of them. A TerminalMonitorThread creates a StandaloneSDK, forwards its punch events,
 * connects, then loops: it sleeps, probes the device, reconnects on failure and raises OnConnected
 * only when the online state changes. TerminalOperationDetails starts a monitor thread for each
 * eligible terminal, keeps them in static dictionaries keyed by terminal id and buffers incoming
 * punches in a static list that GetMonitorDetailList drains under a shared lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BelviFen.Entities.Terminals;
using BelviFen.Log;
using BelviFen.SDKFactory.SDKS;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.SDKFactory {
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// StartThread blocks in its polling loop, so each instance is meant to run on a thread of its
    /// own.
    /// </summary>
    public class TerminalMonitorThread {
        /// <summary>
        /// Seconds between health checks; the loop multiplies by 1000, so the default 90 gives a
        /// 90,000 ms sleep.
        /// </summary>
        private int pollInterval = 90;
        /// <summary>
        /// Cleared by StopThread; the loop checks it only after waking, so a stop takes effect up
        /// to one full interval later.
        /// </summary>
        private bool active = true;

        public TerminalMonitorThread(Terminal ter) {
            this.Terminal = ter;
            // The thread id is the terminal id, which TerminalOperationDetails uses as the key
            // into its thread map.
            this.threadID = ter.id;
        }

        public Terminal Terminal { get; private set; }

        public StandaloneSDK SDK { get; private set; }

        public int PollInterval {
            get { return this.pollInterval; }
            set { this.pollInterval = value; }
        }

        private int threadID;

        public int ThreadID { get { return this.threadID; } }

        /// <summary>
        /// Needs SDK to have been created by StartThread; before that, SDK is null.
        /// </summary>
        public bool IsOnline { get { return this.SDK.IsOnline; } }

        public delegate bool ConnectedEvent(Terminal terminal, bool result);

        public event ConnectedEvent OnConnected;

        public delegate void NewPunchEvent(MonitorDetail detail);

        public event NewPunchEvent NewPunch;

        public delegate void NewPunchPhotoEvent(MonitorDetail detail, byte[] photoData, int photoLength);

        public event NewPunchPhotoEvent NewPunchPhoto;

        public delegate void ErrorEvent();

        public event ErrorEvent OnError;

        public void StartThread() {
            bool isOnline = false;
            try {
                // If the SDK cannot be constructed, OnError is raised and the method returns
                // without ever entering the loop.
                SDK = new StandaloneSDK(Terminal);
            } catch {
                if (OnError != null) {
                    OnError();
                }

                return;
            }

            // Handlers are attached before Connect(true), the call with the event-registration
            // flag, so no event arrives before they are in place.
            SDK.NewPunch += new StandaloneSDK.NewPunchEvent(monitor_NewPunch);
            SDK.NewPunchPhoto += SDK_NewPunchPhoto;
            // A positive return from Connect counts as connected.
            bool result = SDK.Connect(true) > 0;
            // The first status is reported unconditionally, even when the connection failed.
            monitor_OnConnected(Terminal, result);
            isOnline = result;

            while (true) {
                try {
                    // Sleeping comes first, so the first probe happens one interval after the
                    // initial connect.
                    System.Threading.Thread.Sleep(1000 * this.pollInterval);
                    if (!this.active) {
                        break;
                    }
                    // GetDeviceInfo serves as the liveness probe; on failure the SDK is
                    // disconnected and one reconnect is tried per interval.
                    result = SDK.GetDeviceInfo();
                    if(!result) {
                        SDK.Disconnect();
                        result = SDK.Connect(true) > 0;
                    }
                    //Only when the connect status different from the last, trigger OnConnectedEvent
                    if (isOnline != result) {
                        // Example: online, then the probe and the reconnect both fail, so result
                        // is false, the event fires with false; on the next round result is still
                        // false and nothing is raised.
                        monitor_OnConnected(Terminal, result);
                        isOnline = result;
                    }
                } catch (Exception e) {
                    // Any exception ends the loop for good; this monitor does not retry
                    // afterwards.
                    LogHelper.Error(e.Message);
                    break;
                }
            }
        }

        /// <summary>
        /// Always returns true, whatever the subscriber returns.
        /// </summary>
        private bool monitor_OnConnected(Terminal terminal, bool result) {
            if (OnConnected != null) {
                OnConnected(terminal, result);
            }

            return true;
        }

        private void monitor_NewPunch(MonitorDetail detail) {
            if (NewPunch != null) {
                NewPunch(detail);
            }
        }

        private void SDK_NewPunchPhoto(MonitorDetail detail, byte[] photoData, int photoLength) {
            if (NewPunchPhoto != null) {
                NewPunchPhoto(detail, photoData, photoLength);
            }
        }

        /// <summary>
        /// Disconnects first, then clears active; the polling thread exits the next time it wakes.
        /// </summary>
        public void StopThread() {
            if (SDK.IsOnline) {
                SDK.Disconnect();
            }

            this.active = false;
        }

        public int SyncTime() {
            return SDK.SetTime();
        }

        public int OpenDoor() {
            return SDK.OpenDoor();
        }

        /// <summary>
        /// Reports the outcome through OnConnected and normalizes it: any result of 0 or less
        /// becomes 0, anything else becomes 1.
        /// </summary>
        public int Connect() {
            int result = SDK.Connect(true);
            monitor_OnConnected(Terminal, result > 0);
            if (result <= 0) {
                return 0;
            }

            return 1;
        }

        public bool Reboot() {
            return SDK.Reboot();
        }

        public bool PowerOFF() {
            return SDK.PowerOFF();
        }
    }

    [Obsolete]
    public class TerminalOperationDetails {
        /// <summary>
        /// monitorList, threadList and StopState are static, so every new instance replaces the
        /// shared maps and resets StopState for all instances.
        /// </summary>
        public TerminalOperationDetails(List<Terminal> _terminalList) {
            monitorList = new Dictionary<int, TerminalMonitorThread>();
            threadList = new Dictionary<int, Thread>();
            StopState = false;
            if (_terminalList != null && _terminalList.Count > 0) {
                // Startup runs on a separate thread, so the constructor returns at once.
                Thread thr = new Thread(new ParameterizedThreadStart(InitTerminalMoitorThread));
                thr.Start(_terminalList);
            }
        }

        private void InitTerminalMoitorThread(object obj) {
            // The 2-second delay gives a caller time to call StopThread; StopState is checked
            // afterwards so that a stop during the delay cancels startup.
            Thread.Sleep(2000);
            if (StopState) {
                return;
            }

            List<Terminal> terminalList = obj as List<Terminal>;
            foreach (Terminal terminal in terminalList) {
                // On Android only categories 10 and above are monitored; elsewhere only categories
                // 1 or lower that do not have isfromWDMS equal to 1, so a category-2 terminal on
                // desktop is skipped.
                if (GlobaVaribles.IsAndroid) {
                    if (terminal.terminal_category < 10) {
                        continue;
                    }
                } else {
                    if (terminal.terminal_category > 1 || terminal.isfromWDMS == 1) {
                        continue;
                    }
                }

                // Terminals already in the map are skipped, and only those with terminal_status 1
                // get a monitor.
                if (!monitorList.ContainsKey(terminal.id)) {
                    if (terminal.terminal_status == 1) {
                        StartThread(terminal);
                    }

                    // Rechecked after each terminal, so a stop called midway halts the loop before
                    // the remaining terminals start.
                    if (StopState) {
                        return;
                    }
                }
            }
        }

        private void StartThread(Terminal terminal) {
            TerminalMonitorThread monitor = new TerminalMonitorThread(terminal);
            // The interval comes from the PollingInterval setting, with 90 seconds when it is
            // absent.
            monitor.PollInterval = AppSettingHelper.GetAppSetElement("PollingInterval", 90);
            monitor.OnConnected += new TerminalMonitorThread.ConnectedEvent(monitor_OnConnected);
            monitor.NewPunch += new TerminalMonitorThread.NewPunchEvent(monitor_NewPunch);
            monitor.OnError += new TerminalMonitorThread.ErrorEvent(monitor_Error);
            Thread thr = new Thread(new ThreadStart(monitor.StartThread));
            // Background threads do not keep the process alive on exit.
            thr.IsBackground = true;
            thr.Start();
            threadList.Add(terminal.id, thr);
            monitorList.Add(terminal.id, monitor);
        }

        /// <summary>
        /// Connection results are ignored here.
        /// </summary>
        private bool monitor_OnConnected(Terminal terminal, bool result) {
            return true;
        }

        private void monitor_NewPunch(MonitorDetail detail) {
            if (detail != null) {
                SetMonitorDetailList(detail);
            }
        }

        /// <summary>
        /// Shared across all instances; lockObj guards monitorDetailList in both the add and drain
        /// paths.
        /// </summary>
        private static Dictionary<int, TerminalMonitorThread> monitorList = null;
        private static Dictionary<int, Thread> threadList = null;
        private static bool StopState = false;
        private static object lockObj = new object();

        private void monitor_Error() {
        }

        //id parameter is the terminal ID in the Database
        public void StopThread(int id = -1) {
            // Set even when stopping a single terminal, which also ends a startup loop that is
            // still running.
            StopState = true;
            if (id == -1) {
                foreach (var monitor in monitorList.Values) {
                    StopThread(monitor);
                }
            } else //StopSingleThread
            {
                // The indexer throws KeyNotFoundException when the id has no monitor.
                StopThread(monitorList[id]);
                monitorList.Remove(id);
                threadList.Remove(id);
                return;
            }

            // Both maps are cleared once every monitor has been stopped.
            monitorList.Clear();
            threadList.Clear();
        }

        /// <summary>
        /// Unsubscribes, stops the monitor and aborts its thread; exceptions are swallowed so that
        /// one failure does not break the stop-all loop.
        /// </summary>
        private void StopThread(TerminalMonitorThread model) {
            try {
                model.OnConnected -= new TerminalMonitorThread.ConnectedEvent(monitor_OnConnected);
                model.NewPunch -= new TerminalMonitorThread.NewPunchEvent(monitor_NewPunch);
                model.OnError -= new TerminalMonitorThread.ErrorEvent(monitor_Error);
                model.StopThread();
                threadList[model.ThreadID].Abort();
            } catch {
            }
        }

        /// <summary>
        /// While this is false, SetMonitorDetailList drops every punch.
        /// </summary>
        public static bool UseMonitorFrm = false;

        public static List<MonitorDetail> monitorDetailList = new List<MonitorDetail>();

        /// <summary>
        /// Each punch is added on a new thread that then holds the lock for 500 ms, so additions
        /// are serialized at least 500 ms apart, and the order in which threads take the lock
        /// decides list order.
        /// </summary>
        private void SetMonitorDetailList(MonitorDetail monitorDetail) {
            if (UseMonitorFrm) {
                Thread thr = new Thread(new ThreadStart(() => {
                    lock (lockObj) {
                        if (monitorDetailList == null) {
                            monitorDetailList = new List<MonitorDetail>();
                        }

                        if (monitorDetail != null) {
                            monitorDetailList.Add(monitorDetail);
                        }

                        System.Threading.Thread.Sleep(500);
                    }
                }));
                thr.Start();
            }
        }

        /// <summary>
        /// The copy and the clear happen under one lock, so a punch is either in the returned list
        /// or kept for the next call. The caller blocks on Join: 1000 ms when the list was
        /// non-empty (500 + 500) and 500 ms when it was empty.
        /// </summary>
        public List<MonitorDetail> GetMonitorDetailList() {
            List<MonitorDetail> monitorDetailList = new List<MonitorDetail>();
            Thread thr = new Thread(new ThreadStart(() => {
                lock (lockObj) {
                    monitorDetailList = new List<MonitorDetail>(TerminalOperationDetails.monitorDetailList.ToList());
                    if (monitorDetailList != null && monitorDetailList.Count > 0) {
                        System.Threading.Thread.Sleep(500);
                    }

                    TerminalOperationDetails.monitorDetailList.Clear();
                    System.Threading.Thread.Sleep(500);
                }
            }));
            thr.Start();
            thr.Join();

            return monitorDetailList;
        }
    }
}
