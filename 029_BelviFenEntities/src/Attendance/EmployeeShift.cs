/*
 * Describes one shift assignment of an employee over a date range, where NoEndDate marks an
 * open-ended assignment. IsValid checks that range and its overlap against other assignments.
 */
using System;
using System.Collections.Generic;

using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class EmployeeShift
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Shift shift { get; set; }

        public virtual DateTime startDate { get; set; }

        public virtual DateTime endDate { get; set; }

        public virtual bool NoEndDate { get; set; }

        /// <summary>
        /// Open-ended assignments read as DateTime.MaxValue here, so callers can compare end dates
        /// without checking NoEndDate. The stored endDate is left unchanged.
        /// </summary>
        public virtual DateTime EndDate 
        { 
            get
            {
                return NoEndDate ? DateTime.MaxValue : endDate;
            }
        }

        public virtual DateTime modifyDate { get; set; }

        /// <summary>
        /// Returns false if the range is empty or reversed, or if it clashes with any item in
        /// sourceList; a null or empty list checks only the range. A list that holds this record
        /// itself fails, since its start equals its own.
        /// </summary>
        public bool IsValid(List<EmployeeShift> sourceList = null)
        {
            if (!NoEndDate && startDate >= endDate)
            {
                return false;
            }
            sourceList = sourceList == null ? new List<EmployeeShift>() : sourceList;
            foreach (EmployeeShift item in sourceList)
            {
                // Two open-ended assignments always clash, whatever their start dates.
                if (NoEndDate && item.NoEndDate)
                {
                    return false;
                }
                else if (!NoEndDate && !item.NoEndDate)
                {
                    // Equal starts or equal ends always clash. Otherwise bounded ranges may touch:
                    // days 1 to 5 against 5 to 20 pass because 5 > 5 is false, while 1 to 10
                    // against 5 to 20 fail.
                    if (startDate == item.startDate || endDate == item.endDate)
                    {
                        return false;
                    }
                    else if(endDate < item.endDate)
                    {
                        if(endDate > item.startDate)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if(item.endDate > startDate)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // With one side open-ended, touching counts as a clash (<=), e.g. open from
                    // the 10th against an item ending on the 10th.
                    if(NoEndDate)
                    {
                        if(startDate <= item.endDate)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if(item.startDate <= endDate)
                        {
                            return false;
                        }
                    }
                }

            }
            return true;
        }
    }
}
