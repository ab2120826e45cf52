/*
 * A one-second timer drives background jobs: each tick raises TaskBindThread on a new thread and
 * TaskBind on the timer's own thread. The handlers wired in the constructor queue pool work that
 * starts an automatic database backup, raises Task2Run on every tenth second, and raises
 * StarCalculate once in the configured recalculation minute. dateSign, checkTimes and task3TS are
 * shared between these pool callbacks. Instance builds the object stopped, so RunTimer must be
 * called before any job runs.
 */
using System;
using System.Threading;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using System.Timers;
using BelviFen.BLL.System;
using System.IO;

namespace BelviFen
{
    /// <summary>
    /// 负责后台任务的线程
    /// </summary>
    public class TaskThread
    {
        #region 线程控制变量
        /// <summary>
        /// The 1000 ms interval is what the minute checks and the tenth-second check depend on.
        /// </summary>
        private System.Timers.Timer t = new System.Timers.Timer(1000);
        private static LocalTaskPlan taskPlan;
        /// <summary>
        /// Holds the time of day of the last tick that was handled, so recalculation fires once per
        /// matching minute, not on each of its roughly sixty ticks.
        /// </summary>
        private TimeSpan task3TS = new TimeSpan();
        private DateTime dateSign = DateTime.Now;
        /// <summary>
        /// Counts backup attempts in the current interval; it is set back to zero once
        /// BackupInterval days have passed since dateSign.
        /// </summary>
        private int checkTimes = 0;
        #endregion
        #region 事件
        public event EventHandler TaskBind;
        public event EventHandler TaskBindThread;
        public event EventHandler TaskSetInit;
        /// <summary>
        /// TaskSetInit is subscribed before RunTimer runs, so a timer started here still resets
        /// dateSign first.
        /// </summary>
        private TaskThread(bool run)
        {
            t.Elapsed += new ElapsedEventHandler(t_Elapsed);
            this.TaskBindThread += new System.EventHandler(this.Task_TaskBind2);
            this.TaskSetInit += new System.EventHandler(this.TaskThread_TaskSetInit2);
            this.TaskBindThread += new System.EventHandler(this.Task_TaskBindThread3);
            if (run) RunTimer();
        }

        private void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            new Thread(delegate()
            {
                if (this.TaskBindThread != null) this.TaskBindThread(sender, e);
            }).Start();
            if (this.TaskBind != null) this.TaskBind(sender, e);
        }

        /// <summary>
        /// 静态实例
        /// </summary>
        private static TaskThread instance;

        /// <summary>
        /// 静态实例
        /// </summary>
        public static TaskThread Instance
        {
            get
            {
                // Created lazily with run false, so nothing ticks until RunTimer is called.
                if (instance == null)
                    instance = new TaskThread(false);
                return instance;
            }
        }
        /// <summary>
        /// 运行计时器线程
        /// </summary>
        public void RunTimer()
        {
            if (!t.Enabled)
            {
                if (this.TaskSetInit != null) this.TaskSetInit(new object(), new EventArgs());
                t.Start();
            }
        }
        /// <summary>
        /// 停止计时器线程
        /// </summary>
        public void StopTimer()
        {
            if (t.Enabled) t.Stop();
        }

        //定时重计算
        private void Task_TaskBindThread3(object sender, EventArgs e)
        {
            taskPlan = AppSettingHelper.GetLocaleTaskPlan();
            ThreadPool.QueueUserWorkItem(o =>
            {
                if (taskPlan == null || !taskPlan.StartCalculate) return;
                // Skips ticks within the minute already handled: with task3TS at 08:30:12, a tick
                // at 08:30:45 returns here.
                if (task3TS.Hours == (e as ElapsedEventArgs).SignalTime.Hour && task3TS.Minutes == (e as ElapsedEventArgs).SignalTime.Minute)
                    return;
                task3TS = (e as ElapsedEventArgs).SignalTime.TimeOfDay;

                if (task3TS.Hours == taskPlan.TmCalculate.Hour && task3TS.Minutes == taskPlan.TmCalculate.Minute)
                {
                    if (StarCalculate != null) StarCalculate(sender, e);

                }
            });

        }


        void TaskThread_TaskSetInit2(object sender, EventArgs e)
        {
            dateSign = DateTime.Now;
        }

        void Task_TaskBind2(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(o =>
            {
                if (!GlobaVaribles.AutoBackup) return;
                // Integer division is above zero once the elapsed days reach the interval: with
                // interval 3, four days gives 4/3 = 1, so the attempt count resets.
                if ((((ElapsedEventArgs)e).SignalTime - dateSign).Days / GlobaVaribles.BackupInterval > 0)
                    checkTimes = 0;
                // Allows attempts 0 to 3. Only the first sets dateSign, so all attempts build the
                // same file name, and File.Exists stops repeats once that file exists.
                if (checkTimes <= 3)
                {
                    if (checkTimes == 0)
                    {
                        dateSign = ((ElapsedEventArgs)e).SignalTime;
                    }
                    checkTimes++;
                    // The name is the dateSign timestamp as yyyyMMddHHmmss plus ".db".
                    string fileName = Path.Combine(GlobaVaribles.DatabaseBackupDirectory, dateSign.ToString("yyyyMMddHHmmss") + ".db");
                    if (!File.Exists(fileName))
                    {
                        // Stays true until DBManager_Finished clears it.
                        GlobaVaribles.IsManagerDB = true;
                        DBManager.Finished += new DBManager.FinishedEvent(DBManager_Finished);
                        Thread thread = new Thread(new ParameterizedThreadStart(o1 =>
                        {
                            DBManager.BackupDatabase(o1.ToString());
                        }));
                        // A background thread does not keep the process alive on exit.
                        thread.IsBackground = true;
                        // The directory is created before the thread starts writing into it.
                        if (!Directory.Exists(GlobaVaribles.DatabaseBackupDirectory))
                            Directory.CreateDirectory(GlobaVaribles.DatabaseBackupDirectory);
                        thread.Start(fileName);
                        if (this.StartBackup != null) this.StartBackup(new object(), new EventArgs());
                    }
                }
                // Fires Task2Run when the tick's second is divisible by 10, about every ten
                // seconds.
                if (((ElapsedEventArgs)e).SignalTime.Second % 10 == 0)
                {
                    if (this.Task2Run != null) this.Task2Run(sender, e);
                }
            });
        }

        void DBManager_Finished()
        {
            GlobaVaribles.IsManagerDB = false;
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added before the backup.
            DBManager.Finished -= new DBManager.FinishedEvent(DBManager_Finished);
            if (this.FinishBackup != null) this.FinishBackup(new object(), new EventArgs());
        }
        public event EventHandler Task2Run;
        /// <summary>
        /// 任务4：启动数据库自动备份线程
        /// </summary>
        public event EventHandler StartBackup;
        /// <summary>
        /// 任务5：关闭数据库自动备份线程
        /// </summary>
        public event EventHandler FinishBackup;
        /// <summary>
        /// 任务3:用于定时启动重新计算
        /// </summary>
        public event EventHandler StarCalculate;
        #endregion
    }


}
