using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.attAlgorithm
{
    /// <summary>
    /// What a calculation gives: the day rows (one per employee, day and shift segment) and the
    /// day totals (one per employee, day and pay code).
    /// </summary>
    public class DayResult
    {
        public List<DayDetails> list_daydetails { get; set; }

        public List<DaySummary> list_daysummary { get; set; }
    }

    /// <summary>
    /// A shift's window on one day; a night shift ends the next day.
    /// </summary>
    public class ShiftPeriod
    {
        public DateTime start { get; set; }

        public DateTime end { get; set; }

        public bool isNightShift { get; set; }
    }

    /// <summary>
    /// A day of a schedule: its shift and, when the day names one, its pay code (the code's id).
    /// </summary>
    public class ScheduleDetailsInfo
    {
        public Shift shift { get; set; }

        public int payCode { get; set; }
    }
}
