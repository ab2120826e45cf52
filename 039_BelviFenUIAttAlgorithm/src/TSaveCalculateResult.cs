/*
 * Replaces the stored day details and day summaries of a set of employees over a date range. It
 * deletes their existing rows in id batches, bulk-inserts the new lists and then raises the static
 * OnSaveCalculateResult event. The data comes from the five-argument constructor; the
 * parameterless one leaves empty lists and default dates. The lock is on a per-instance object, so
 * it only serializes calls on the same instance.
 */
using System;
using System.Collections.Generic;

using BelviFen.BLL.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Attendance;
namespace BelviFen.UI.AttAlgorithm
{
    public class TSaveCalculateResult
    {
        public delegate void SaveCalculateResultEvent(List<Employee> emps, DateTime start, DateTime end);

        private DateTime dtstart;
        private DateTime dtend;

        public static event SaveCalculateResultEvent OnSaveCalculateResult;
        private List<Employee> employees = new List<Employee>();
        private List<DayDetails> dayDetails = new List<DayDetails>();
        private List<DaySummary> daySummarys = new List<DaySummary>();
        private object sync = new object();

        public TSaveCalculateResult()
        {

        }

        public TSaveCalculateResult(List<DayDetails> dayDetails, List<DaySummary> daySummarys, 
            List<Employee> emps, DateTime start, DateTime end)
        {
            this.dayDetails = dayDetails;
            this.daySummarys = daySummarys;
            employees = emps;
            dtstart = start;
            dtend = end;
        }

        public void saveResultIntoDB()
        {
            lock (sync)
            {
                DayDetailsBLL dayDetailsBLL = new DayDetailsBLL();
                DaySummaryBLL daySummaryBLL = new DaySummaryBLL();

                // Deletes run in groups of 2000 ids: 4500 employees give two full groups plus a
                // remainder of 500.
                int ONCE_EMPLOYEES = 2 * 1000;
                int fullGroupCount = employees.Count / ONCE_EMPLOYEES;
                int remainingCount = employees.Count % ONCE_EMPLOYEES;
                for (int i = 0; i < fullGroupCount; i++)
                {
                    // The id list starts with "-1" and grows as "-1,5,9", so it is never empty
                    // even for a single employee.
                    string empIdSet = "-1";
                    for (int j = 0; j < ONCE_EMPLOYEES; j++)
                    {
                        empIdSet = string.Format("{0},{1}", empIdSet, employees[i * ONCE_EMPLOYEES + j].id);
                    }
                    // Deleting before inserting makes a rerun replace the earlier rows for the
                    // same employees and range.
                    dayDetailsBLL.DeleteEmployeesDailyDetail(empIdSet, dtstart, dtend);
                    daySummaryBLL.DeleteDaySummary(empIdSet, dtstart, dtend);
                }
                if (remainingCount > 0)
                {
                    string empIdSet = "-1";
                    for (int j = 0; j < remainingCount; j++)
                    {
                        empIdSet = string.Format("{0},{1}", empIdSet, employees[fullGroupCount * ONCE_EMPLOYEES + j].id);
                    }
                    dayDetailsBLL.DeleteEmployeesDailyDetail(empIdSet, dtstart, dtend);
                    daySummaryBLL.DeleteDaySummary(empIdSet, dtstart, dtend);
                }

                // The inserts are not batched; each whole list is passed in one call.
                dayDetailsBLL.BatchAddDayDetails(dayDetails);
                daySummaryBLL.BatchAddDaySummarry(daySummarys);

                // Subscribers are notified only after both deletes and inserts have returned; with
                // no subscribers the call is skipped.
                if (OnSaveCalculateResult != null)
                {
                    OnSaveCalculateResult(employees, dtstart, dtend);
                }
            }
        }
    }
}
