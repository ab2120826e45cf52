/*
 * Builds day-by-day work schedules and single-day timetables for employees and departments by
 * combining dated shift assignments, temporary shifts, a department's default shift and the
 * company's holidays. The constructor loads the holiday list once. Each schedule method refills
 * the shift fields, walks every date from start to end, picks what applies to that day and records
 * it as a ScheduleDetail. IsHoliday tests the holiday rules, and GetEmpShift settles overlapping
 * assignments by the latest modifyDate. The private cycle helpers map dates to positions in a
 * repeating cycle of shift details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;

namespace BelviFen.BLL.HR
{
    public class ScheduleBLL
    {
        /// <summary>
        /// Holiday rules used by IsHoliday; stays empty when no company was given, so no date is
        /// ever a holiday.
        /// </summary>
        List<HolidayDetails>          holidayList     ;
        /// <summary>
        /// Set by GetEmployeeTempShfit inside the schedule methods; HasTempShift reads it and
        /// throws on a null field if no schedule method has run first.
        /// </summary>
        List<EmployeeTempShift>       allTempShiftList;
        /// <summary>
        /// Replaced on every schedule call with the employee's assignments for the requested range.
        /// </summary>
        List<EmployeeShift>           shiftList;
        CompanyBLL                    compayBll       ;

        /// <summary>
        /// Returns the same list instance the instance holds, not a copy.
        /// </summary>
        public List<HolidayDetails>   HoliayList { get { return holidayList; } }
        
        public ScheduleBLL(Company company)
        {
            compayBll = new CompanyBLL();

            // With a null company the empty list keeps IsHoliday from matching any date.
            if (company == null)
            {
                holidayList = new List<HolidayDetails>();
            }
            else
            {
                holidayList = this.compayBll.GetCompanyHolidayByCompanyID(company.id);
            }
        }       

        /// <summary>
        /// Holidays and temp shifts play no part in this result: each day gets the details of the
        /// covering assignment, and days with no covering assignment get no entry at all.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeCycleSchedule(Employee employee, DateTime startDate, DateTime endDate)
        {
            List<ScheduleDetail> empDetailSchedule = new List<ScheduleDetail>();
            this.allTempShiftList = GetEmployeeTempShfit(employee, startDate, endDate);
 
            EmployeeShiftBLL empShiftBLL = new EmployeeShiftBLL();
            this.shiftList = empShiftBLL.GetShiftByEmployee(employee.id, startDate, endDate);
            // With no assignments, the department shift is wrapped in a synthetic assignment
            // spanning 1970 to 2050, so it covers every realistic date in the range.
            if (this.shiftList.Count == 0)
            {
                // use department default shift
                if (employee.department != null)
                {
                    if (employee.department.shift != null)
                    {
                        EmployeeShift newEmpShift = new EmployeeShift();
                        newEmpShift.employee   = employee;
                        newEmpShift.shift      = employee.department.shift;
                        newEmpShift.startDate  = new DateTime(1970, 1, 1);
                        newEmpShift.endDate    = new DateTime(2050, 1, 1);
                        newEmpShift.modifyDate = DateTime.Now;
                        this.shiftList         = new List<EmployeeShift>() { newEmpShift };
                    }
                }
            }
            
            //holiday: do not care
            DateTime currentDate = startDate;
            EmployeeShift currentEmpShift = null;
            ShiftBLL   sbll     = new ShiftBLL();
            List<ShiftDetails> detailsList = new List<ShiftDetails>();
            Dictionary<DateTime, int> cycleDate = new Dictionary<DateTime, int>();
            List<CycleShift>   cycleShift  = new List<CycleShift>();
            int shiftID = 0;
            // Only the first day keeps startDate's time of day; later days are midnight, e.g. a
            // 10:30 Monday start is followed by Tuesday 00:00.
            for (; currentDate <= endDate; currentDate = currentDate.Date.AddDays(1))
            {
                currentEmpShift = GetEmpShift(this.shiftList, currentDate);
                if (currentEmpShift != null)
                {
                    Shift shift = currentEmpShift.shift;
                    // Full shift details are fetched only when the shift id differs from the
                    // previous day's, so a run of days on one shift costs a single lookup.
                    if (shift.id != shiftID)
                    {
                        shift = sbll.GetShiftAndDetailsByID(shift.id);
                    }
                    empDetailSchedule.Add(new ScheduleDetail() { date = currentDate, detail = shift.GetShiftDetails(currentDate) });
                    shiftID = shift.id;
                }
            }
            return empDetailSchedule;
        }

        public List<EmployeeTempShift> GetEmployeeTempShfit(Employee employee, DateTime start, DateTime end)
        {
            EmployeeTempShiftBLL empTempShiftBLL = new EmployeeTempShiftBLL();
            return empTempShiftBLL.GetTempShiftByEmployee(employee.id, start, end);
        }

        /// <summary>
        /// Each holiday day gets the HolidayDetails object as its detail; every other day gets the
        /// department shift's details for that date. An empty list comes back when the department
        /// has no shift.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeSchedule(Department department, DateTime startDate, DateTime endDate)
        {
            List<ScheduleDetail> empDetailSchedule = new List<ScheduleDetail>();
            if (department.shift == null)
            {
                return empDetailSchedule;
            }

            HolidayDetails currentHoliday = null;
            DateTime       currentDate = startDate;
            ShiftBLL sbll = new ShiftBLL();
            List<ShiftDetails> detailsList   = new List<ShiftDetails>();
            Dictionary<DateTime, int> cycleDate = new Dictionary<DateTime, int>();
            List<CycleShift>   cycleShift  = new List<CycleShift>();

            int shiftID = 0;
            for (; currentDate <= endDate; currentDate = currentDate.Date.AddDays(1))
            {
                currentHoliday   =  IsHoliday(currentDate);
                if (currentHoliday != null)
                {
                    empDetailSchedule.Add(new ScheduleDetail() { date = currentDate, detail = currentHoliday });
                    // A holiday replaces the shift for that day, so no shift entry is added.
                    continue;
                }
                Shift shift = department.shift;
                if (shift.id != shiftID)
                {
                    detailsList    = sbll.GetShiftDetails(department.shift.id);
                }
                empDetailSchedule.Add(new ScheduleDetail() { date = currentDate, detail = shift.GetShiftDetails(currentDate) });
                shiftID = shift.id;
            }
            return empDetailSchedule;
        }

        /// <summary>
        /// Get employee schedule list from start to end
        /// </summary>
        /// <param name="employee">employee</param>
        /// <param name="startDate">start date</param>
        /// <param name="endDate">end date</param>
        public List<ScheduleDetail> GetEmployeeSchedule(Employee employee, DateTime startDate, DateTime endDate)
        {
            List<ScheduleDetail> empDetailSchedule = new List<ScheduleDetail>();
            EmployeeShiftBLL empShiftBLL = new EmployeeShiftBLL();
            List<EmployeeTempShift> currentTempShift = new List<EmployeeTempShift>();
            HolidayDetails currentHoliday = null;
            EmployeeShift  currentEmpShift = null;
            DateTime currentDate = startDate;

            Shift shift = null;
            ShiftBLL sbll   = new ShiftBLL();
            
            Dictionary<DateTime, int> cycleDate = new Dictionary<DateTime, int>();

            allTempShiftList = GetEmployeeTempShfit(employee, startDate, endDate);
            this.shiftList = empShiftBLL.GetShiftByEmployee(employee.id, startDate, endDate);
            if (employee.department != null)
            {
                shift = employee.department.shift;
            }
            

            int shiftID = 0;
            while (currentDate <= endDate)
            {
                // Matches schDate by exact DateTime equality, so a temp shift whose time part
                // differs from currentDate is not found.
                currentTempShift = HasTempShift(currentDate);
                if (currentTempShift.Count > 0)
                {
                    foreach (EmployeeTempShift tempShift in currentTempShift)
                    {
                        empDetailSchedule.Add(new ScheduleDetail() { date = currentDate, detail = tempShift });
                    }
                }
                else
                {
                    currentHoliday = IsHoliday(currentDate);
                    if (currentHoliday != null)
                    {
                        empDetailSchedule.Add(new ScheduleDetail() { date = currentDate, detail = currentHoliday });
                    }
                    else
                    {
                        currentEmpShift = GetEmpShift(this.shiftList, currentDate);
                        if (currentEmpShift == null)
                        {
                            // Without a department shift and without an assignment the day is left
                            // out of the result.
                            if (shift != null)
                            {
                                currentEmpShift = new EmployeeShift()
                                {
                                    employee = employee, 
                                    shift = shift, 
                                    startDate = new DateTime(1970, 1, 1), 
                                    endDate = new DateTime(2050, 1, 1), 
                                    modifyDate = DateTime.Now
                                };
                            }
                        }
                        if (currentEmpShift != null)
                        {
                            Shift empShift = currentEmpShift.shift;
                            if (empShift.id != shiftID)
                            {
                                sbll.GetShiftDetails(currentEmpShift.shift.id);
                            }
                            // GetEmpShift returns only assignments not ended by currentDate;
                            // after one ends the day falls back to the department shift.
                            if (currentEmpShift.endDate >= currentDate)
                            {
                                empDetailSchedule.Add(new ScheduleDetail()
                                    { 
                                        date = currentDate, 
                                        detail = empShift.GetShiftDetails(currentDate) 
                                    });
                            }
                            shiftID = empShift.id;
                        }
                    }
                }
                currentDate = currentDate.Date.AddDays(1);
            }
            return empDetailSchedule;
        }

        /// <summary>
        /// Returns one entry per employee, in empList order, for the single given date. A temp
        /// shift's timetable wins over the regular shift. An employee with neither gets a null
        /// timetable.
        /// </summary>
        public List<EmployeeTimetable> GetEmpTimetable(List<Employee> empList, DateTime date)
        {
            List<EmployeeTimetable> empTable = new List<EmployeeTimetable>();

            ShiftBLL sbll = new ShiftBLL();

            EmployeeShiftBLL eSBLL = new EmployeeShiftBLL();
            List<EmployeeShift> empShifts = eSBLL.GetEmpShifts(empList, date, date);
            // Sorting newest-first makes each Find below return the most recently modified
            // assignment for the employee.
            empShifts = SortEmpShiftByModifyDate(empShifts);

            EmployeeTempShiftBLL eTSBLL = new EmployeeTempShiftBLL();
            List<EmployeeTempShift> tempShifts = eTSBLL.GetEmpTempShift(empList, date, date);

            EmployeeShift currentEmpShift
                               = null;
            Shift currentShift = null;
            Timetable timeTable= null;
            // All shifts are loaded once with details, so the loop matches by id in memory instead
            // of querying per employee.
            List<Shift> shifts = sbll.GetAllShiftWithDetails();

            for (int i = 0; i < empList.Count; i++)
            {
                timeTable = null;
                EmployeeTempShift tempShifT = tempShifts.Find(tmpShift =>
                    tmpShift.employee.id == empList[i].id);
                if (tempShifT != null)
                {
                    timeTable = tempShifT.timetable;
                }
                else
                {
                    currentEmpShift = empShifts.Find(empsft =>
                        empsft.employee.id == empList[i].id);
                    if (currentEmpShift != null)
                    {
                        currentShift = shifts.Find(shiftTemp =>
                            shiftTemp.id == currentEmpShift.shift.id);
                        if (currentShift != null)
                        {
                            timeTable   = currentShift.GetTimetable(date);
                        }
                    }
                }
                empTable.Add(new EmployeeTimetable() { emp = empList[i], currentDate = date, timetable = timeTable });
            }
            return empTable;
        }

        /// <summary>
        /// Returns the first rule in holidayList that covers the date, or null. Rule order
        /// therefore decides which holiday is reported when rules overlap.
        /// </summary>
        public HolidayDetails IsHoliday(DateTime date)
        {
            HolidayDetails res = null;
            foreach (HolidayDetails hor in this.holidayList)
            {
                if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.SpecialDate))
                {
                    // A special-date holiday covers hor_days days from hor_date, e.g. a start of
                    // Oct 1 with 7 days covers Oct 1 through Oct 7. A null hor_date throws here.
                    if (date.Date >= hor.hor_date.Value.Date && date.Date <= hor.hor_date.Value.AddDays(hor.hor_days - 1))
                    {
                        res = hor;
                        break;
                    }
                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.CycleDate))
                {
                    // The yearly holiday is counted from its latest start on or before the date
                    // being checked, so a span that crosses New Year also matches its January
                    // days. An invalid month/day pair throws.
                    DateTime dt = new DateTime(date.Year, hor.hor_month_cycleYear, hor.hor_day_cycleYear);
                    // Example: a rule of Dec 30 for 5 days, checked on Jan 2, 2024. dt starts at
                    // Dec 30, 2024, which is after the date, so it becomes Dec 30, 2023. The span
                    // Dec 30 to Jan 3 then matches.
                    if (date < dt)
                    {
                        dt = dt.AddYears(-1);
                    }
                    if (date >= dt && date <= dt.AddDays(hor.hor_days - 1))
                    {
                        res = hor;
                        break;
                    }
                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.DayOfWeek))
                {
                    if (IsCycleDateHoliday(hor, date))
                    {
                        res = hor;
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Looks back over the hor_days days ending on date. Returns true if any of them has the
        /// configured month, weekday and week of month, meaning a holiday starting on that day
        /// still covers date. With days = 3 on a Wednesday it checks Monday through Wednesday. A
        /// hor_days of zero or less makes the window empty, so it returns false.
        /// </summary>
        bool IsCycleDateHoliday(HolidayDetails hor, DateTime date)
        {
            DateTime dt = date.AddDays(-hor.hor_days + 1);
            bool res = false;
            for (; dt <= date; dt = dt.AddDays(1))
            {
                // The weekday compares as DayOfWeek's integer value, in which Sunday is 0.
                if (hor.hor_month_cycleDate == dt.Month && hor.hor_week_cycleDate == Convert.ToInt32(dt.DayOfWeek)
                    && hor.hor_weeks_cycleDate == dt.WeekOfMonth())
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        public List<EmployeeTempShift> HasTempShift(DateTime date)
        {
            // Needs allTempShiftList set by a schedule method beforehand.
            return this.allTempShiftList.FindAll(ts => ts.schDate == date);
        }

        #region private methods

        /// <summary>
        /// Returns the details tagged with the date's cycle position, or an empty list when the
        /// date is not a key in cycleDate. The keys come from GetCycleDatePeriod and carry its
        /// start time of day, so lookups must use the same time.
        /// </summary>
        private List <ShiftDetails> GetDailyShiftDetail(DateTime currentDate, List<CycleShift> cycleShift, Dictionary<DateTime, int> cycleDate)
        {
            List<ShiftDetails> currentShiftDetails = new List<ShiftDetails>();
            if (cycleDate.ContainsKey(currentDate))
            {
                int dayIndex = cycleDate[currentDate];
                List<CycleShift> shiftList = cycleShift.FindAll(a => a.index == dayIndex);
                foreach (CycleShift shift in shiftList)
                {
                    // Null details are kept as null entries, so the result count equals the number
                    // of matching cycle entries.
                    if (shift.detail == null)
                    {
                        currentShiftDetails.Add(null);
                    }
                    else
                    currentShiftDetails.Add(shift.detail);
                }
            }
            return currentShiftDetails;
        }

        /// <summary>
        /// Cycle length is cyclePara units of 7 days (type 1), 30 days (type 2) or 1 day (any other
        /// type). Each day offset i in that length collects the details dated start + i and tags
        /// them with index i. Example: type 1 and para 2 give 14 days, indexes 0 to 13. Details
        /// outside that window are dropped.
        /// </summary>
        private List<CycleShift> GetCycleShifts(int cycleType, int cyclePara, List<ShiftDetails> shiftDetailsList, DateTime start)
        {
            int cycleIndex, CycleMultiplier;
            cycleIndex = 0;
            CycleMultiplier = 1;
            if (cycleType == 1)
            {
                CycleMultiplier = 7;
            }
            else if (cycleType == 2)
            {
                CycleMultiplier = 30;
            }
            cycleIndex = CycleMultiplier * cyclePara;

            List<ShiftDetails> sdList = new List<ShiftDetails>();
            List<CycleShift> cycleShiftList = new List<CycleShift>();
            for (int i = 0; i < cycleIndex; i++)
            {
                sdList = shiftDetailsList.FindAll(sd => sd.shift_date.Date == start.AddDays(i).Date);
                sdList.ForEach(sd => cycleShiftList.Add(new CycleShift() { index = i, detail = sd }));
            }
            return cycleShiftList;
        }

        /// <summary>
        /// Maps each day from start to end to its position in the cycle, counted from sch_start.
        /// Example: a length of 3 with sch_start Jan 1 gives Jan 5 the index 4 % 3 = 1. Days before
        /// sch_start get -1, and an end before sch_start gives an empty map.
        /// </summary>
        private Dictionary<DateTime, int> GetCycleDatePeriod(int cycleType, int cyclePara, DateTime sch_start, DateTime start, DateTime end)
        {
            Dictionary<DateTime, int> res = new Dictionary<DateTime, int>();
            if (end < sch_start)
            {
                return res;
            }
            int cycleIndex = 0;
            int CycleMultiplier = 1;
            if (cycleType == 1)
            {
                CycleMultiplier = 7;
            }
            else if (cycleType == 2)
            {
                CycleMultiplier = 30;
            }
            // A cyclePara of 0 gives a length of 0, and the modulo below then throws
            // DivideByZeroException for any day on or after sch_start.
            cycleIndex = CycleMultiplier * cyclePara;
            TimeSpan daysFromStartOfAttendance;
            int index = 0;
            TimeSpan timeSpan = end - start;
            // timeSpan.Days drops partial days, so the loop runs over whole days between start and
            // end, both included.
            for (int i = 0; i <= timeSpan.Days; i++)
            {
                daysFromStartOfAttendance = start.AddDays(i) - sch_start;
                if (daysFromStartOfAttendance.Days < 0)
                    index = -1;
                else
                {
                    // A one-day cycle always gives index 0.
                    if (cycleIndex == 1)
                        index = 0;
                    else 
                        index = Convert.ToInt32(daysFromStartOfAttendance.Days % cycleIndex);

                }
                res.Add(start.AddDays(i), index);
            }
            return res;
        }
        /// <summary>
        /// Picks among shifts already started and not ended by currentDate the one with the latest
        /// modifyDate. Returns null when none covers the date.
        /// </summary>
        private EmployeeShift GetEmpShift(List<EmployeeShift> empShifts, DateTime currentDate)
        {
            EmployeeShift empShift = null;
            // Both bounds are inclusive, so an assignment still applies on its start and end
            // dates.
            List<EmployeeShift> empShiftsInclude
                = empShifts.FindAll(eShift => eShift.startDate <= currentDate && eShift.endDate >= currentDate);

            if (empShiftsInclude.Count > 0)
            {
                List<EmployeeShift> newEmpShiftsInclude
                    = SortEmpShiftByModifyDate(empShiftsInclude);

                // The first item after the sort is the newest modifyDate.
                empShift = (from items in newEmpShiftsInclude select items).FirstOrDefault();
            }
             return empShift;
        }

        /// <summary>
        /// Returns a new list ordered by modifyDate descending. OrderByDescending is stable, so
        /// equal dates keep their input order.
        /// </summary>
        private List<EmployeeShift> SortEmpShiftByModifyDate
            (List<EmployeeShift> empShiftsInclude)
        {
            IEnumerable<EmployeeShift> sortRes = null;
           

            sortRes
                = empShiftsInclude.OrderByDescending(items => items.modifyDate);

           return sortRes.ToList();
        }
        #endregion
    }

    /// <summary>
    /// One schedule entry for a date. detail may be a HolidayDetails, an EmployeeTempShift or
    /// whatever Shift.GetShiftDetails returns, so readers must check its type.
    /// </summary>
    public class ScheduleDetail
    {
        private DateTime date_c;
        private object     detail_c;
        public DateTime date   {get { return this.date_c;   } set { this.date_c = value;   }}
        public object     detail { get { return this.detail_c; } set { this.detail_c = value; } }

    }

    /// <summary>
    /// Pairs a day's position within a cycle with one shift detail. GetCycleShifts creates these
    /// and GetDailyShiftDetail reads them.
    /// </summary>
    public class CycleShift
    {
        private int index_c;
        private ShiftDetails detail_c;
        public int    index { get { return this.index_c; } set { this.index_c = value; } }
        public ShiftDetails detail { get { return this.detail_c; } set { this.detail_c = value; } }
    }
}
