/*
 * Builds day-by-day work schedules for one employee or one department, and the timetable of a list
 * of employees on one date. It draws on regular shift assignments, smart shift assignments,
 * per-day temporary shifts and company holidays. For a schedule, each day is resolved in a fixed
 * order: temporary shifts first, then a holiday, then smart assignments, then the regular
 * assignment that covers the day. The constructor loads the holiday list once, and IsHoliday reads
 * it. GetEmployeeSchedule and GetEmployeeCycleSchedule each reload the temp shift list, and
 * HasTempShift then reads it, so HasTempShift sees only the person and range of the last such
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.BLL.HR;

namespace BelviFen.BLL.Attendance
{
    /// <summary>
    /// An instance keeps state between calls: the holiday list and the last loaded temp shifts. A
    /// caller that needs holidays must pass the company at construction or set HoliayList before
    /// asking for schedules.
    /// </summary>
    public class ScheduleBLL
    {
        /// <summary>
        /// holiday list
        /// </summary>
        private List<HolidayDetails> holidayList;
        /// <summary>
        /// employee temp shifts
        /// </summary>
        private List<EmployeeTempShift> allTempShiftList;
        private CompanyBLL compayBll;
        /// <summary>
        /// Replaces the whole list that IsHoliday searches. Order matters, because IsHoliday
        /// returns the first entry that covers a date.
        /// </summary>
        public List<HolidayDetails> HoliayList
        {
            get { return this.holidayList; }
            set { this.holidayList = value; }
        }

        private DepartmentBLL departmentBll = new DepartmentBLL();
        private EmployeeBLL employeeBll = new EmployeeBLL();
        private EmployeeShiftBLL employeeShiftBLL = new EmployeeShiftBLL();
        private DepartmentShiftBLL departmentShiftBll = new DepartmentShiftBLL();

        private EmployeeSmartShiftBLL empSmartShiftBLL = new EmployeeSmartShiftBLL();
        private DepartmentSmartShiftBLL depSmartShiftBll = new DepartmentSmartShiftBLL();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="company"></param>
        public ScheduleBLL(Company company = null)
        {
            this.compayBll = new CompanyBLL();
            // Without a company the holiday list is empty, so IsHoliday returns null for every
            // date and schedules never show holidays.
            if (company == null)
            {
                this.holidayList = new List<HolidayDetails>();
                return;
            }
            this.holidayList = this.compayBll.GetCompanyHolidayByCompanyID(company.id);
        }

        /// <summary>
        /// Reads the employee's temporary shifts between start and end. The employee must not be
        /// null, since its id is read.
        /// </summary>
        private List<EmployeeTempShift> GetEmployeeTempShfit(Employee employee, DateTime start, DateTime end)
        {
            EmployeeTempShiftBLL tempShiftBll = new EmployeeTempShiftBLL();
            return tempShiftBll.GetTempShiftByEmployee(employee.id, start, end);
        }

        /// <summary>
        /// Gives at least one ScheduleDetail per day from startDate to endDate for a Department or
        /// Employee with a positive id, and an empty list for null. Any other object, or an id of
        /// zero or less, gives one entry per day: the holiday if one covers the day, otherwise a
        /// null detail.
        /// </summary>
        private List<ScheduleDetail> GetScheduleDetails(object obj, DateTime startDate, DateTime endDate)
        {
            List<ScheduleDetail> result = new List<ScheduleDetail>();
            if (obj == null)
            {
                return result;
            }

            List<AssignDetail> detailList = null;
            List<SmartAssignDetail> smartDetailList = null;
            // All departments and department shifts are loaded whatever kind obj is. The
            // employee-level lists passed to Combine stay empty for a department.
            List<DepartmentSmartShift> allDepSmartShifts = depSmartShiftBll.GetAll();
            List<EmployeeSmartShift> allEmpSmartShifts = new List<EmployeeSmartShift>();
            List<Department> allDept = departmentBll.GetAllDepartment();
            List<DepartmentShift> allDepShifts = departmentShiftBll.GetAll();
            List<Employee> allEmp = new List<Employee>();
            List<EmployeeShift> allEmpShifts = new List<EmployeeShift>();
            if (obj is Department && (obj as Department).id > 0)
            {
                // For a department the employee lists are empty, so only department-level
                // assignments go into the combined lists.
                detailList = AssignDetail.Combine(allDept, allDepShifts, allEmp, allEmpShifts);
                smartDetailList = SmartAssignDetail.Combine(allDept, allDepSmartShifts, allEmp, allEmpSmartShifts);
            }
            else if (obj is Employee && (obj as Employee).id > 0)
            {
                // For an employee the list holds only this person, so Combine pairs the department
                // data with this employee's own shifts and smart shifts.
                allEmp.Add(obj as Employee);
                allEmpShifts = employeeShiftBLL.GetShiftByEmployee((obj as Employee).id);
                detailList = AssignDetail.Combine(allDept, allDepShifts, allEmp, allEmpShifts);
                allEmpSmartShifts = empSmartShiftBLL.GetByEmployee((obj as Employee).id);
                smartDetailList = SmartAssignDetail.Combine(allDept, allDepSmartShifts, allEmp, allEmpSmartShifts);
            }

            if (detailList == null)
            {
                detailList = new List<AssignDetail>();
            }

            if (smartDetailList == null)
            {
                smartDetailList = new List<SmartAssignDetail>();
            }

            // Temporary shifts are loaded only for employees. A department schedule gets an empty
            // list, which also replaces what HasTempShift read before.
            if (obj is Employee && (obj as Employee).id > 0)
            {
                allTempShiftList = GetEmployeeTempShfit(obj as Employee, startDate, endDate);
            }
            else
            {
                allTempShiftList = new List<EmployeeTempShift>();
            }
            List<EmployeeTempShift> dateTempShifts = new List<EmployeeTempShift>();
            Shift shift = null;
            DateTime beginDate = startDate;
            HolidayDetails hd = null;

            List<SmartAssignDetail> smartShiftList = null;
            // Each pass handles one day. beginDate is cut to midnight when it advances, so only
            // the first day's temp shift lookup compares against a time of day carried by
            // startDate.
            while (beginDate <= endDate)
            {
                dateTempShifts = allTempShiftList.FindAll(ts => ts.schDate == beginDate);
                // Every temp shift on the day becomes its own entry, and holidays and assignments
                // are not checked for that day.
                if (dateTempShifts.Count > 0)
                {
                    foreach (EmployeeTempShift ets in dateTempShifts)
                    {
                        result.Add(new ScheduleDetail()
                        {
                            date = beginDate,
                            detail = ets
                        });
                    }
                }
                else
                {//no temp shift
                    // A holiday takes the place of a shift on a day without temp shifts, and its
                    // HolidayDetails is stored as the detail.
                    hd = IsHoliday(beginDate);
                    if (hd != null)
                    {
                        result.Add(new ScheduleDetail()
                        {
                            date = beginDate,
                            detail = hd
                        });
                    }
                    else
                    {
                        // The smart list is filtered only by employee or department, not by date.
                        // It is built on the first day that needs it, and that same list is then
                        // stored as the detail of every later non-holiday day.
                        if (smartShiftList == null)
                        {
                            smartShiftList = smartDetailList.FindAll(item =>
                            {
                                if (obj is Employee && (obj as Employee).id > 0)
                                {
                                    return item.employee != null && item.employee.id == (obj as Employee).id;
                                }
                                else if (obj is Department && (obj as Department).id > 0)
                                {
                                    return item.department != null && item.department.id == (obj as Department).id;
                                }
                                return false;
                            });
                        }

                        if (smartShiftList != null && smartShiftList.Count > 0)
                        {
                            result.Add(new ScheduleDetail()
                            {
                                date = beginDate,
                                detail = smartShiftList
                            });
                        }
                        else
                        {
                            // A regular assignment must belong to the same employee or department
                            // and cover the day: it started on or before the day and either has no
                            // endDate or ends on or after the day.
                            List<AssignDetail> filterList = detailList.FindAll(item =>
                            {
                                if (obj is Employee && (obj as Employee).id > 0)
                                {
                                    return item.employee != null && item.employee.id == (obj as Employee).id && beginDate >= item.startDate && ((item.endDate.HasValue && beginDate <= item.endDate.Value) || !item.endDate.HasValue);
                                }
                                else if (obj is Department && (obj as Department).id > 0)
                                {
                                    return item.department != null && item.department.id == (obj as Department).id && beginDate >= item.startDate && ((item.endDate.HasValue && beginDate <= item.endDate.Value) || !item.endDate.HasValue);
                                }
                                return false;
                            });
                            if (filterList != null && filterList.Count > 0)
                            {
                                // Only the first matching assignment is used. The loaded shift is
                                // kept across days and fetched again only when its id differs; for
                                // example, ten days on shift 5 then four on shift 7 load shift
                                // details twice.
                                if (shift == null || shift.id != filterList[0].shift.id)
                                {
                                    //Shift not in memory,new it and take this employee's Schedule
                                    shift = new ShiftBLL().GetShiftAndDetailsByID(filterList[0].shift.id);
                                }
                            }
                            else
                            {
                                // A day with no covering assignment clears the cached shift, so it
                                // gets a null detail and the next covered day loads its shift
                                // again.
                                shift = null;
                            }
                            result.Add(new ScheduleDetail()
                            {
                                date = beginDate,
                                detail = shift == null ? null : shift.GetShiftDetails(beginDate)
                            });
                        }
                    }
                }
                beginDate = beginDate.Date.AddDays(1);
            }
            return result;
        }

        /// <summary>
        /// The result holds department-level assignments only, since GetScheduleDetails loads no
        /// employee shifts for a department.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeSchedule(Department department, DateTime startDate, DateTime endDate)
        {
            return GetScheduleDetails(department, startDate, endDate);
        }

        /// <summary>
        /// Also refreshes the temp shifts that HasTempShift reads.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeSchedule(Employee employee, DateTime startDate, DateTime endDate)
        {
            return GetScheduleDetails(employee, startDate, endDate);
        }

        /// <summary>
        /// Checks a "Nth weekday of a month" holiday: hor_weeks_cycleDate is the week count,
        /// hor_week_cycleDate the DayOfWeek number (0 is Sunday). m1 is the date the holiday would
        /// have started if it covers date; m2 is the first of the holiday's month, date's month or,
        /// for a holiday that runs into the next month, m1's.
        /// </summary>
        private bool IsCycleDateHoliday(HolidayDetails hor, DateTime date)
        {
            DateTime m1 = date.AddDays(-hor.hor_days + 1);
            DateTime m2 = hor.hor_month_cycleDate == date.Month ? date.AddDays(1 - date.Day) : m1.AddDays(1 - m1.Day);
            // If neither date's month nor m1's month is the holiday's month, the holiday span
            // cannot cover date.
            if (hor.hor_month_cycleDate != m2.Month)
            {
                return false;
            }

            // Finds the first hor_week_cycleDate weekday on or after m2. If m2 is a Wednesday (3)
            // and the target is Monday (1), the else branch gives w1 = m2 + 7 - 3 + 1 = m2 + 5
            // days; if m2 is already a Monday, the first branch adds 0.
            DateTime w1, w2;
            if ((int)m2.DayOfWeek <= hor.hor_week_cycleDate)
            {
                w1 = m2.AddDays(hor.hor_week_cycleDate - (int)m2.DayOfWeek);
            }
            else
            {
                w1 = m2.AddDays(7 - (int)m2.DayOfWeek + hor.hor_week_cycleDate);
            }
            // w2 is the holiday's start in m2's month; with hor_weeks_cycleDate 2 it is one week
            // after w1. Requiring m1 <= w2 means date <= w2 + hor_days - 1, so the hor_days-long
            // span starting at w2 reaches date.
            w2 = w1.AddDays((hor.hor_weeks_cycleDate - 1) * 7);
            if (m1 <= w2 && w2 <= date)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first holiday in list order that covers date, or null. Overlapping holidays
        /// are not merged.
        /// </summary>
        public HolidayDetails IsHoliday(DateTime date)
        {
            HolidayDetails hd = null;
            DateTime firstCycleDate;
            foreach (HolidayDetails hor in this.holidayList)
            {
                if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.NoCycle))//not cycle holiday
                {
                    // A non-cycle holiday must have hor_date set. It covers hor_days days from
                    // hor_date, so 3 days covers hor_date and the two days after it.
                    if (date.Date >= hor.hor_date.Value.Date)
                    {
                        if (date.Date <= hor.hor_date.Value.AddDays(hor.hor_days - 1))
                        {
                            hd = hor;
                            break;
                        }
                    }

                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.YearCycle))//as same as the system year cycle
                {
                    // The yearly start is the latest one on or before date, so a span crossing into
                    // the next year also matches its January days. A day that does not exist in
                    // date's year, such as 29 February, is skipped.
                    if (hor.hor_day_cycleYear > DateTime.DaysInMonth(date.Year, hor.hor_month_cycleYear))
                    {
                        continue;
                    }
                    // For example, a 5-day holiday starting 30 December, checked for 2 January:
                    // the start built in date's year lies after date, so it moves back a year and
                    // the span runs to 3 January, which includes the date.
                    firstCycleDate = new DateTime(date.Year, hor.hor_month_cycleYear, hor.hor_day_cycleYear);
                    if (date < firstCycleDate)
                    {
                        firstCycleDate = firstCycleDate.AddYears(-1);
                    }
                    if (date >= firstCycleDate && date <= firstCycleDate.AddDays(hor.hor_days - 1))
                    {
                        hd = hor;
                        break;
                    }
                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.DateCycle))//date cycle
                {
                    if (IsCycleDateHoliday(hor, date))
                    {
                        hd = hor;
                        break;
                    }
                }
            }
            return hd;
        }

        /// <summary>
        /// Newest modifyDate first. Callers take the first match, so the most recently modified row
        /// wins.
        /// </summary>
        private List<EmployeeShift> SortEmpShiftByModifyDate(List<EmployeeShift> empShiftsInclude)
        {
            return empShiftsInclude.OrderByDescending(items => items.modifyDate).ToList();
        }

        /// <summary>
        /// Gives one entry per employee, in empList order. The timetable is null when the employee
        /// has neither a temp shift on date nor an assignment that resolves to a known shift.
        /// Assignments, temp shifts and shifts are all fetched once up front, not per employee.
        /// </summary>
        public List<EmployeeTimetable> GetEmpTimetable(List<Employee> empList, DateTime date)
        {
            List<EmployeeTimetable> retList = new List<EmployeeTimetable>();
            EmployeeShiftBLL empShiftBLL = new EmployeeShiftBLL();
            List<int> empIDList = empList.ConvertAll<int>(o1 => o1.id);
            List<EmployeeShift> empShiftList = empShiftBLL.GetShiftByEmployee(empIDList);
            // The Find calls below take the first match, so this order decides which assignment is
            // used.
            empShiftList = SortEmpShiftByModifyDate(empShiftList);
            EmployeeTempShift tempShift;
            EmployeeTempShiftBLL empTempShiftBLL = new EmployeeTempShiftBLL();
            List<EmployeeTempShift> empTempShiftList = empTempShiftBLL.GetEmpTempShift(empList, date, date);
            EmployeeShift empShift;
            Shift shift = null;
            Timetable td = null;
            ShiftBLL shiftBLL = new ShiftBLL();
            List<Shift> shiftList = shiftBLL.GetAllShiftWithDetails();
            for (int i = 0; i < empList.Count; i++)
            {
                Employee emp = empList[i];
                td = null;
                // A temp shift on the date takes priority; if the employee has several, the first
                // one returned is used. Holidays are not checked here.
                tempShift = empTempShiftList.Find(tmpShift => tmpShift.employee.id == emp.id);
                if (tempShift != null)
                {
                    td = tempShift.timetable;
                }
                else
                {
                    // The most recently modified assignment valid on the date is used.
                    empShift = empShiftList.Find(empsft => empsft.employee.id == emp.id && empsft.startDate <= date && date <= empsft.EndDate);

                    if (empShift != null)
                    {
                        // The shift comes from the preloaded list with details. An assignment
                        // whose shift id is missing from that list leaves the timetable null.
                        shift = shiftList.Find(shiftTemp => shiftTemp.id == empShift.shift.id);
                        if (shift != null)
                        {
                            td = shift.GetTimetable(date);
                        }
                    }
                }
                retList.Add(new EmployeeTimetable()
                {
                    emp = emp,
                    currentDate = date,
                    timetable = td
                }
                );
            }

            return retList;
        }

        /// <summary>
        /// The employee's own shift day by day (holidays and temp shifts not applied; HasTempShift
        /// reads the temp shifts loaded here). With no own assignment the department's default
        /// shift is used.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeCycleSchedule(Employee employee, DateTime startDate, DateTime endDate)
        {
            List<ScheduleDetail> result = new List<ScheduleDetail>();
            // Only refreshes the list that HasTempShift reads afterwards; temp shifts do not
            // change this result.
            allTempShiftList = GetEmployeeTempShfit(employee, startDate, endDate);
            List<EmployeeShift> shiftList = employeeShiftBLL.GetShiftByEmployee(employee.id);
            // The fallback row applies only when the employee has no assignment at all, not when
            // none covers a given day. It starts in 1970 and is marked as modified now.
            if (shiftList.Count == 0 && employee.department != null && employee.department.defaultShift != null)
            {
                shiftList.Add(new EmployeeShift() { employee = employee, shift = employee.department.defaultShift, startDate = new DateTime(1970, 1, 1), modifyDate = DateTime.Now });
            }
            Shift shift = null;
            // Days with no covering assignment are left out, so the result can have fewer entries
            // than days, unlike GetEmployeeSchedule.
            for (DateTime currentDate = startDate; currentDate <= endDate; currentDate = currentDate.Date.AddDays(1))
            {
                EmployeeShift currentEmpShift = GetEmpShift(shiftList, currentDate);
                if (currentEmpShift != null)
                {
                    // A shift is fetched again only when the covering assignment's shift id
                    // changes.
                    if (shift == null || shift.id != currentEmpShift.shift.id)
                    {
                        shift = new ShiftBLL().GetShiftAndDetailsByID(currentEmpShift.shift.id);
                    }
                    result.Add(new ScheduleDetail() { date = currentDate, detail = shift.GetShiftDetails(currentDate) });
                }
            }
            return result;
        }

        /// <summary>
        /// Matches schDate exactly, time of day included, against the list from the last
        /// GetEmployeeSchedule or GetEmployeeCycleSchedule call. Before either call the list has
        /// not been loaded.
        /// </summary>
        public List<EmployeeTempShift> HasTempShift(DateTime date)
        {
            return allTempShiftList.FindAll(ts => ts.schDate == date);
        }

        /// <summary>
        /// Looks up currentDate's cycle index and returns every detail stored with that index,
        /// keeping null details as null entries. A date missing from cycleDate, or mapped to -1,
        /// yields an empty list.
        /// </summary>
        private List<ShiftDetails> GetDailyShiftDetail(DateTime currentDate, List<CycleShift> cycleShift, Dictionary<DateTime, int> cycleDate)
        {

            List<ShiftDetails> result = new List<ShiftDetails>();
            if (cycleDate.ContainsKey(currentDate))
            {
                int dayIndex = cycleDate[currentDate];
                List<CycleShift> list = cycleShift.FindAll(a => a.index == dayIndex);
                foreach (CycleShift item in list)
                {
                    if (item.detail == null)
                    {
                        result.Add(null);
                    }
                    else
                    {
                        result.Add(item.detail);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lays one cycle of shift details onto day offsets: a week type spans 7 days per
        /// cyclePara, a month type 30, any other type 1. For example, type 1 with cyclePara 2
        /// covers 14 days from start, and a detail dated start + 3 gets index 3. Several details on
        /// one day share an index.
        /// </summary>
        private List<CycleShift> GetCycleShifts(int cycleType, int cyclePara, List<ShiftDetails> shiftDetailsList, DateTime start)
        {
            int totalDays = 0;
            int tmpSpan = 1;
            if (cycleType == 1)
            {//week
                tmpSpan = 7;
            }
            else if (cycleType == 2)
            {//month
                tmpSpan = 30;
            }
            totalDays = tmpSpan * cyclePara;
            List<CycleShift> cycleShiftList = new List<CycleShift>();
            for (int i = 0; i < totalDays; i++)
            {
                shiftDetailsList.FindAll(sd => sd.shift_date.Date == start.AddDays(i).Date)
                    .ForEach(sd =>
                    {
                        cycleShiftList.Add(
                            new CycleShift()
                            {
                                index = i,
                                detail = sd
                            }
                            );
                    }
                    );
            }
            return cycleShiftList;
        }

        /// <summary>
        /// Maps each whole day from start to end, inclusive, to its position in a cycle anchored at
        /// sch_start, and returns an empty map when end is before sch_start. cyclePara must be
        /// positive, since a total of 0 days would divide by zero once a date reaches sch_start.
        /// </summary>
        private Dictionary<DateTime, int> GetCycleDatePeriod(int cycleType, int cyclePara, DateTime sch_start, DateTime start, DateTime end)
        {
            Dictionary<DateTime, int> resultList = new Dictionary<DateTime, int>();
            if (end < sch_start)
            {
                return resultList;
            }
            int totalDays = 0;
            int tmpSpan = 1;
            if (cycleType == 1)
            {//week
                tmpSpan = 7;
            }
            else if (cycleType == 2)
            {//month
                tmpSpan = 30;
            }
            totalDays = tmpSpan * cyclePara;

            TimeSpan dttsp;
            int index = 0;
            TimeSpan dt = end - start;
            for (int i = 0; i <= dt.Days; i++)
            {
                // With a 14-day cycle, a date 20 days after sch_start gets 20 % 14 = 6. Dates
                // before sch_start get -1, which matches no CycleShift index.
                dttsp = start.AddDays(i) - sch_start;//角標算法
                if (dttsp.Days < 0)
                {
                    index = -1;
                }
                else if (totalDays == 1)
                {
                    index = 0;
                }
                else
                {
                    index = Convert.ToInt32(dttsp.Days % totalDays);
                }
                resultList.Add(start.AddDays(i), index);
            }
            return resultList;
        }

        /// <summary>
        /// Picks, among assignments already started and not ended by currentDate, the most recently
        /// modified one.
        /// </summary>
        private EmployeeShift GetEmpShift(List<EmployeeShift> empShifts, DateTime currentDate)
        {
            EmployeeShift es = null;
            // Returns null when no assignment covers currentDate.
            List<EmployeeShift> filterRes = empShifts.FindAll(eShift => eShift.startDate <= currentDate && currentDate <= eShift.EndDate);
            if (filterRes.Count > 0)
            {
                es = SortEmpShiftByModifyDate(filterRes).FirstOrDefault();
            }
            return es;
        }
    }
}
