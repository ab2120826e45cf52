namespace BelviFen.Entities.HR
{
    /// <summary>
    /// 员工假期: the days of one leave paycode an employee is allowed, has taken and has left.
    /// </summary>
    public class EmployeeHoliday
    {
        public virtual int Id { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual Paycode Paycode { get; set; }

        public virtual decimal HolidayDays { get; set; }

        public virtual decimal ValiableDays { get; set; }

        public virtual decimal RemainingDays { get; set; }
    }
}
