/*
 * Declares two department-to-shift links. DepartmentSmartShift pairs a department with a shift,
 * and DepartmentShift adds a dated validity range. In DepartmentShift, NoEndDate marks an open
 * range, which EndDate turns into DateTime.MaxValue, and IsValid checks a range against a list of
 * other ranges.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class DepartmentSmartShift
    {
        public virtual int id { get; set; }
        public virtual Department department { get; set; }
        public virtual Shift shift { get; set; }
    }

    [Serializable]
    public class DepartmentShift
    {
        public virtual int id { get; set; }
        public virtual Department department { get; set; }
        public virtual Shift shift { get; set; }
        public virtual DateTime startDate { get; set; }
        public virtual DateTime endDate { get; set; }
        public virtual bool NoEndDate { get; set; }

        public virtual DateTime EndDate
        {
            get
            {
                // Use EndDate when comparing ranges: an open range yields DateTime.MaxValue, while
                // endDate keeps whatever value was stored.
                return NoEndDate ? DateTime.MaxValue : endDate;
            }
        }

        /// <summary>
        /// 修改部门班次时间,部门下面修改员工的班次时间使用的时间。注意跟StartDate区分
        /// </summary>
        public virtual DateTime modifyDate { get; set; }

        /// <summary>
        /// Rejects an empty or reversed closed range, then any clash with sourceList. sourceList
        /// must not contain this record itself, because an identical entry always clashes (same
        /// start, or both open).
        /// </summary>
        public bool IsValid(List<DepartmentShift> sourceList = null)
        {
            if (!NoEndDate && startDate >= endDate) { return false; }
            sourceList = sourceList ?? new List<DepartmentShift>();
            foreach (var item in sourceList)
            {
                if (NoEndDate && item.NoEndDate) { return false; }
                if (NoEndDate || item.NoEndDate)
                {
                    if (NoEndDate)
                    {
                        if (startDate <= item.endDate)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (item.startDate <= endDate)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (startDate == item.startDate) { return false; }
                    if (endDate == item.endDate) { return false; }

                    // Closed ranges may share only an endpoint: 1–10 against 5–20 clashes because
                    // 10 > 5, but 1–10 against 10–20 passes. When either range is open, touching
                    // at the boundary already counts as a clash.
                    if (endDate < item.endDate)
                    {
                        if (endDate > item.startDate)
                        {
                            return false;
                        }
                    }
                    else if (item.endDate > startDate)
                    {
                        return false;
                    }
                }

            }
            return true;
        }
    }
}
