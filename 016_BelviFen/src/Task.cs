/*
 * A one-second timer drives scheduled collection and calculation: each tick raises TaskBindThread
 * on a new thread and TaskBind on the timer thread. The private constructor subscribes two
 * thread-pool handlers to TaskBindThread. One raises Task1Run for collection and the other raises
 * Task3Run for calculation, and both are gated by a CollectionDataEntity schedule that TaskSetInit
 * loads from stored config before the timer starts. Callers reach the shared object through
 * Instance, subscribe to the Run events and call RunTimer, and exceptions thrown by those events
 * are logged.
 */
using System;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Threading.Tasks;

using BelviFen.Entities.System;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;

namespace BelviFen
{
    public class Task
    {
        private static Task instance;
        private System.Timers.Timer t = new System.Timers.Timer(1000);

        /// <summary>
        /// Origin of the repeat interval in ticks; zero means not yet set, and the first qualifying
        /// tick fills it.
        /// </summary>
        long task1StartTicks = 0;

        /// <summary>
        /// Time of the last fixed-time check, so each minute is handled once even though the timer
        /// fires about 60 times within it.
        /// </summary>
        private TimeSpan task1TS = new TimeSpan();

        private TimeSpan task3TS = new TimeSpan();

        /// <summary>
        /// Schedule loaded from config; while it is null, the collection and calculation handlers
        /// return at once.
        /// </summary>
        private CollectionDataEntity task3Schedul;

        private Task(bool run)
        {
            // Both schedule handlers hang off TaskBindThread, so they start from the per-tick
            // worker thread and then queue their own thread-pool work.
            t.Elapsed += new ElapsedEventHandler(t_Elapsed);
            this.TaskBindThread += new EventHandler(Task_TaskBind1);
            this.TaskSetInit += new EventHandler(Task_TaskSetInit3);
            this.TaskBindThread += new EventHandler(Task_TaskBindThread3);

            if (run)
                this.RunTimer();
        }

        void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            // TaskBindThread runs on its own thread so its handlers do not hold up the timer
            // callback; TaskBind below runs synchronously, and its exceptions are logged.
            new Thread(() =>
            {
                if (TaskBindThread != null)
                    TaskBindThread(sender, e);
            }).Start();

            try
            {
                if (TaskBind != null)
                    TaskBind(sender, e);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        public event EventHandler TaskBind;
        public event EventHandler TaskBindThread;
        public event EventHandler TaskSetInit;

        public static Task Instance
        {
            get
            {
                // Created lazily with run set to false, so the timer stays off until RunTimer is
                // called.
                if (instance == null)
                    instance = new Task(false);
                return instance;
            }
        }

        public void RunTimer()
        {
            if (!t.Enabled)
            {
                // TaskSetInit fires before Start so the schedule is loaded before the first tick;
                // on a running timer the whole call does nothing.
                if (TaskSetInit != null)
                    TaskSetInit(new object(), new EventArgs());
                t.Start();
            }
        }

        public void StopTimer()
        {
            if (t.Enabled)
            {
                t.Stop();
            }
        }

        #region 定时采集考勤数据
        private void Task_TaskBind1(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
            {
                // The schedule is re-read on every tick, so one reloaded through
                // RefreshCollectionDataEntity applies from the next second.
                if (task3Schedul == null || !task3Schedul.enabledCollectionData) return;

                switch ((e as System.Timers.ElapsedEventArgs).SignalTime.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        if (!task3Schedul.isMonday) return;
                        break;
                    case DayOfWeek.Tuesday:
                        if (!task3Schedul.isTuesday) return;
                        break;
                    case DayOfWeek.Wednesday:
                        if (!task3Schedul.isWednesday) return;
                        break;
                    case DayOfWeek.Thursday:
                        if (!task3Schedul.isThursday) return;
                        break;
                    case DayOfWeek.Friday:
                        if (!task3Schedul.isFriday) return;
                        break;
                    case DayOfWeek.Saturday:
                        if (!task3Schedul.isSaturday) return;
                        break;
                    case DayOfWeek.Sunday:
                        if (!task3Schedul.isSunday) return;
                        break;
                }

                if (task3Schedul.isRepeat)
                {
                    // Repeat mode waits for startAt's time of day, read from the current clock
                    // rather than from SignalTime.
                    if (instance.task3Schedul.startAt.TimeOfDay > DateTime.Now.TimeOfDay) return;

                    if (task1StartTicks == 0)
                        Task1SetStartTicks((e as System.Timers.ElapsedEventArgs).SignalTime);

                    // Both tick counts are floored to whole seconds (10,000,000 ticks each) before
                    // subtracting, and the run fires when the difference is a multiple of 60 ×
                    // Interval, so Interval counts minutes. Example: with Interval 5 and the
                    // origin set at 08:00:00, runs fire at 08:00:00, 08:05:00 and 08:10:00, and a
                    // tick must land on that exact second.
                    if (((decimal)((e as System.Timers.ElapsedEventArgs).SignalTime.Ticks / 10000000 - task1StartTicks / 10000000)) % (new decimal(60) * task3Schedul.Interval) == 0)
                    {
                        try
                        {
                            if (Task1Run != null)
                                Task1Run(sender, new PunchCollectEventArgs(e) { DownloadAll = task3Schedul.downloadAll });
                        }
                        catch (Exception ex)
                        {
                            OnError(ex);
                        }
                    }
                }
                else
                {
                    // Fixed-time mode handles each hour:minute once: a tick in the same minute as
                    // the last one returns, and any other tick records its time.
                    if (task1TS.Hours == (e as System.Timers.ElapsedEventArgs).SignalTime.Hour && task1TS.Minutes == (e as System.Timers.ElapsedEventArgs).SignalTime.Minute) return;
                    task1TS = (e as System.Timers.ElapsedEventArgs).SignalTime.TimeOfDay;

                    // The time is looked up as 24-hour "hh:mm", so a tick at 14:05:37 matches an
                    // entry "14:05".
                    if (instance.task3Schedul.collectTimes.Contains(task1TS.ToString(@"hh\:mm")))
                    {
                        try
                        {
                            if (Task1Run != null)
                                Task1Run(sender, new PunchCollectEventArgs(e) { DownloadAll = task3Schedul.downloadAll });
                        }
                        catch (Exception ex)
                        {
                            OnError(ex);
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Setting the origin again shifts the repeat phase; Task_TaskBind1 sets it on its first
        /// run after startAt.
        /// </summary>
        public void Task1SetStartTicks(DateTime dt)
        {
            task1StartTicks = dt.Ticks;
        }

        public event EventHandler Task1Run;

        #endregion

        #region 每10秒触发一次

        private void Task_TaskBind2(object sender, EventArgs e)
        {
            new Thread(() =>
            {
                // Raises Task2Run on ticks whose signal second is 0, 10, 20, 30, 40 or 50.
                if (((e as System.Timers.ElapsedEventArgs).SignalTime.Second % 10) == 0)
                {
                    try
                    {
                        if (Task2Run != null)
                            Task2Run(sender, e);
                    }
                    catch (Exception ex)
                    {
                        OnError(ex);
                    }
                }
            }).Start();
        }

        public event EventHandler Task2Run;

        #endregion

        #region 自动计算考勤

        private void Task_TaskBindThread3(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
                    {
                        if (task3Schedul == null || !task3Schedul.enabledCollectionData || !task3Schedul.autoCalculate) return;

                        // The minute is recorded before the day check, so on a disabled day that
                        // minute's single check is still used up.
                        if (task3TS.Hours == (e as System.Timers.ElapsedEventArgs).SignalTime.Hour && task3TS.Minutes == (e as System.Timers.ElapsedEventArgs).SignalTime.Minute) return;
                        task3TS = (e as System.Timers.ElapsedEventArgs).SignalTime.TimeOfDay;

                        switch ((e as System.Timers.ElapsedEventArgs).SignalTime.DayOfWeek)
                        {
                            case DayOfWeek.Monday:
                                if (!task3Schedul.isMonday) return;
                                break;
                            case DayOfWeek.Tuesday:
                                if (!task3Schedul.isTuesday) return;
                                break;
                            case DayOfWeek.Wednesday:
                                if (!task3Schedul.isWednesday) return;
                                break;
                            case DayOfWeek.Thursday:
                                if (!task3Schedul.isThursday) return;
                                break;
                            case DayOfWeek.Friday:
                                if (!task3Schedul.isFriday) return;
                                break;
                            case DayOfWeek.Saturday:
                                if (!task3Schedul.isSaturday) return;
                                break;
                            case DayOfWeek.Sunday:
                                if (!task3Schedul.isSunday) return;
                                break;
                        }
                        // Fires once on enabled days, when the recorded hour and minute equal
                        // those of calculateTime.
                        if (task3TS.Hours == task3Schedul.calculateTime.Hour && task3TS.Minutes == task3Schedul.calculateTime.Minute)
                        {
                            try
                            {
                                if (Task3Run != null)
                                    Task3Run(sender, e);
                            }
                            catch (Exception ex)
                            {
                                OnError(ex);
                            }
                        }
                    }));
        }

        public event EventHandler Task3Run;

        private void Task_TaskSetInit3(object sender, EventArgs e)
        {
            // Loads only when nothing is loaded yet, so stopping and restarting the timer keeps
            // the schedule already in memory.
            if (task3Schedul == null)
                GetCollectionDataEntity();
        }

        static void GetCollectionDataEntity()
        {
            Config config = new ConfigBLL().GetFirstConfig(ConfigType.CollectionData);

            // Missing config leaves the previous schedule in place.
            if (config != null)
            {
                object o = SerializationHelper.DeserializeFromBytes(config.Data);
                // Writes through the static instance; data of another type gives null here, which
                // disables both handlers.
                instance.task3Schedul = o as CollectionDataEntity;
            }
        }

        public static void RefreshCollectionDataEntity()
        {
            // Reloads every time, unlike the TaskSetInit path, so it picks up a changed stored
            // config.
            GetCollectionDataEntity();
        }
        #endregion

        private static void OnError(Exception ex)
        {
            LogHelper.Error(ex.Message, ex);
        }
    }

    public class PunchCollectEventArgs : EventArgs
    {
        public PunchCollectEventArgs() { }

        /// <summary>
        /// Wraps the original timer arguments so Task1Run subscribers can still read SignalTime
        /// through InnerEventArgs.
        /// </summary>
        public PunchCollectEventArgs(EventArgs e) { InnerEventArgs = e; }

        public EventArgs InnerEventArgs { get; set; }

        public bool DownloadAll { get; set; }
    }
}
