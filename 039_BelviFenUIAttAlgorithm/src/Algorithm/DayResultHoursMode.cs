/*
 * Builds one day's hours-mode attendance for a single employee by pairing that day's punches into
 * check-in and check-out rows and totalling the worked minutes. Punches are walked in list order
 * with seconds dropped. A punch opens a new DayDetails row unless the previous row is still open
 * and has the same workcode object, in which case it closes that row. Closed intervals add to a
 * running minute total that becomes a single DaySummary under paycode 1. A day with no punches
 * still yields one empty detail row and a zero summary.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public class DayResultHoursMode  
    {
        public DayResult Calculate(Employee emp, List<Punches> punches, DateTime currentDate,List<Workcode> wcs,List<Paycode> allPaycode)
        {
            DayResult ret = new DayResult();
            List<DayDetails> details = new List<DayDetails>();
            List<DaySummary> summarys = new List<DaySummary>();

            TimeSpan ts = new TimeSpan();
            DayDetails detail = new DayDetails()
            {
                checkin = null,
                checkout = null,
                breakin = null,
                breakout = null,
                hours = null,
                roundedin = null,
                roundedout = null,
                lunchin = null,
                lunchout = null,
                worked = null,
                roundworked = null
            };                        

            DaySummary summary = new DaySummary();
            // Only punches whose calendar date equals currentDate are used, and their order in the
            // input list is the processing order, since nothing here sorts them.
            List<Punches> punchTodays = punches.FindAll(pun => pun.punch_time.Date == currentDate.Date);
            
            double minuteSum = 0;
            if (punchTodays.Count > 0)
            {
                // j counts the rows opened so far and becomes each row's sortindex; isFirst turns
                // true once the current row has its checkout, so the next punch must open a new
                // row.
                int j = 0;
                DateTime dt = new DateTime();
                // lastTime starts at DateTime's minimum and lastwc at a fresh object that is not
                // in wcs, so the first punch always takes the row-opening branch with a huge gap.
                DateTime lastTime = new DateTime();
                Workcode wc = new Workcode();
                Workcode lastwc = new Workcode();
                bool isFirst = false;
                foreach (Punches aPunch in punchTodays)
                {
                    dt = aPunch.punch_time;
                    dt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
                    ts = dt - lastTime;
                    // Find returns null for an unknown workcode, so two consecutive unknown codes
                    // count as the same workcode in the reference test below.
                    wc = wcs.Find(wca => wca.wc_code == aPunch.workcode);
                    if ((!isFirst) && ReferenceEquals(wc, lastwc))
                    {
                        // A punch that comes too soon after the check-in is dropped without
                        // updating lastTime, so the next punch is still measured from the
                        // check-in.
                        if (ts.TotalMinutes < GlobaVaribles.MininumTime)
                            continue;
                        detail.checkout = dt;
                        // Worked time is stored as a time of day on currentDate: in at 08:00:45
                        // and out at 12:30:10 truncate to 08:00 and 12:30, giving 04:30:00 and
                        // adding 270 minutes, provided 270 is not below MininumTime.
                        detail.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, ts.Hours, ts.Minutes, ts.Seconds);
                        minuteSum += ts.TotalMinutes;
                        isFirst = true;
                    }
                    else
                    {
                        if (j >= 1 && ts.TotalMinutes < 2) //与上一次时间间隔太短
                            continue;
                        // A workcode change while a row is open leaves that row with no checkout
                        // or worked time.
                        detail = new DayDetails();
                        detail.employee = emp;
                        detail.sortindex = j;
                        detail.att_date = currentDate;
                        detail.cuser3 = GlobaVaribles.strDays[(int)currentDate.DayOfWeek];
                        detail.checkin = dt;
                        detail.workcode = wc;
                        j++;

                        details.Add(detail);
                        isFirst = false;
                    }
                    lastwc = wc;
                    lastTime = dt;
                }
            }
            else  
            {
                detail = new DayDetails();
                detail.employee = emp;
                detail.sortindex = 0;
                detail.att_date = currentDate;
                detail.cuser3 = GlobaVaribles.strDays[(int)currentDate.DayOfWeek];
                details.Add(detail);
            }
            // The summary takes the paycode with pc_code 1, or null if the list has none, and
            // records the total in minutes rounded to two decimals, not in hours.
            summary.paycode = allPaycode.Find(pca => pca.pc_code == 1);
            summary.pc_results = Convert.ToDecimal(Math.Round(minuteSum, 2));
            summary.att_date = currentDate;
            summary.employee = emp;
            summarys.Add(summary);

            ret.list_daydetails = details;
            ret.list_daysummary = summarys;

            return ret;
        }
    }
}
