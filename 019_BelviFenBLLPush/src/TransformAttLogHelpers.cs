/*
 * Converts attendance logs from push devices into Punches. Each log's pin is resolved to an
 * Employee and its serial number to a Terminal, through two lazily created BLL instances held in
 * static fields. GetPunchesPageList does both batch lookups once, calls GetPunchesModel for each
 * log, and splits the results into pages of at most 200. Logs whose employee or terminal cannot be
 * found are dropped, and an exception is logged and leaves the pages built so far as the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// 打卡
    /// </summary>
    public class TransformAttLogHelpers
    {
        /// <summary>
        /// Created on first use by InitEmployeeBLL and reused by every later call; terBll works the
        /// same way through InitTerminalBLL.
        /// </summary>
        private static EmployeeBLL empBll;
        private static TerminalBLL terBll;

        private static void InitEmployeeBLL()
        {
            if (empBll == null)
            {
                empBll = new EmployeeBLL();
            }
        }
        private static void InitTerminalBLL()
        {
            if (terBll == null)
            {
                terBll = new TerminalBLL();
            }
        }


        /// <summary>
        /// 打卡记录 OP >>> PushService
        /// </summary>
        public static Dictionary<int, List<Punches>> GetPunchesPageList(List<AttLog> attLogList)
        {
            // Keys are page ceilings: 200 for the first page, 400 for the second, and so on. A
            // null or empty input returns this empty dictionary.
            Dictionary<int, List<Punches>> modelList = new Dictionary<int, List<Punches>>();
            if (attLogList == null || attLogList.Count < 1)
            {
                return modelList;
            }
            List<string> pinList = null;
            Dictionary<string, Employee> empDic = null;
            try
            {
                InitEmployeeBLL();
                InitTerminalBLL();
                pinList = attLogList.AsQueryable().Select(T => T.Pin).Distinct().ToList();
                empDic = empBll.GetEmployeeByPins(pinList);
                if (empDic == null || empDic.Count < 1)
                {
                    LogHelper.Log("not find Employee from GetPunchesPageList = " + attLogList.Count + "User =  " + string.Join(",", pinList));
                    return modelList;
                }
                // pinList is reused here to hold the distinct serial numbers. They are joined with
                // the separator ',' (quote, comma, quote), so SNs A and B are passed as A','B.
                pinList = attLogList.AsQueryable().Select(T => T.SN).Distinct().ToList();
                Dictionary<string, BelviFen.Entities.Terminals.Terminal> terDic = terBll.GetTerminalDictionaryBySNs(string.Join("','", pinList));
                if (terDic == null || terDic.Count < 1)
                {
                    LogHelper.Log("not find terminanl from GetPunchesPageList = " + attLogList.Count + "SN =  " + string.Join(",", pinList));
                    return modelList;
                }
                // mFirstPunchTime is fixed once, five minutes before now, and a punch at or after
                // it is marked IsFirstPunch. TotalSeconds is truncated to int, so a punch less
                // than a second before the cutoff also counts; for example, -0.7 s becomes 0.
                int mKey = 200, mValCount = 0;
                DateTime mFirstPunchTime = DateTime.Now.AddMinutes(-5);
                Punches punch;
                TimeSpan ts;
                foreach (var attLog in attLogList)
                {
                    punch = GetPunchesModel(attLog, empDic, terDic);
                    if (punch != null)
                    {
                        ts = punch.punch_time.Subtract(mFirstPunchTime);
                        if ((int)(ts.TotalSeconds) >= 0)
                        {
                            punch.IsFirstPunch = true;
                        }
                        if (!modelList.ContainsKey(mKey))
                        {
                            modelList.Add(mKey, new List<Punches>());
                        }
                        mValCount = modelList[mKey].Count;
                        // The key moves on only when the current page already holds 200 punches.
                        // With 450 valid logs, key 200 gets 200, key 400 gets 200 and key 600 gets
                        // 50.
                        if (mValCount >= 200)
                        {
                            LogHelper.Log("Key = " + mKey + "|Value = " + modelList[mKey].Count);
                            mKey = mKey + 200;
                            if (!modelList.ContainsKey(mKey))
                            {
                                modelList.Add(mKey, new List<Punches>());
                            }
                        }
                        modelList[mKey].Add(punch);
                    }
                }
                if (modelList==null||modelList.Count<1)
                {
                    LogHelper.Log("Trans Att Log count null");
                }
            }
            catch (Exception ex)
            {
                // The log records the input count and the number of pages built; the partly filled
                // dictionary is still returned.
                LogHelper.Error("Trans Att Log failed");
                LogHelper.Exception("GetPunchesList|AttLogCount:" + attLogList.Count + "|PunchesCount:" + modelList.Count + "\r\n" + ex.Message);
            }
            finally
            {
                pinList = null;
                empDic = null;
                attLogList = null;
            }
            return modelList;
        }

        /// <summary>
        /// 打卡 SDK>>>UI
        /// </summary>
        private static Punches GetPunchesModel(AttLog attLog, Dictionary<string, Employee> empList, Dictionary<string, BelviFen.Entities.Terminals.Terminal> terList)
        {

            // Returns null, so the log is skipped, in these cases: the log, its pin or its SN is
            // blank; the pin or SN is missing from the lookups; or the log has no PushDevice.
            if (attLog == null || string.IsNullOrWhiteSpace(attLog.Pin) || !empList.ContainsKey(attLog.Pin) || attLog.PushDevice == null || string.IsNullOrWhiteSpace(attLog.SN) || !terList.ContainsKey(attLog.SN))
            {
                return null;
            }
            Punches punch = new Punches();
            punch.employee = empList[attLog.Pin];
            punch.terminal = terList[attLog.SN];
            punch.punch_time = attLog.Date;
            // punch_type is always the string "0" for punches built here.
            punch.punch_type = "0";
            punch.employee.emp_cardNumber = attLog.CardNo;
            punch.workcode = attLog.WorkCode;
            punch.workstate = attLog.WorkState;
            punch.verifycode = attLog.VerifyType;
            punch.reserved1 = attLog.Reserved1;
            punch.reserved2 = attLog.Reserved2;
            return punch;
        }
    }

}
