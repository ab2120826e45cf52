/*
 * Runs a background scheduler that calls mainForm.BeginDownloadPunches(2) on the weekdays and at
 * the times set in a stored collection-data configuration. The static constructor loads the
 * settings and creates an unstarted thread. ProcessEvent reloads the settings into the shared
 * field cde and starts DataParse when collection is enabled, or aborts it when disabled. DataParse
 * polls the clock: in repeat mode it fires every Interval minutes after startAt, otherwise during
 * the startAt minute, and mainForm must be set before either fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.DLL.Config;
using System.Threading;
using BelviFen.Global;

namespace BelviFen.UI.Utility.TaskProcesser
{
    public class Task
    {
        public static Thread taskThread;
        private static CollectionDataEntity cde;
        /// <summary>
        /// Stops Process from being entered again while a download call from this worker is in
        /// progress.
        /// </summary>
        private static bool isRunning;
        public static MainForm mainForm;

        /// <summary>
        /// 从数据库中获取数据
        /// </summary>
        /// <returns>数据源</returns>
        public static CollectionDataEntity GetDataCollectionData()
        {
            CollectionDataEntity en = null;
            PlanTask ptt = new PlanTask();
            List<BelviFen.DomainModel.Entities.Config> configs = ptt.FindAll().ToList();
            
            foreach (BelviFen.DomainModel.Entities.Config config in configs)
            {
                // The first config with ConfigType 2 wins; the result stays null if there is none
                // or it is not a CollectionDataEntity.
                if (config.ConfigType == 2)
                {
                    object obj = SerializationHelper.DeserializeFromBytes(config.Data);
                    en = obj as CollectionDataEntity;
                    break;
                }
 
            }
            return en;
        }


        /// <summary>
        /// 参数刷新
        /// </summary>
        public static void RefershParameter()
        {
            cde = GetDataCollectionData();
        }

        /// <summary>
        /// Runs before any first use of Task, so cde is loaded and taskThread exists when
        /// ProcessEvent checks IsAlive.
        /// </summary>
        static Task()
        {
            taskThread = new Thread(DataParse);
            isRunning = false;
            taskThread.IsBackground = true;

            RefershParameter();
        }
        
        /// <summary>
        /// 任务定时器启动
        /// </summary>
        public static void ProcessEvent()
        {
            RefershParameter();
            if (cde != null)
            {
                if (cde.enabledCollectionData)
                {
                    if (!taskThread.IsAlive)
                    {
                        // A Thread cannot be started twice, so each start needs a fresh instance.
                        taskThread = new Thread(DataParse);
                        taskThread.IsBackground = true;
                        taskThread.Start();
                    }
                }
                else
                {
                    // If cde is null, nothing is started or stopped.
                    if(taskThread.IsAlive)taskThread.Abort();
                }
            }
        }

        /// <summary>
        /// 判断任务 当前时间
        /// </summary>
        public static void DataParse()
        {
            if (cde == null)
                return;

            if(!cde.enabledCollectionData)
            {
                return;
            }

            DateTime dt = DateTime.Now;
            DateTime dtCmp = default(DateTime);
            TimeSpan ts;
            int span;
            // Read once when the thread starts; later refreshes change weekdays and start time,
            // but not this value.
            int interval = Convert.ToInt32(cde.Interval);
            string weekdays = "";
            string weekday = "";

            for(; ;)
            {

                // Builds a digit string in DayOfWeek numbering with Sunday as 0, e.g. Monday and
                // Sunday selected give "10", so on a Sunday "0" is found.
                weekdays = "";
                if (cde.isMonday)
                {
                    weekdays += (1).ToString();
                }
                if (cde.isTuesday)
                {
                    weekdays += (2).ToString();
                }
                if (cde.isWednesday)
                {
                    weekdays += (3).ToString();
                }
                if (cde.isThursday)
                {
                    weekdays += (4).ToString();
                }
                if (cde.isFirday)
                {
                    weekdays += (5).ToString();
                }
                if (cde.isSaturday)
                {
                    weekdays += (6).ToString();
                }
                if (cde.isSunday)
                {
                    weekdays += (0).ToString();
                }

                dt = DateTime.Now;
                weekday = ((int)dt.DayOfWeek).ToString();

                if (weekdays.IndexOf(weekday) >= 0)
                {
                    if (cde.isRepeat)
                    {
                        for (; ; )
                        {
                            // This loop re-reads the static cde on every pass, so a refresh by
                            // ProcessEvent that clears isRepeat ends it. It also ends when the day
                            // turns to one not selected, and the outer loop checks the weekdays again.
                            if (!cde.isRepeat || weekdays.IndexOf(((int)DateTime.Now.DayOfWeek).ToString()) < 0) break;
                            dt = DateTime.Now;
                            dtCmp = new DateTime(dt.Year, dt.Month, dt.Day);
                            dtCmp = dtCmp.AddHours(cde.startAt.Hour);
                            dtCmp = dtCmp.AddMinutes(cde.startAt.Minute);
                            // Example: startAt 08:00 and interval 30; at 09:00 span is 60 and 60 %
                            // 30 is 0, so Process runs, while at 09:15 span is 75 and it does not.
                            // Sleeping 57 seconds ensures every clock minute is checked at least
                            // once.
                            if (dt >= dtCmp)
                            {
                                ts = dt - dtCmp;
                                span = Convert.ToInt32(ts.TotalMinutes);
                                if (span % interval == 0 && !isRunning)
                                {
                                    Process();
                                }
                            }
                            Thread.Sleep(57000);
                        }
                    }
                    else
                    {
                        dt = DateTime.Now;
                        dtCmp = new DateTime(dt.Year, dt.Month, dt.Day);
                        dtCmp = dtCmp.AddHours(cde.startAt.Hour);
                        dtCmp = dtCmp.AddMinutes(cde.startAt.Minute);

                        // Fires during the startAt minute, then sleeps 60 seconds so that same
                        // minute does not trigger it again.
                        if (dt.Hour == dtCmp.Hour && dt.Minute == dtCmp.Minute)
                        {
                            if (!isRunning)
                            {
                                Process();
                            }
                            Thread.Sleep(60000);
                        }
                    }
                }

                // Outside a firing minute, or on an unselected day, the outer loop polls every 2
                // seconds.
                Thread.Sleep(2000);
            }

        }

        public static void Process()
        {
            // The flag is true only while the BeginDownloadPunches call runs.
            isRunning = true;
            mainForm.BeginDownloadPunches(2);
            isRunning = false;
        }
    }
}
