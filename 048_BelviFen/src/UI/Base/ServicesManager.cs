/*
 * Keeps static state for background network listener threads and starts and stops them.
 * InitControlServer runs a ControlHandle on one background thread. That handle's NewThread event
 * reaches NewSyncThread, which starts one SyncHandle thread per zone client ID. Its RemoveThread
 * event tears all of them down. syncHandleList and threadList are filled in step, with dictThread
 * mapping each client ID to its thread. Notifications from every handler are relayed through
 * onShowNotify, and connection status through onShowStatus. Clear stops the sync threads first and
 * then the control thread.
 */
using System.Collections.Generic;
using System.Threading;
using BelviFen.DataSync;
using BelviFen.DataSync.ControlServer;
using BelviFen.DataSync.SyncServer;
using BelviFen.Entities.Terminals;
using BelviFen.Log;
using BelviFen.Global.Utils;
using LogHelper = BelviFen.Log.LogHelper;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 服务管理
    /// </summary>
    public static class ServicesManager
    {
        /// <summary>
        /// 处理控制端监听器
        /// </summary>
        public static ControlHandle ControlHandle;

        /// <summary>
        /// 侦听控制端线程
        /// </summary>
        public static Thread controlThread;

        /// <summary>
        /// 侦听推送端
        /// </summary>
        public static List<SyncHandle> syncHandleList = new List<SyncHandle>();

        /// <summary>
        /// 推送监听线程
        /// </summary>
        public static List<Thread> threadList = new List<Thread>();

        /// <summary>
        /// 侦听推送端线程
        /// </summary>
        public static Dictionary<long, Thread> dictThread = new Dictionary<long, Thread>();

        public delegate void ShowNotifyHandle(string notify);
        /// <summary>
        /// 弹出控制端提示信息
        /// </summary>
        public static event ShowNotifyHandle onShowNotify;

        public delegate void ShowStatusHandle(int status);
        /// <summary>
        /// 显示通讯程序启动状态
        /// </summary>
        public static event ShowStatusHandle onShowStatus;

        /// <summary>
        /// Sets up ControlHandle and starts controlThread. Clear stops them.
        /// </summary>
        public static void InitControlServer()
        {
            ControlHandle = new ControlHandle();
            // All four handlers are attached before the thread starts, so events raised as soon as
            // Run begins are not lost.
            ControlHandle.RemoveThread += new ControlHandle.RemoveThreadEvent(RemoveAllSyncThread);
            ControlHandle.NewThread += new ControlHandle.newThreadEvent(NewSyncThread);
            ControlHandle.notify.PopupNotify += new Notify.PopupNotifyEvent(PopupNotify);
            ControlHandle.OnConnected += new ControlHandle.ConnectedEvent(onConnected);
            controlThread = new Thread(new ThreadStart(ControlHandle.Run));
            // A background thread does not keep the process alive when the application exits.
            controlThread.IsBackground = true;
            controlThread.Start();
        }

        public static void NewSyncThread(Entities.Terminals.Zone zone)
        {
            if (zone != null)
            {
                // A null zone, or a client ID that already has a thread, is ignored, so each
                // client ID gets at most one listener.
                if (!dictThread.ContainsKey(zone.clientID))
                {
                    // The handle is appended first. The thread at the same index runs it, and
                    // RemoveAllSyncThread relies on that pairing to close socket i and abort
                    // thread i.
                    syncHandleList.Add(new SyncHandle(zone));
                    syncHandleList[syncHandleList.Count - 1].notify.PopupNotify += new Notify.PopupNotifyEvent(PopupNotify);
                    threadList.Add(new Thread(new ThreadStart(syncHandleList[syncHandleList.Count - 1].Run)));
                    threadList[syncHandleList.Count - 1].Name = zone.zoneName;
                    threadList[syncHandleList.Count - 1].IsBackground = true;
                    threadList[syncHandleList.Count - 1].Start();
                    // This mapping serves both the duplicate check above and RemoveSyncThread's
                    // lookup by client ID.
                    dictThread.Add(zone.clientID, threadList[syncHandleList.Count - 1]);
                }
            }
        }

        public static void Clear()
        {
            try
            {
                RemoveAllSyncThread();
                // The control thread is aborted only when its ThreadState matches none of the
                // aborted, stopped, suspended, unstarted or pending states listed. Otherwise only
                // the sync threads are removed.
                if (controlThread != null && ControlHandle != null && controlThread.ThreadState != System.Threading.ThreadState.Aborted &&
                        controlThread.ThreadState != System.Threading.ThreadState.AbortRequested && controlThread.ThreadState != System.Threading.ThreadState.Stopped &&
                        controlThread.ThreadState != System.Threading.ThreadState.StopRequested && controlThread.ThreadState != System.Threading.ThreadState.Suspended &&
                        controlThread.ThreadState != System.Threading.ThreadState.SuspendRequested && controlThread.ThreadState != System.Threading.ThreadState.Unstarted)
                {
                    controlThread.Abort();
                    ControlHandle.CloseSocket();
                    // After the socket is closed, status -1 is passed to onShowStatus subscribers
                    // through onConnected.
                    onConnected(-1);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is logged by message only and not rethrown, so Clear never fails
                // for its caller.
                LogHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 删除指定进程
        /// </summary>
        /// <param name="zone"></param>
        public static void RemoveSyncThread(Entities.Terminals.Zone zone)
        {
            Thread thread;
            // TryGetValue leaves thread null for an unknown client ID, which makes the call a
            // no-op.
            dictThread.TryGetValue(zone.clientID, out thread);
            if (thread != null)
            {
                thread.Abort();
                // Only the dictionary entry is removed. The handle and thread stay in
                // syncHandleList and threadList until RemoveAllSyncThread runs.
                dictThread.Remove(zone.clientID);
            }
        }
        /// <summary>
        /// 删除所有侦听推送数据资源
        /// </summary>
        private static void RemoveAllSyncThread()
        {
            if (threadList != null)
            {
                for (int i = 0; i < threadList.Count; i++)
                {
                    // Each handle's socket is closed before its thread is aborted.
                    syncHandleList[i].CloseSocket();
                    threadList[i].Abort();
                }
                // All three collections are emptied together, so NewSyncThread can start listeners
                // again for the same client IDs.
                threadList.Clear();
                syncHandleList.Clear();
                dictThread.Clear();
            }
        }

        private static void PopupNotify(string notify)
        {
            // The event is invoked without a null check, so onShowNotify needs a subscriber before
            // any handler raises a notification. Otherwise it throws NullReferenceException.
            // onConnected below has the same requirement for onShowStatus.
            onShowNotify(notify);
        }

        private static void onConnected(int status)
        {
            onShowStatus(status);
        }
    }
}
