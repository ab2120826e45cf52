using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.UI.AttAlgorithm;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The attendance calculation on a new database holding the first-start rows (company, the
    /// default 09:00-18:00 timetable and its Monday-to-Friday shift, day types, statistic items):
    /// Calculator.Calculate, then TSaveCalculateResult, then the saved day summaries.
    /// </summary>
    [TestFixture]
    public class AttendanceTests
    {
        private static readonly DateTime Monday = new DateTime(2024, 3, 4);
        private string oldDirectory;
        private string directory;
        private Employee employee;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-att-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
            MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml"));
            SystemInitialization.SaveDefaultData();
            SystemInitialization.CheckAndInitlizeDaytype();
            SystemInitialization.CheckAndInitlizeStatisticsItem();

            employee = new Employee
            {
                emp_pin = "7",
                emp_Name = new EmployeeName { emp_firstname = "Ann", emp_lastname = "Lee" },
                emp_active = 1,
                emp_hiredate = new DateTime(2024, 1, 1),
                department = new DepartmentBLL().GetDefaultDepartment()
            };
            new EmployeeDAL().Create(employee);
            new EmployeeShiftBLL().CreateEmployeeShift(new EmployeeShift
            {
                employee = employee,
                shift = new ShiftBLL().GetDefaultShift(),
                startDate = new DateTime(2024, 1, 1),
                NoEndDate = true,
                modifyDate = DateTime.Now
            });
        }

        [TearDown]
        public void DropDatabase()
        {
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        private void Punch(DateTime time)
        {
            new PunchesDAL().Create(new Punches { employee = employee, punch_time = time, punch_type = "0", operators = "admin" });
        }

        /// <summary>
        /// Calculates the days and saves them as the program's daily task does; returns the saved
        /// summary results by day and statistic item code.
        /// </summary>
        private Dictionary<DateTime, Dictionary<int, decimal>> CalculateAndSave(DateTime start, DateTime end)
        {
            List<Employee> employees = new EmployeeBLL().GetAllEmployee(true);
            DayResult result = Calculator.Calculate(employees, start, end);
            new TSaveCalculateResult(result.list_daydetails, result.list_daysummary, employees, start, end).saveResultIntoDB();
            return new DaySummaryBLL().GetDaySummarys(new List<Employee> { employee }, start, end)
                .GroupBy(s => s.att_date.Date)
                .ToDictionary(day => day.Key, day => day.ToDictionary(s => s.statisticItem.item_code, s => s.item_results));
        }

        [Test]
        public void PunchesTenMinutesLateAndTenMinutesEarlyGiveLateAndEarlyOut()
        {
            Punch(Monday.AddHours(9).AddMinutes(10));
            Punch(Monday.AddHours(17).AddMinutes(50));

            var days = CalculateAndSave(Monday, Monday.AddDays(1).AddSeconds(-1));

            Assert.That(days[Monday][(int)StatisticItemEnum.LateCome], Is.EqualTo(10m));
            Assert.That(days[Monday][(int)StatisticItemEnum.EarlyOut], Is.EqualTo(10m));
            Assert.That(days[Monday][(int)StatisticItemEnum.Absence], Is.EqualTo(0m));
            Assert.That(new DayDetailsBLL().GetEmployeesDailyDetail(new List<Employee> { employee }, Monday, Monday).Single().checkin,
                Is.EqualTo(Monday.AddHours(9).AddMinutes(10)));
        }

        [Test]
        public void WorkDayWithoutPunchesIsAbsentButAHolidayIsNotAndLeaveCountsAsLeave()
        {
            DateTime tuesday = Monday.AddDays(1), wednesday = Monday.AddDays(2), thursday = Monday.AddDays(3);
            Company company = new CompanyBLL().GetDefaultCompany();
            new BaseDAL<HolidayDetails>().Create(new HolidayDetails { hor_code = 1, hor_name = "Founders day", hor_cycleType = 0, hor_date = wednesday, hor_days = 1, company = company });
            StatisticItem sick = new StatisticItemBLL().GetPaycodeByCode((int)StatisticItemEnum.Sick);
            new ExceptionAssignBLL().CreateException(new ExceptionAssign
            {
                employee = employee,
                statisticItem = sick,
                exception_date = thursday,
                starttime = thursday.AddHours(9),
                endtime = thursday.AddHours(18)
            });

            var days = CalculateAndSave(tuesday, thursday.AddDays(1).AddSeconds(-1));

            Assert.That(days[tuesday][(int)StatisticItemEnum.Absence], Is.GreaterThan(0m));
            Assert.That(days.ContainsKey(wednesday) ? days[wednesday].Where(r => r.Key == (int)StatisticItemEnum.Absence).Sum(r => r.Value) : 0m, Is.EqualTo(0m));
            Assert.That(days[thursday][(int)StatisticItemEnum.Sick], Is.GreaterThan(0m));
            Assert.That(days[thursday][(int)StatisticItemEnum.Absence], Is.EqualTo(0m));
        }

        [Test]
        public void DailyTotalsReportShowsTheCalculatedDay()
        {
            Punch(Monday.AddHours(9).AddMinutes(10));
            Punch(Monday.AddHours(17).AddMinutes(50));
            var days = CalculateAndSave(Monday, Monday.AddDays(1).AddSeconds(-1));
            // The report's employee list is filtered by the logged-in user's role.
            LoginManagement.loginUser = new List<BelviFen.Entities.System.User> { new BelviFen.Entities.System.User { roleList = new RoleBLL().GetAll() } };
            try
            {
                var template = new BelviFen.Entities.Report.AttendanceReportTemplateEntity { SelectAllEmployeeChecked = true, FormDate = Monday.ToString(), ToDate = Monday.AddDays(1).AddSeconds(-1).ToString() };
                var row = ((System.Data.DataTable)new BelviFen.UI.Modules.Report.AttendanceReport.DailyTotalsReport().GetReportData(template)).Rows.Cast<System.Data.DataRow>().Single();
                Assert.That(Convert.ToDecimal(row["[lateCome]"]), Is.EqualTo(10m));
                Assert.That(Convert.ToDecimal(row["[work]"]), Is.EqualTo(days[Monday][(int)StatisticItemEnum.ActualWork]).And.GreaterThan(0m));
            }
            finally
            {
                LoginManagement.loginUser = new List<BelviFen.Entities.System.User>();
            }
        }
    }
}
