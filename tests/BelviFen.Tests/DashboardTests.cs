/*
 * Tests the dashboard and the employee card list on data built from scratch through BaseDAL under
 * the FreshDatabaseTests fixture. Each test shows the control in a form, then reads its private
 * fields or calls its private handlers by reflection. The dashboard cards load on their own
 * threads, so that test pumps messages until all the values have arrived or 20 seconds pass. The
 * card-filter test also swaps GlobaVaribles.CurrentCompany and puts the old one back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.LorriNo;
using DevExpress.XtraEditors;
using NUnit.Framework;

namespace BelviFen.Tests
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// The dashboard that the main window opens at login (048's DashboardCardList) over a fresh
    /// database: its cards load on their own threads.
    /// </summary>
    [TestFixture]
    public class DashboardTests : FreshDatabaseTests
    {
        /// <summary>
        /// Finds instance fields declared on the runtime type, public or not.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Test]
        public void DashboardShowsTheDatabasesEmployeesTerminalsPresentAndAbsent()
        {
            Department department = new BaseDAL<Department>().Create(new Department { dept_code = 1, dept_name = "Sales", defaultDepartment = 1 });
            List<Employee> employees = new List<Employee>();
            for (int i = 1; i <= 3; i++)
            {
                // Only employee 1 has a card number, so the card counts are 1 with a value and 2
                // without.
                employees.Add(new BaseDAL<Employee>().Create(new Employee { emp_pin = i.ToString(), emp_Name = new EmployeeName { emp_firstname = "E" + i }, department = department, emp_active = 1, emp_cardNumber = i == 1 ? "1234" : null }));
            }
            // Both terminals have status 1, so both should count as online.
            Terminal terminal = new BaseDAL<Terminal>().Create(new Terminal { terminal_no = 1, terminal_name = "Door", terminal_status = 1 });
            new BaseDAL<Terminal>().Create(new Terminal { terminal_no = 2, terminal_name = "Gate", terminal_status = 1 });
            // two punches today of the first employee, one yesterday of the second
            new BaseDAL<Punches>().Create(new Punches { employee = employees[0], terminal = terminal, punch_time = DateTime.Today.AddHours(8) });
            new BaseDAL<Punches>().Create(new Punches { employee = employees[0], terminal = terminal, punch_time = DateTime.Today.AddHours(17) });
            // Today minus 3 hours is 21:00 yesterday, so only employee 1 punched today: 1 present,
            // 2 absent.
            new BaseDAL<Punches>().Create(new Punches { employee = employees[1], terminal = terminal, punch_time = DateTime.Today.AddHours(-3) });

            using (Form form = new Form())
            {
                DashboardCardList dashboard = new DashboardCardList { Dock = DockStyle.Fill };
                form.Controls.Add(dashboard);
                form.Show();
                DashboardDevice devices = Field<DashboardDevice>(dashboard, "dashDevData");
                DashboardPresent present = Field<DashboardPresent>(dashboard, "dashPersent");
                DashboardBiometricData cards = Field<Dictionary<SoftwareSupportVerifyTypes, DashboardBiometricData>>(dashboard, "dashboardBioTypeList")[SoftwareSupportVerifyTypes.Card];
                // The loop ends once the device total is non-zero, the card label reads 2 and the
                // present table exists, or after 20 s.
                DateTime deadline = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < deadline && (devices.Total == 0 || Field<Label>(cards, "labWithoutValue").Text != "2"
                    || Field<DataTable>(present, "presentDT") == null))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                Assert.That(devices.Online, Is.EqualTo(2));
                Assert.That(Field<Label>(cards, "labWithValue").Text, Is.EqualTo("1"));
                Assert.That(Field<Label>(cards, "labWithoutValue").Text, Is.EqualTo("2"));
                DataTable counts = Field<DataTable>(present, "dt");
                // Column 2 of the first row holds the present count, that of the second row the
                // absent count.
                Assert.That(counts.Rows[0][2], Is.EqualTo(1), "present today");
                Assert.That(counts.Rows[1][2], Is.EqualTo(2), "absent today");
            }
        }

        /// <summary>
        /// A company with one active employee, pin 1, in its default department.
        /// </summary>
        private static void OneEmployee()
        {
            // The company comes first, then the department, then one employee in it.
            new BaseDAL<Company>().Create(new Company { cmp_code = "1", cmp_name = "Company" });
            Department department = new BaseDAL<Department>().Create(new Department { dept_code = 1, dept_name = "Sales", defaultDepartment = 1 });
            new BaseDAL<Employee>().Create(new Employee { emp_pin = "1", emp_Name = new EmployeeName { emp_firstname = "E1" }, department = department, emp_active = 1 });
        }

        /// <summary>
        /// The employee cards, shown in the form.
        /// </summary>
        private static EmployeeCardList ShownEmployeeCards(Form form)
        {
            EmployeeCardList cards = new EmployeeCardList(new EmployeeBLL().GetMainFields5());
            form.Controls.Add(cards);
            form.Show();
            return cards;
        }

        [Test]
        public void MouseWheelOnTheFirstPageOfEmployeeCardsStaysOnIt()
        {
            OneEmployee();

            using (Form form = new Form())
            {
                EmployeeCardList cards = ShownEmployeeCards(form);
                DevExpress.XtraEditors.VScrollBar scroll = Field<DevExpress.XtraEditors.VScrollBar>(cards, "vScrollBar1");
                MethodInfo wheel = typeof(EmployeeCardList).GetMethod("vScrollBar1_MouseWheel", BindingFlags.Instance | BindingFlags.NonPublic);
                // A delta of 120 is one notch up and -120 one notch down; both must keep a single
                // page at value 0.
                foreach (int delta in new[] { 120, -120 })   // up, then down: there is only the one page
                {
                    wheel.Invoke(cards, new object[] { cards, new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta) });
                    Assert.That(scroll.Value, Is.EqualTo(0), "delta " + delta);
                }
            }
        }

        [Test]
        public void MouseWheelOverNoEmployeeCardsLeavesTheScrollAtTheTop()
        {
            // Only a company, so the card list has no employees.
            new BaseDAL<Company>().Create(new Company { cmp_code = "1", cmp_name = "Company" });

            using (Form form = new Form())
            {
                EmployeeCardList cards = ShownEmployeeCards(form);
                DevExpress.XtraEditors.VScrollBar scroll = Field<DevExpress.XtraEditors.VScrollBar>(cards, "vScrollBar1");
                typeof(EmployeeCardList).GetMethod("vScrollBar1_MouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(cards, new object[] { cards, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                Assert.That(scroll.Value, Is.EqualTo(0), "wheel");
                // a click on the scroll bar's down arrow, as Mono reports it over an empty range
                typeof(EmployeeCardList).GetMethod("vScrollBar1_Scroll", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(cards, new object[] { scroll, new ScrollEventArgs(ScrollEventType.SmallIncrement, -1, 0) });
                Assert.That(scroll.Value, Is.EqualTo(0), "arrow");
            }
        }

        /// <summary>
        /// A second language, of which only the employee search placeholder is known.
        /// </summary>
        private class OtherLanguage : System.Resources.ResourceManager
        {
            public override string GetString(string name, System.Globalization.CultureInfo culture)
            {
                // Any other name gives null, so every other text is unknown in this language.
                return name == "searchEmployee" ? "Suche" : null;
            }
        }

        [Test]
        public void EmployeeCardsBlankSearchStaysBlankAfterTheLanguageChanges()
        {
            OneEmployee();

            using (Form form = new Form())
            {
                EmployeeCardList cards = ShownEmployeeCards(form);
                // the search box entered and left blank, so it shows the placeholder again
                foreach (string handler in new[] { "txtSearchEmp_Enter", "txtSearchEmp_Leave" })
                {
                    typeof(EmployeeCardList).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cards, new object[] { cards, EventArgs.Empty });
                }
                // The crm field is declared on ModuleBase, so it is looked up there and not on
                // EmployeeCardList.
                typeof(BelviFen.UI.Base.ModuleBase).GetField("crm", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(cards, new BelviFen.Language.ResourcesManagement(new OtherLanguage()));
                // LoadText sets the texts again, so the placeholder becomes "Suche".
                cards.LoadText();
                // The search must treat the new placeholder as blank and show every employee.
                typeof(EmployeeCardList).GetMethod("imgBtnSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cards, new object[] { cards, EventArgs.Empty });
                Assert.That(Field<List<Employee>>(cards, "visibledEmp").Select(e => e.emp_pin), Is.EqualTo(new[] { "1" }));
            }
        }

        [Test]
        public void EmployeeCardsLateAndEarlyFiltersReadTheCheckInAndCheckOutStates()
        {
            DateTime now = DateTime.Now;
            // Punches go back 50 minutes, so before 01:00 they would fall on the previous day; the
            // test is then skipped as inconclusive.
            Assume.That(now.TimeOfDay, Is.GreaterThan(TimeSpan.FromHours(1)), "the day's punches must lie before now");
            Company company = new Company { cmp_code = "1", cmp_name = "Company" };
            // The default rule with activeAttStatus on and tied to the company, so punch states
            // are worked out from it.
            AttendanceRule rule = AttendanceRule.InitDefaultAttendanceRule();
            rule.activeAttStatus = true;
            rule.company = company;
            company.attendanceRuleList = new List<AttendanceRule> { rule };
            new BaseDAL<Company>().Create(company);
            Department department = new BaseDAL<Department>().Create(new Department { dept_code = 1, dept_name = "Sales", defaultDepartment = 1, company = company });
            // on duty 40 minutes ago, off duty 15 minutes ago, every day
            Timetable timetable = new BaseDAL<Timetable>().Create(new Timetable { timetable_info = new TimetableInfo { timetable_name = "Now", timetable_start = now.AddMinutes(-40), timetable_end = now.AddMinutes(-15) } });
            // The cycle starts a week ago, so today is well inside it.
            Shift shift = new Shift { shift_name = "Daily", cycle_available = true, cycle_type = 0, cycle_parameter = 1, start_date = now.Date.AddDays(-7) };
            shift.shift_detailsList = new List<ShiftDetails> { new ShiftDetails { shift = shift, timetable = timetable, shift_date = now.Date.AddDays(-7) } };
            new BaseDAL<Shift>().Create(shift);
            Func<string, int, int, Employee> employee = (pin, checkIn, checkOut) =>
            {
                Employee e = new BaseDAL<Employee>().Create(new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = pin }, department = department, emp_active = 1 });
                new EmployeeShiftBLL().CreateEmployeeShift(new EmployeeShift { employee = e, shift = shift, startDate = now.Date.AddDays(-7), NoEndDate = true, modifyDate = now });
                // Workstate 0 marks the check-in punch and 1 the check-out punch.
                new BaseDAL<Punches>().Create(new Punches { employee = e, punch_time = now.AddMinutes(checkIn), workstate = 0 });
                new BaseDAL<Punches>().Create(new Punches { employee = e, punch_time = now.AddMinutes(checkOut), workstate = 1 });
                return e;
            };
            // In at -50 is before the -40 start, and out at -25 is 10 minutes before the -15 end,
            // so this one leaves early.
            employee("early", -50, -25);   // in on time, out before the end
            // In at -35 is 5 minutes after the start, and out at -10 is after the end, so this one
            // is only late.
            employee("late", -35, -10);    // in late, out after the end

            Company oldCompany = GlobaVaribles.CurrentCompany;
            GlobaVaribles.CurrentCompany = company;   // the punch states come from its rule
            try
            {
                using (Form form = new Form())
                {
                    EmployeeCardList cards = new EmployeeCardList(new EmployeeBLL().GetMainFields5());
                    form.Controls.Add(cards);
                    form.Show();
                    ComboBoxEdit filter = Field<ComboBoxEdit>(cards, "cmbFilterEmp");
                    // Index 5 is the Late filter and 6 the Early Out filter, as the assertion
                    // messages name them.
                    filter.SelectedIndex = 5;
                    Assert.That(Field<List<Employee>>(cards, "visibledEmp").Select(e => e.emp_pin), Is.EqualTo(new[] { "late" }), "Late");
                    filter.SelectedIndex = 6;
                    Assert.That(Field<List<Employee>>(cards, "visibledEmp").Select(e => e.emp_pin), Is.EqualTo(new[] { "early" }), "Early Out");
                }
            }
            finally
            {
                GlobaVaribles.CurrentCompany = oldCompany;
            }
        }
    }
}
