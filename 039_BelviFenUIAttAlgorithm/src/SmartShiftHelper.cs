/*
 * Chooses which timetable a day's punches belong to and which punches it takes. Both Get overloads
 * scan the punches in order, skip any at or before last, and keep those inside the timetable's
 * GetTime2 window. When there are several timetables, they are sorted longest first and the first
 * one whose kept punches span its whole GetTime range wins at once. Otherwise the one with the
 * fewest uncovered minutes is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Terminals;

namespace BelviFen.UI.AttAlgorithm
{
    public static class SmartShiftHelper
    {
        /// <summary>
        /// Last is the time of the final punch taken, or the incoming last when none are taken;
        /// passing it as last in the next call keeps those punches from being reused.
        /// </summary>
        public class Result
        {
            public Timetable Timetable { get; set; }
            public List<Punches> Records { get; set; }
            public DateTime? Last { get; set; }
        }

        public static Result Get(Timetable tt, List<Punches> recs, DateTime date, DateTime? last)
        {
            var ret = new Result { Timetable = tt, Records = new List<Punches>(0), Last = last };

            if (tt == null) return ret;

            var punches = new List<Punches>();

            DateTime start, end;
            tt.GetTime2(date, out start, out end);

            foreach (var p in recs)
            {
                // A punch exactly at last is skipped as well.
                if (last.HasValue && p.punch_time <= last.Value) continue;

                if (p.punch_time >= start && p.punch_time <= end)
                {
                    punches.Add(p);
                }
                else if (p.punch_time > end)
                {
                    // Stopping at the first punch past the window assumes recs are sorted by
                    // punch_time ascending.
                    break;
                }
            }

            if (punches.Any())
            {
                ret.Records = punches;
                ret.Last = punches.Last().punch_time;
            }

            return ret;
        }

        public static Result Get(Dictionary<int, Timetable> timetables, List<Punches> recs, DateTime date, DateTime? last)
        {
            var ret = new Result { Records = new List<Punches>(0) };
            var dicTimeTableRecs = new Dictionary<Timetable, List<Punches>>(timetables.Count);
            var dicTimeTableTime = new Dictionary<Timetable, TimeSpan>(timetables.Count);

            var tts = timetables.Values.ToList();
            Sort(tts, date);

            foreach (var tt in tts)
            {
                var punches = new List<Punches>();

                DateTime start, end;
                tt.GetTime2(date, out start, out end);

                DateTime ts, te;
                tt.GetTime(date, out ts, out te);

                foreach (var p in recs)
                {
                    if (last.HasValue && p.punch_time <= last.Value) continue;

                    if (p.punch_time >= start && p.punch_time <= end)
                    {
                        punches.Add(p);
                    }
                    else if (p.punch_time > end)
                    {
                        break;
                    }
                }

                if (punches.Any())
                {
                    // Full coverage: with a range of 08:00–17:00, punches at 07:55 and 17:05
                    // select this timetable and end the search.
                    if (punches.First().punch_time <= ts && punches.Last().punch_time >= te)
                    {
                        ret.Timetable = tt;
                        ret.Records = punches;
                        ret.Last = punches.Last().punch_time;

                        return ret;
                    }

                    dicTimeTableRecs.Add(tt, punches);

                    // Scores uncovered time as a non-positive span. With 08:00–17:00 and punches
                    // at 08:10 and 16:50, the late start gives -10 and the early end another -10,
                    // for a total of -20 minutes.
                    var minutes = TimeSpan.Zero;

                    if (ts < punches.First().punch_time)
                    {
                        minutes = ts - punches.First().punch_time;
                    }

                    if (punches.Last().punch_time < te)
                    {
                        minutes += (punches.Last().punch_time - te);
                    }

                    dicTimeTableTime.Add(tt, minutes);
                }
            }

            Timetable selectedTT = null;
            foreach (var tt in tts)
            {
                if (dicTimeTableTime.ContainsKey(tt))
                {
                    // The largest score, nearest zero, wins; the strict comparison keeps the
                    // earlier timetable in sorted order on a tie.
                    if (selectedTT == null || dicTimeTableTime[tt] > dicTimeTableTime[selectedTT])
                    {
                        selectedTT = tt;
                    }
                }
            }

            if (selectedTT != null)
            {
                ret.Timetable = selectedTT;
                ret.Records = dicTimeTableRecs[selectedTT];
                ret.Last = ret.Records.Last().punch_time;
            }
            else
            {
                // No timetable took any punch, so the first in sorted order is returned with no
                // records and last unchanged. It is null when the dictionary is empty.
                ret.Timetable = tts.FirstOrDefault();
                ret.Last = last;
            }

            return ret;
        }

        /// <summary>
        /// Orders by GetTime duration descending, then start ascending: a 9-hour timetable comes
        /// before an 8-hour one, and of two 8-hour ones, 07:00 comes before 09:00.
        /// </summary>
        public static void Sort(List<Timetable> timetables, DateTime date)
        {
            if (timetables == null) return;

            timetables.Sort((a, b) =>
            {
                DateTime aStart, aEnd;
                a.GetTime(date, out aStart, out aEnd);

                DateTime bStart, bEnd;
                b.GetTime(date, out bStart, out bEnd);

                TimeSpan aTimes = aEnd - aStart;
                TimeSpan bTimes = bEnd - bStart;

                if (aTimes < bTimes)
                    return 1;
                else if (bTimes < aTimes)
                    return -1;

                if (aStart < bStart)
                    return -1;
                else if (bStart < aStart)
                    return 1;

                return 0;
            });
        }
    }
}
