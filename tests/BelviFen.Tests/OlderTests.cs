/*
 * Tests that drive the older WinForms setup screens, each hosted in a plain Form or shown
 * directly, and then read back what was stored, mostly through the older DLL data classes and in
 * two cases through the program's own HR DAL. Most tests first create their rows with the DLL
 * classes, then open a screen, reach its editors, grids and buttons through the non-public fields
 * that Field<T> reads by reflection, and call the screen's IActionBase methods in the order the
 * main window would. Tests that change static state (the current menu, the logged-in users, the
 * terminal folder variable) restore it in a finally block so later tests start clean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.DAL.Base;
using BelviFen.BLL.System;
using BelviFen.DAL.HR;
using BelviFen.DomainModel.Entities;
using BelviFen.UI.Interfaces;
using BelviFen.UI.Modules.Employees;
using BelviFen.UI.Modules.Setups;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// 005's older screens on the older data layer (009's model, 024's DLL with its own session
    /// factory) over a fresh database, which the program's own data layer reads too.
    /// </summary>
    [TestFixture]
    public class OlderTests : FreshDatabaseTests
    {
        [Test]
        public void DepartmentSavedOnTheOlderScreenIsReadByTheProgramsDepartments()
        {
            // The screen is added to a Form and shown so its controls exist and are visible before
            // any action is called on it.
            using (Form form = new Form())
            {
                DepartmentModel screen = new DepartmentModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                IActionBase actions = screen;
                // AppendNewData puts the screen into add mode, so the following save must report
                // the record as new.
                Assert.That(actions.AppendNewData(), Is.True);
                // The name editor is a non-public field, so it is read by reflection; Field<T>
                // below wraps this same lookup.
                Control name = (Control)typeof(DepartmentModel).GetField("edtDepartmentName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                name.Text = "Older Sales";
                bool isNew;
                Assert.That(actions.SaveData(out isNew), Is.Not.Null);
                Assert.That(isNew, Is.True);
            }

            // Read back through the HR DAL rather than the older layer; Single throws if the name
            // is missing or was stored twice, and a dept_code above zero shows the store assigned
            // a key.
            var saved = new DepartmentDAL().FindAll().Single(d => d.dept_name == "Older Sales");
            Assert.That(saved.dept_code, Is.GreaterThan(0));
        }

        /// <summary>
        /// Looks the field up on the owner's runtime type with non-public instance flags, so
        /// private fields declared on a base class are not found; an unknown name makes GetValue
        /// fail with a NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static Shift OlderShift()
        {
            // Stores one shift from 08:00 to 17:00 through the older DLL and returns the same
            // instance; callers compare stored rows with its id, which therefore has to be set on
            // this instance by Create.
            Shift shift = new Shift { shift_info = new ShiftInfo { shift_name = "Day", shift_start = new DateTime(1900, 1, 1, 8, 0, 0), shift_end = new DateTime(1900, 1, 1, 17, 0, 0) } };
            new BelviFen.DAL.DLL.Setups.Shift().Create(shift);
            return shift;
        }

        [Test]
        public void TimetableAndBreakReportAChangeOnlyWhenEdited()
        {
            // The break is created first so the shift below can list it in break_shiftList.
            Break lunch = new Break { break_id = 1, break_name = "Lunch", break_start = new DateTime(1900, 1, 1, 12, 0, 0), break_end = new DateTime(1900, 1, 1, 13, 0, 0) };
            new BelviFen.DAL.DLL.Setups.Break().Create(lunch);
            Shift day = new Shift { shift_info = new ShiftInfo { shift_name = "Day", shift_start = new DateTime(1900, 1, 1, 8, 0, 0), shift_end = new DateTime(1900, 1, 1, 17, 0, 0) }, checkInRoundDown = 5, checkInRoundValue = 10, checkOutRoundDown = 5, checkOutRoundValue = 10, shift_color = -1, break_shiftList = new List<Break> { lunch } };
            // The round rule holds a back-reference to the shift, so both sides of the relation
            // are set before the shift is created.
            day.shift_RoundRuleList = new List<ShiftRoundRule> { new ShiftRoundRule { shift = day, timefrom = new DateTime(2020, 1, 1, 7, 50, 0), timeto = new DateTime(2020, 1, 1, 8, 10, 0), roundtime = new DateTime(2020, 1, 1, 8, 0, 0) } };
            new BelviFen.DAL.DLL.Setups.Shift().Create(day);
            using (Form form = new Form())
            {
                ShiftModel screen = new ShiftModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                // Loading the only stored shift must leave the screen unchanged; typing into the
                // name editor afterwards must make ChangedData report true.
                screen.LoadData(new BelviFen.DAL.DLL.Setups.Shift().GetMainFields().Single());
                Assert.That(screen.ChangedData(), Is.False);
                Field<Control>(screen, "FrmShiftedtShiftName").Text = "Late";
                Assert.That(screen.ChangedData(), Is.True);
            }
            // BreakManage is itself a form, so it is shown directly; selecting row 0 of its grid
            // loads the stored break into the editors before the first check.
            using (BreakManage breaks = new BreakManage())
            {
                breaks.Show();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(breaks, "gridView1").SelectRow(0);
                Assert.That(breaks.ChangedData(), Is.False);
                Field<Control>(breaks, "FrmBreakedtBreakName").Text = "Tea";
                Assert.That(breaks.ChangedData(), Is.True);
            }
        }

        [Test]
        public void ShiftAppliedToADayOfTheOlderScheduleIsSavedWithThePayCodeOfTheFirstStart()
        {
            // PayCode FindAll().First() further down throws on an empty table, so the default data
            // saved here must include at least one pay code.
            MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml"));
            SystemInitialization.SaveDefaultData();
            Shift shift = OlderShift();
            using (Form form = new Form())
            {
                ScheduleModel screen = new ScheduleModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                IActionBase actions = screen;
                Assert.That(actions.AppendNewData(), Is.True);
                Field<Control>(screen, "FrmScheduedtScheduleName").Text = "Week";
                // Applying days assigns the stored shift to the schedule; with one shift stored,
                // the single detail row must point at it and carry the id of the first pay code
                // found.
                Field<Button>(screen, "FrmSchedubtnApplyDays").PerformClick();
                bool isNew;
                Assert.That(actions.SaveData(out isNew), Is.Not.Null);
            }

            // GetPublicSchedule().Single() expects exactly one public schedule; its details are
            // then loaded by id.
            var schedule = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicSchedule().Single();
            var detail = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicScheduleByID(schedule.id).schedule_detailsList.Single();
            Assert.That(detail.shift.id, Is.EqualTo(shift.id));
            Assert.That(detail.shift_paycode, Is.EqualTo(new BelviFen.DAL.DLL.Setups.PayCode().FindAll().First().id));
        }

        [Test]
        public void CycleScheduleSavesTheShiftChosenForADay()
        {
            Shift shift = OlderShift();
            // A schedule id of 0 with a name starts a new cycle schedule, and the cycle type is
            // expected to default to Weekly.
            using (CycleSchudelForm form = new CycleSchudelForm { CurrentScheduleID = 0, CurrentScheduleName = "Cycle" })
            {
                form.Show();
                Assert.That(Field<Control>(form, "cmbCycleType").Text, Is.EqualTo("Weekly"));
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                // Only the first grid row gets a shift; the other days are left empty.
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colShift"), new BelviFen.DAL.DLL.Setups.Shift().FindAll().Single());
                Field<Button>(form, "FrmCmpBtnSave").PerformClick();
            }

            var schedule = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicSchedule().Single();
            var details = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicScheduleByID(schedule.id).schedule_detailsList.OrderBy(d => d.schedule_date).ToList();
            // A weekly cycle stores seven detail rows; ordered by date, the first carries the
            // shift and the second has none.
            Assert.That(details.Count, Is.EqualTo(7));
            Assert.That(details[0].shift.id, Is.EqualTo(shift.id));
            Assert.That(details[1].shift, Is.Null);
        }

        [Test]
        public void CancelAfterAddKeepsTheStoredRecordPickedFromTheList()
        {
            OlderShift();
            new BelviFen.DAL.DLL.Setups.Schedule().Create(new BelviFen.DomainModel.Entities.Schedule { schedule_name = "Week", is_public = true });
            // Both screens run the same sequence: enter add mode, load the stored record as if
            // picked from the list, then delete; the counts checked after the loop stay at one, so
            // neither stored record is removed.
            foreach (UserControl screen in new UserControl[] { new ShiftModel(), new ScheduleModel() })
            {
                using (Form form = new Form())
                {
                    form.Controls.Add(screen);
                    form.Show();
                    IActionBase actions = (IActionBase)screen;
                    Assert.That(actions.AppendNewData(), Is.True);
                    // The cast to object lets the conditional expression choose between the two
                    // entity types.
                    actions.LoadData(screen is ShiftModel ? (object)new BelviFen.DAL.DLL.Setups.Shift().GetMainFields().Single() : new BelviFen.DAL.DLL.Setups.Schedule().GetMainFields().Single());
                    actions.DeleteData(true);
                }
            }
            Assert.That(new BelviFen.DAL.DLL.Setups.Shift().GetMainFields().Count, Is.EqualTo(1));
            Assert.That(new BelviFen.DAL.DLL.Setups.Schedule().GetMainFields().Count, Is.EqualTo(1));

            // The row picked from the list ends the add on the button bar: Delete is no longer Cancel.
            BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu { MenuFlag = "Timetable" };
            // The static current menu set just above is cleared in finally, so a failing assert
            // does not leave it for other tests.
            try
            {
                BelviFen.LorriNo.FunctionModule bar = new BelviFen.LorriNo.FunctionModule();
                // The bar's non-public adding flag is set directly to stand for an add in
                // progress; AllowDelete(true) must clear it.
                typeof(BelviFen.LorriNo.FunctionModule).GetField("adding", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bar, true);
                bar.AllowDelete(true);
                Assert.That(Field<bool>(bar, "adding"), Is.False);
            }
            finally
            {
                BelviFen.Entities.System.Menu.CurrentMenu = null;
            }
        }

        [Test]
        public void NewShiftNamedAsTheShiftShownBeforeIsNotSavedTwice()
        {
            // A shift named Day is stored first; the screen shows it, enters add mode and gets the
            // same name typed in.
            new BelviFen.DAL.DLL.Setups.Shift().Create(new Shift { shift_info = new ShiftInfo { shift_name = "Day", shift_start = new DateTime(1900, 1, 1, 8, 0, 0), shift_end = new DateTime(1900, 1, 1, 17, 0, 0) }, checkInRoundDown = 5, checkInRoundValue = 10, checkOutRoundDown = 5, checkOutRoundValue = 10, shift_color = -1 });
            using (Form form = new Form())
            {
                ShiftModel screen = new ShiftModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                IActionBase actions = screen;
                actions.LoadData(new BelviFen.DAL.DLL.Setups.Shift().GetMainFields().Single());
                Assert.That(actions.AppendNewData(), Is.True);
                Field<Control>(screen, "FrmShiftedtShiftName").Text = "Day";
                bool isNew;
                // SaveData returns null for the repeated name, and the count checked below stays
                // at one.
                Assert.That(actions.SaveData(out isNew), Is.Null);
            }
            Assert.That(new BelviFen.DAL.DLL.Setups.Shift().GetMainFields().Count, Is.EqualTo(1));
        }

        [Test]
        public void ShiftSavedWithoutACycleIsStoredAndShownAgain()
        {
            using (Form form = new Form())
            {
                ScheduleModel screen = new ScheduleModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                IActionBase actions = screen;
                Assert.That(actions.AppendNewData(), Is.True);
                Field<Control>(screen, "FrmScheduedtScheduleName").Text = "Week";
                bool isNew;
                // Saves a schedule with only a name and no days applied, then reloads the returned
                // object the way the main window would; the stored name must read back afterwards.
                object saved = actions.SaveData(out isNew);
                Assert.That(saved, Is.Not.Null);
                // The main window shows the saved record again from its list.
                actions.LoadData(saved);
            }

            Assert.That(new BelviFen.DAL.DLL.Setups.Schedule().GetMainFields().Single().schedule_name, Is.EqualTo("Week"));
        }

        [Test]
        public void UsersDownloadedFromTheTerminalAreSavedAsEmployees()
        {
            // The terminal reads files instead of a device: the environment variable names the
            // parent folder, the subfolder is named by the host and port passed to the Terminal
            // below, and user.txt holds one tab-separated user whose first field the asserts
            // expect as the PIN and fifth as the card number.
            string terminals = Path.Combine(Environment.CurrentDirectory, "Terminals");
            Directory.CreateDirectory(Path.Combine(terminals, "127.0.0.1_4370"));
            File.WriteAllText(Path.Combine(terminals, "127.0.0.1_4370", "user.txt"), "7\tAnn Lee\t\t0\t55\t1\n");
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", terminals);
            // The older employee list is filtered by the logged-in user's role.
            new BelviFen.BLL.System.RoleBLL().CreateRole(new BelviFen.Entities.System.Role { role_name = "Clerk", remark = string.Empty });
            // roleList comes from GetAll after the Clerk role is created, so the logged-in user
            // has a role to filter the employee list by.
            BelviFen.BLL.System.LoginManagement.loginUser = new List<BelviFen.Entities.System.User> { new BelviFen.Entities.System.User { roleList = new BelviFen.BLL.System.RoleBLL().GetAll() } };
            try
            {
                BelviFen.Terminal.Terminal terminal = new BelviFen.Terminal.Terminal("127.0.0.1", 4370, false, 0);
                Assert.That(terminal.connect_Net(), Is.True);
                List<BelviFen.Terminal.DataType.User> users;
                terminal.GetUserInfo(out users, null);
                terminal.Disconnect();
                bool limited;
                // SaveUser2DB must return true; the limited flag it reports is not checked.
                Assert.That(BelviFen.UI.Utility.TerminalData.SaveUser2DB(users, true, out limited), Is.True);
            }
            finally
            {
                // Clears the variable and resets the logged-in users even when an assert above
                // fails.
                Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
                BelviFen.BLL.System.LoginManagement.loginUser = new List<BelviFen.Entities.System.User>();
            }

            var saved = new EmployeeDAL().FindAll().Single(e => e.emp_pin == "7");
            // The space in the downloaded name comes back as a dot in Fullname.
            Assert.That(saved.emp_Name.Fullname, Is.EqualTo("Ann.Lee"));
            Assert.That(saved.emp_cardNumber, Is.EqualTo("55"));
        }

        [Test]
        public void OlderCalculationReadsTheCompanysHolidaysThatOverlapThePeriod()
        {
            // Holidays reach the company only through Holiday2Company rows, and the employee
            // reaches the company only through its department.
            Company company = new Company { cmp_code = "1", cmp_name = "Older" };
            new BelviFen.DAL.DLL.Employee.Companies().Create(company);
            DateTime start = new DateTime(2024, 3, 4), end = new DateTime(2024, 3, 10);
            // one from the Saturday before into the period, one in it, one after its end
            foreach (DateTime[] days in new[] { new[] { start.AddDays(-2), start.AddDays(1) }, new[] { start.AddDays(3), start.AddDays(3) }, new[] { end.AddDays(5), end.AddDays(5) } })
            {
                HolidayDetails holiday = new HolidayDetails { hod_startdate = days[0], hod_enddate = days[1], hod_count = 1 };
                new BelviFen.DAL.DLL.Setups.HolidayDetails().Create(holiday);
                new BelviFen.DAL.DLL.Employee.holiday2company().Create(new Holiday2Company { company = company, holiday_details = holiday });
            }
            // The employee is built in memory with only its department's company set; it is not
            // stored.
            Employee employee = new Employee { department = new Department { company = company } };

            List<HolidayDetails> holidays = new BelviFen.UI.attAlgorithm.AttAlgorithmNormal().GetHolidaysByEmp(employee, start, end);

            // The three holidays run from two days before start to one day after it, on start plus
            // three days, and on end plus five days; only the first two overlap the period, so a
            // holiday that begins before start still counts and one after end does not.
            Assert.That(holidays.Select(h => h.hod_startdate.Value).OrderBy(d => d), Is.EqualTo(new[] { start.AddDays(-2), start.AddDays(3) }));
        }
    }
}
