/*
 * Turns a schedule into a map from dates to the shift and pay code that apply, stored as
 * ScheduleDetailsInfo values typed as object. GetShifts passes a valid range to
 * GetShiftsFromCycleSchedule, which first reloads the schedule with its details through
 * GetScheduleRelateDetails. For a cycling schedule, GetCycleShifts maps each position in one cycle
 * to the shift of that day counted from the schedule's start date. GetCycleDatePeriod maps each
 * requested date to its position, and the two maps are joined on that position. Dated detail rows
 * then overwrite the cycle result, with is_shift rows applied last. GetShiftsFromFixedSchedule
 * instead reads one detail per day from GetDays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Setups;
using Schedule = BelviFen.DomainModel.Entities.Schedule;
using Shift = BelviFen.DAL.DLL.Setups.Shift;
using HolidayDetails = BelviFen.DomainModel.Entities.HolidayDetails;
using BelviFen.DAL.DLL.Attendance;
using BelviFen.DAL.DLL.Employee;
using Break = BelviFen.DomainModel.Entities.Break;
using ExceptionAssign = BelviFen.DAL.DLL.Attendance.ExceptionAssign;
using ShiftRoundRule = BelviFen.DomainModel.Entities.ShiftRoundRule;
namespace BelviFen.UI.attAlgorithm
{
    public class AttSchedule : IAttSchedule
    {
        public System.Collections.Generic.Dictionary<System.DateTime, object> GetShifts(Schedule schedule, System.DateTime start, System.DateTime end)
        {
            System.Collections.Generic.Dictionary<DateTime, object> dict = new Dictionary<DateTime, object>();
            // A start after end returns an empty map without loading the schedule. Any other range
            // goes to the cycle-based builder.
            if (start > end)
            {
                return dict;
            }
            return GetShiftsFromCycleSchedule(schedule, start, end);
        }
        /// <summary>
        ///  获取不固定班次  
        /// </summary>
        /// <param name="schedule"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public Dictionary<DateTime, Object> GetShiftsFromFixedSchedule(Schedule schedule, DateTime start, DateTime end)
        {
            Dictionary<DateTime, Object> dict = new Dictionary<DateTime, Object>();
            //获取有完整信息的班次 ，包括详细数据 
            Schedule schedule2 = GetScheduleRelateDetails(schedule);
           
            // 获取班次详情
            if (schedule2.schedule_detailsList == null)
            {
                return dict;
            }
            List<Scheduledetails> schedule_DetailsList = schedule2.schedule_detailsList.ToList(); //跟据班次详情 获取具体的数据      

            Scheduledetails mtemp = new Scheduledetails();
            //当前时间段的所有日期
            List<DateTime> days = GetDays(start, end);

            ScheduleDetailsInfo scheduleDetailsimfo = new ScheduleDetailsInfo();

            // Every day from GetDays gets a key even without a detail row, and such days map to
            // null. Find takes the first detail whose date matches, comparing by Date only.
            foreach (DateTime dt in days)
            {
                //获取班次生成的 那天刷卡时间
                mtemp = schedule_DetailsList.Find(sdetails => sdetails.schedule_date.Date == dt.Date);
                if (mtemp != null)
                {
                    scheduleDetailsimfo = new ScheduleDetailsInfo();
                    scheduleDetailsimfo.shift = mtemp.shift;
                    // payCode stays null unless paycode_available is set, so only the shift is
                    // stored.
                    if (mtemp.paycode_available) //NULL自动测规则，
                    {
                        scheduleDetailsimfo.payCode = mtemp.shift_paycode;
                    }

                }
                else
                {
                    scheduleDetailsimfo = null;
                }
                dict.Add(dt, scheduleDetailsimfo);//从当前的循环班次表中获取当天的采集信息
            }

            return dict;
        }

        //固定班次(循环表)
        /// <summary>
        /// 固定班次星期循环
        /// </summary>
        /// <param name="schedule"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public Dictionary<DateTime, Object> GetShiftsFromCycleSchedule(Schedule schedule, DateTime start, DateTime end)
        {
            Dictionary<DateTime, Object> dict = new Dictionary<DateTime, Object>();


            //获取有完整信息的班次 ，包括详细数据 
            Schedule schedule2 = GetScheduleRelateDetails(schedule);

            // 获取班次详情
            if (schedule2.schedule_detailsList == null)
            {
                return dict;
            }
            List<Scheduledetails> schedule_DetailsList = schedule2.schedule_detailsList.ToList(); //跟据班次详情 获取具体的数据
            if (schedule_DetailsList.Count <= 0)
            {
                return dict;
            }

            List<DateTime> days = GetDays(start, end);

            // Detail rows are split by detailtype. CycleShiftByDate rows form the repeating
            // template, and is_shift rows are single dated assignments. Rows of any other type are
            // not used by this method.
            List<Scheduledetails> cycleDetails = schedule_DetailsList.FindAll(scheduleDetails => scheduleDetails.detailtype == (int)BelviFen.Global.ScheduleDetailsType.CycleShiftByDate);

            List<Scheduledetails> shiftDetails = schedule_DetailsList.FindAll(scheduleDetails => scheduleDetails.detailtype == (int)BelviFen.Global.ScheduleDetailsType.is_shift);

            List<Scheduledetails> temlist2 = schedule_DetailsList.FindAll(scheduleDetails => scheduleDetails.schedule_date >= start && scheduleDetails.schedule_date <= end);

            // cycle_available is read from the schedule argument, not the reloaded copy. Each date
            // takes the template entry at its cycle position. A date whose position has no entry,
            // or lies before the cycle start (position -1), gets no key at all. Example:
            // cycle_type 1 with cycle_parameter 2 makes a 14-day template, and a date 17 days
            // after start_date sits at position 3.
            if (schedule.cycle_available)
            {
                //获取一个周期的周期循环表（时间段内的）
                Dictionary<int, Object> CycleDict = GetCycleShifts(schedule2.cycle_type, schedule2.cycle_parameter, cycleDetails, schedule2.start_date.Value);

                Dictionary<DateTime, int> CycleDatePeriod = GetCycleDatePeriod(schedule2.cycle_type, schedule2.cycle_parameter, schedule2.start_date.Value, start, end);


                foreach (KeyValuePair<DateTime, int> pair in CycleDatePeriod)
                {
                    if (CycleDict.ContainsKey(pair.Value))
                    {
                        dict[pair.Key] = CycleDict[pair.Value];
                    }    
                }
            }
            ScheduleDetailsInfo info = new ScheduleDetailsInfo();
            // Template rows are also written at their own dates, then is_shift rows last, so a
            // dated assignment replaces the cycle's value for that day. These loops do not check
            // start..end, so the map can hold dates outside the requested range.
            if (cycleDetails.Count > 0)
            {
                foreach (Scheduledetails item in cycleDetails)
                {
                    info = new ScheduleDetailsInfo();
                    info.shift = item.shift;
                    if (item.paycode_available)
                    {
                        info.payCode = item.shift_paycode;
                    }
                    if (dict.ContainsKey(item.schedule_date.Date))
                    {
                        dict[item.schedule_date.Date] = info;
                    }
                    else
                    {
                        dict.Add(item.schedule_date.Date, info);
                    }
                }
            }
            if (shiftDetails.Count > 0)
            {
                foreach (Scheduledetails item in shiftDetails)
                {
                    info = new ScheduleDetailsInfo();
                    info.shift = item.shift;
                    if (item.paycode_available)
                    {
                        info.payCode = item.shift_paycode;
                    }
                    if (dict.ContainsKey(item.schedule_date.Date))
                    {
                        dict[item.schedule_date.Date] = info;
                    }
                    else
                    {
                        dict.Add(item.schedule_date.Date, info);
                    }
                }
            }
            return dict;
        }//GetShiftsFromCycleSchedule

        /// <summary>
        /// 获取周期表
        /// </summary>
        /// <param name="cycleType">循环类型</param>
        /// <param name="cyclePara">循环参数</param>
        /// <param name="sch_start">循环开始日期</param>
        /// <param name="start">考勤开始日期</param>
        /// <param name="end">结束日期</param>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<DateTime, int> GetCycleDatePeriod(int cycleType, int cyclePara, DateTime sch_start, DateTime start, DateTime end)
        {
            Dictionary<DateTime, int> datePeriod = new Dictionary<DateTime, int>();
            // If the range ends before the cycle starts, no date has a position and the map is
            // empty.
            if (end < sch_start)
            {
                return datePeriod;
            }
            int count = 1;//排班的次数 排到一圈为止
            // Cycle length in days: cycle_type 1 means cyclePara weeks (7 * cyclePara), and any
            // other type means cyclePara days.
            if (cycleType == 1)
            {
                count = 7;
            }
            else
            {
                count = 1;
            }
            count = count * cyclePara;
            ////排班次数
            int nums = 0;
            TimeSpan dd;
            TimeSpan dd1 = end - start;
           
            // Walks whole days from start to end inclusive. TimeSpan.Days drops any partial day in
            // the span.
            for (int i = 0; i <= dd1.Days; i++)
            {
                dd = start.AddDays(i) - sch_start;
                // Days before sch_start get -1, which matches no key from GetCycleShifts. A
                // one-day cycle puts every day at position 0. Otherwise the position is the day
                // offset modulo the cycle length, so offset 10 in a 7-day cycle gives 3.
                if (dd.Days < 0)
                {
                    nums = -1;
                }
                else if (count == 1)
                {
                    nums = 0;
                }
                else
                {
                    nums = dd.Days % count;
                }
                datePeriod.Add(start.AddDays(i), nums);
            }
            return datePeriod;
        }

        /// <summary>
        ///  获取一段的 循环班次值  从某一天开始到第几次循环的结束
        ///　一段时间内的循环 方法以确定员工从属于那个班次
        /// </summary>
        /// <param name="cycleType"></param>
        /// <param name="cyclePara"></param>
        /// <param name="scheduleDetails"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public Dictionary<int, Object> GetCycleShifts(int cycleType, int cyclePara, List<Scheduledetails> scheduleDetails, DateTime start)
        {
            Dictionary<int, Object> dict = new Dictionary<int, Object>();
            //根据循环类型确定循环次数
            int count = 1;
            if (cycleType == 1)
            {
                count = 7;
            }
            else
            {
                count = 1;
            }
            //得到要循环的次数
            count = count * cyclePara;

            Scheduledetails mtemp = new Scheduledetails();
            ScheduleDetailsInfo scheduleinfo = new ScheduleDetailsInfo();
            // Position i is the template day i days after start. A day with no detail row leaves
            // that key absent, so dates mapped to it receive nothing. Unlike the other builders,
            // this one copies payCode regardless of paycode_available.
            for (int i = 0; i < count; i++)
            {
                //1天的循环排班 list<schedule_details>
                var scheduledetails = scheduleDetails.Find(sd => sd.schedule_date.Date == start.AddDays(i).Date);
                if (scheduledetails != null)
                {
                    //获取一种排班的信息
                    scheduleinfo = new ScheduleDetailsInfo();
                    scheduleinfo.payCode = scheduledetails.shift_paycode;
                    scheduleinfo.shift = scheduledetails.shift;
                    dict.Add(i, scheduleinfo);
                }
              
            }
            return dict;
        }
        /// <summary>
        /// 星期循环  根据日期 排序
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int ScheduleDetailsSort(Scheduledetails x, Scheduledetails y)
        {
            // Returns 1 only when x is later. Equal dates return -1, the same as an earlier x, so
            // the method never returns 0.
            if (x.schedule_date > y.schedule_date)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 获取班次详情 没有则从数据库重新读取
        /// </summary>
        /// <param name="sche"></param>
        /// <returns></returns>
        public Schedule GetScheduleRelateDetails(Schedule sche)
        {
            Schedule schedule = sche;
            // A null schedule comes back as null without touching the DAL.
            if (sche == null)
            {
                return null;
            }
            // An unloaded or null schedule_detailsList makes the schedule be fetched again by id.
            // The first fetched schedule replaces the argument, and if none comes back the
            // argument is returned unchanged.
            if (!NHibernateUtil.IsInitialized(sche.schedule_detailsList))//是否引动加载
            {
                BelviFen.DAL.DLL.Setups.Schedule sheDAL = new BelviFen.DAL.DLL.Setups.Schedule();
                List<Schedule> schedules = new List<Schedule>(sheDAL.GetScheduleByID(sche.id));
                if (schedules.Count > 0)
                {
                    schedule = schedules[0];
                }
                return schedule;
            }
            if (sche.schedule_detailsList == null)//没有班次详情，从数据库读取
            {
                BelviFen.DAL.DLL.Setups.Schedule sheDAL = new BelviFen.DAL.DLL.Setups.Schedule();
                List<Schedule> schedules = new List<Schedule>(sheDAL.GetScheduleByID(sche.id));
                if (schedules.Count > 0)
                {
                    schedule = schedules[0];
                }
                return schedule;
            }
            return schedule;
        }

        /// <summary>
        /// 获取时间段内的日期 集合
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<DateTime> GetDays(DateTime start, DateTime end)
        {
            List<DateTime> days = new List<DateTime>();
            // Both ends are included. With start at midnight and end two days later at noon,
            // TotalDays is 2.5, so i runs 0, 1, 2 and three days are returned. Each day keeps
            // start's time of day, and a start after end gives an empty list.
            for (int i = 0; i <= ((end - start).TotalDays); i++)
            {
                days.Add(start.AddDays(i));
            }
            return days;
        }

    }
}
