/*
 * Runs the attendance calculation, and the screens that feed it, against a new database in a
 * temporary working directory for each test. FreshDatabase switches the working directory, resets
 * the NHibernate session, seeds the default rows, and adds one employee on the default shift;
 * DropDatabase undoes this in reverse order. The calculation tests add punches, holidays or
 * exceptions and then go through CalculateAndSave, which computes, saves and reads back day
 * summaries keyed by day and item code. The screen tests show real forms, drive private handlers
 * and fields through reflection, and pump the message loop while background reloads finish. A
 * Windows Forms timer answers or closes the modal boxes that would otherwise block the test
 * thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
using BelviFen.UI.Attendance;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The attendance calculation on a new database holding the first-start rows (company, the
    /// default 09:00-18:00 timetable and its Monday-to-Friday shift, day types, statistic items):
    /// Calculator.Calculate, then TSaveCalculateResult, then the saved day summaries; and the
    /// screens that set what it reads (the employee's shift, the company's holidays).
    /// </summary>
    [TestFixture]
    public class AttendanceTests
    {
        /// <summary>
        /// Reference day that the tests build their times from. The calculation tests use it as a
        /// working day of the default shift, and the schedule tests move it by whole days or years.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2024, 3, 4);
        /// <summary>
        /// Working directory before the test, put back in DropDatabase before the temporary folder
        /// is deleted.
        /// </summary>
        private string oldDirectory;
        /// <summary>
        /// Per-test folder under the temp path. The new GUID in its name keeps a folder left over
        /// from another run from being reused.
        /// </summary>
        private string directory;
        /// <summary>
        /// The one employee every calculation and screen test works on; it is created in
        /// FreshDatabase.
        /// </summary>
        private Employee employee;

        [SetUp]
        public void FreshDatabase()
        {
            // Saved first so TearDown can restore it. The session reset after the directory switch
            // drops any session of the previous database, so the seeding below writes into this
            // folder.
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-att-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
            // The menu file is loaded by full path from the test output directory, because the
            // working directory now points at the empty temporary folder.
            MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml"));
            // Seeds the default rows, then day types and statistic items; the tests later look
            // these items up by their StatisticItemEnum codes.
            SystemInitialization.SaveDefaultData();
            SystemInitialization.CheckAndInitlizeDaytype();
            SystemInitialization.CheckAndInitlizeStatisticsItem();

            // Active employee with PIN 7 in the default department, hired at the start of the
            // year, which is before the days the calculation tests use.
            employee = new Employee
            {
                emp_pin = "7",
                emp_Name = new EmployeeName { emp_firstname = "Ann", emp_lastname = "Lee" },
                emp_active = 1,
                emp_hiredate = new DateTime(2024, 1, 1),
                department = new DepartmentBLL().GetDefaultDepartment()
            };
            // Stored through the DAL before the shift assignment that refers to it.
            new EmployeeDAL().Create(employee);
            // Default shift from the start of the year with NoEndDate set, so every later day
            // falls under it unless a test ends the assignment. A day before that start has no
            // shift, which the timetable test relies on.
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
            // Restores the directory and resets the session before the delete, so the previous
            // session is released before the folder holding its database is removed.
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        private void Punch(DateTime time)
        {
            // One clock record for the fixture's employee, stored directly rather than downloaded
            // from a terminal; the calculation reads it as one of the day's times.
            new PunchesDAL().Create(new Punches { employee = employee, punch_time = time, punch_type = "0", operators = "admin" });
        }

        /// <summary>
        /// Calculates the days and saves them as the program's daily task does; returns the saved
        /// summary results by day and statistic item code.
        /// </summary>
        private Dictionary<DateTime, Dictionary<int, decimal>> CalculateAndSave(DateTime start, DateTime end)
        {
            // Every employee returned by GetAllEmployee is calculated and saved, although only the
            // fixture's employee is read back.
            List<Employee> employees = new EmployeeBLL().GetAllEmployee(true);
            // The day details and summaries stay in memory in the DayResult until the next line
            // saves them, using the same employees and range.
            DayResult result = Calculator.Calculate(employees, start, end);
            new TSaveCalculateResult(result.list_daydetails, result.list_daysummary, employees, start, end).saveResultIntoDB();
            // Grouping by att_date.Date puts a summary that has a time part on its day. The inner
            // ToDictionary throws if a day holds two summaries with the same item code. A day with
            // no summaries gets no key at all, which is why the holiday checks use ContainsKey.
            return new DaySummaryBLL().GetDaySummarys(new List<Employee> { employee }, start, end)
                .GroupBy(s => s.att_date.Date)
                .ToDictionary(day => day.Key, day => day.ToDictionary(s => s.statisticItem.item_code, s => s.item_results));
        }

        [Test]
        public void PunchesTenMinutesLateAndTenMinutesEarlyGiveLateAndEarlyOut()
        {
            // 09:10 and 17:50 against the 09:00-18:00 timetable: 10 minutes after the start and 10
            // minutes before the end.
            Punch(Monday.AddHours(9).AddMinutes(10));
            Punch(Monday.AddHours(17).AddMinutes(50));

            // The end is the next midnight minus one second, i.e. the last second of the reference
            // day, so exactly one day is calculated.
            var days = CalculateAndSave(Monday, Monday.AddDays(1).AddSeconds(-1));

            Assert.That(days[Monday][(int)StatisticItemEnum.LateCome], Is.EqualTo(10m));
            Assert.That(days[Monday][(int)StatisticItemEnum.EarlyOut], Is.EqualTo(10m));
            Assert.That(days[Monday][(int)StatisticItemEnum.Absence], Is.EqualTo(0m));
            // The saved detail row's check-in is the earlier punch as stored, not the 09:00
            // timetable start.
            Assert.That(new DayDetailsBLL().GetEmployeesDailyDetail(new List<Employee> { employee }, Monday, Monday).Single().checkin,
                Is.EqualTo(Monday.AddHours(9).AddMinutes(10)));
        }

        [Test]
        public void WorkDayWithoutPunchesIsAbsentButAHolidayIsNotAndLeaveCountsAsLeave()
        {
            // Three consecutive weekdays: an ordinary workday, a company holiday and a day of sick
            // leave.
            DateTime tuesday = Monday.AddDays(1), wednesday = Monday.AddDays(2), thursday = Monday.AddDays(3);
            Company company = new CompanyBLL().GetDefaultCompany();
            // One-day company holiday with hor_cycleType 0 and an exact hor_date, unlike the
            // yearly holidays further down, which use hor_cycleType 1 with a month and a day.
            new BaseDAL<HolidayDetails>().Create(new HolidayDetails { hor_code = 1, hor_name = "Founders day", hor_cycleType = 0, hor_date = wednesday, hor_days = 1, company = company });
            // The Sick item found by its enum code among the seeded statistic items.
            StatisticItem sick = new StatisticItemBLL().GetPaycodeByCode((int)StatisticItemEnum.Sick);
            // Sick leave covering the whole 09:00-18:00 timetable on Thursday, so no part of the
            // day is left to count as absence.
            new ExceptionAssignBLL().CreateException(new ExceptionAssign
            {
                employee = employee,
                statisticItem = sick,
                exception_date = thursday,
                starttime = thursday.AddHours(9),
                endtime = thursday.AddHours(18)
            });

            // From Tuesday 00:00 to the last second of Thursday: all three days in one
            // calculation.
            var days = CalculateAndSave(tuesday, thursday.AddDays(1).AddSeconds(-1));

            Assert.That(days[tuesday][(int)StatisticItemEnum.Absence], Is.GreaterThan(0m));
            // The holiday may produce no summaries. A missing day counts as zero, and a present
            // day sums its Absence entries, which is also zero when it has none.
            Assert.That(days.ContainsKey(wednesday) ? days[wednesday].Where(r => r.Key == (int)StatisticItemEnum.Absence).Sum(r => r.Value) : 0m, Is.EqualTo(0m));
            Assert.That(days[thursday][(int)StatisticItemEnum.Sick], Is.GreaterThan(0m));
            Assert.That(days[thursday][(int)StatisticItemEnum.Absence], Is.EqualTo(0m));
        }

        [Test]
        public void AnnualHolidayFromLateDecemberIsNotAbsentOnItsJanuaryDays()
        {
            // The second day of a new year. The yearly holiday below starts on the thirtieth day
            // of the twelfth month and runs five days: two days in that month and three in the
            // next year's first month. The checked day is therefore the holiday's fourth day,
            // reached only if the span crosses the year end.
            DateTime thursday = new DateTime(2025, 1, 2);
            // hor_cycleType 1 with hor_month_cycleYear 12 and hor_day_cycleYear 30 makes the
            // holiday repeat every year. hor_date is the previous year's date, so only the yearly
            // repeat can cover the checked day.
            new BaseDAL<HolidayDetails>().Create(new HolidayDetails { hor_code = 1, hor_name = "Year end", hor_cycleType = 1, hor_date = new DateTime(2024, 12, 30), hor_month_cycleYear = 12, hor_day_cycleYear = 30, hor_days = 5, company = new CompanyBLL().GetDefaultCompany() });

            // A one-day calculation of that day only.
            var days = CalculateAndSave(thursday, thursday.AddDays(1).AddSeconds(-1));

            Assert.That(days.ContainsKey(thursday) ? days[thursday].Where(r => r.Key == (int)StatisticItemEnum.Absence).Sum(r => r.Value) : 0m, Is.EqualTo(0m));
        }

        [Test]
        public void SmartShiftTakenOffADepartmentStaysOffAfterItWasSavedTwice()
        {
            // The dialog plus a timer that closes every modal box on each 100 ms tick, so a
            // message shown while loading or saving cannot block the test thread.
            using (SmartAssign dialog = new SmartAssign())
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The modal forms are copied into a list before closing, because closing a form
                // changes Application.OpenForms during the loop.
                answer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                answer.Start();
                // Shown non-modally and pumped once so its load handler runs before the private
                // lists are read.
                dialog.Show();
                Application.DoEvents();
                // The dialog's own lists, read once by reference. Rows that later reloads put into
                // these same list objects show up here without reading the fields again.
                List<SmartAssignObject> left = Field<List<SmartAssignObject>>(dialog, "shiftsLeft"), right = Field<List<SmartAssignObject>>(dialog, "shiftsRight");
                // Waits until the dialog's last reload (on its own thread) has put a new row object
                // into the list and no other reload follows.
                Action<List<SmartAssignObject>, SmartAssignObject> reloaded = (list, before) =>
                {
                    SmartAssignObject seen = before;
                    // Polls every 20 ms for at most 500 rounds (about 10 s). still counts
                    // consecutive polls that see one row which differs from before and matches the
                    // previous poll; any other poll resets it to 0. The wait ends when still
                    // reaches 15. Example: if every poll sees a new row B, the first B sets still
                    // to 0 and the sixteenth consecutive B ends the wait, about 320 ms later.
                    for (int wait = 0, still = 0; wait < 500 && still < 15; wait++)
                    {
                        Thread.Sleep(20);
                        Application.DoEvents();
                        SmartAssignObject now = list.Count == 1 ? list[0] : null;
                        // When before is null, any single non-null row that stays put counts as
                        // settled.
                        still = now != null && now != before && now == seen ? still + 1 : 0;
                        seen = now;
                    }
                };
                // First load after Show: waits until any one row has settled in the unassigned
                // list.
                reloaded(left, null);
                var tree = Field<BelviFen.LorriNo.TreeListModule>(dialog, "treeEmployees");
                // Selecting the first child of the tree's root makes the dialog reload for that
                // node. The next wait needs a row object different from the one now in the list.
                tree.TreeView.SelectedNode = tree.TreeView.Nodes[0].Nodes[0];
                reloaded(left, left.Single());
                // Selects the first unassigned shift and moves it to the assigned side through the
                // button's private handler.
                Field<GridView>(dialog, "gridViewShiftUnassigned").SelectRow(0);
                Call(dialog, "btnToRight_Click");
                // Saves twice. Each time it waits for the reload to replace the assigned row, so
                // the second save works on rows reloaded after the first.
                for (int save = 0; save < 2; save++)
                {
                    SmartAssignObject saved = right.Single();
                    Call(dialog, "barbtnSave_Click");
                    reloaded(right, saved);
                }
                // Moves the shift back to the unassigned side and saves once more. Both the
                // dialog's assigned list and the stored department smart shifts must then be
                // empty.
                Field<GridView>(dialog, "gridViewShiftAssigned").SelectRow(0);
                Call(dialog, "btnToLeft_Click");
                SmartAssignObject moved = left.Single();
                Call(dialog, "barbtnSave_Click");
                reloaded(left, moved);
                Assert.That(right, Is.Empty);
                Assert.That(new DepartmentSmartShiftBLL().GetAll(), Is.Empty);
            }
        }

        [Test]
        public void SmartShiftsShownAreTheEmployeesAfterClickingItsDepartmentAndThenIt()
        {
            // The default shift is stored as the department's smart shift, so the employee under
            // that department can only have it through inheritance.
            new DepartmentSmartShiftBLL().Create(new DepartmentSmartShift { department = employee.department, shift = new ShiftBLL().GetDefaultShift() });
            using (SmartAssign dialog = new SmartAssign())
            {
                dialog.Show();
                Application.DoEvents();
                List<SmartAssignObject> right = Field<List<SmartAssignObject>>(dialog, "shiftsRight");
                // The first child of the root is the department; its first child is the fixture's
                // employee, the only employee created.
                TreeNode department = Field<BelviFen.LorriNo.TreeListModule>(dialog, "treeEmployees").TreeView.Nodes[0].Nodes[0];
                // Five rounds of six quick department-then-employee selections, ending on the
                // employee. Each round is followed by about a second of pumping (100 polls of 10
                // ms) so that the reloads started by earlier clicks can finish before the check.
                for (int round = 0; round < 5; round++)
                {
                    for (int click = 0; click < 6; click++)
                    {
                        department.TreeView.SelectedNode = department;
                        Application.DoEvents();
                        department.TreeView.SelectedNode = department.Nodes[0];
                        Application.DoEvents();
                    }
                    for (int wait = 0; wait < 100; wait++)
                    {
                        Thread.Sleep(10);
                        Application.DoEvents();
                    }
                    // The employee only inherits the department's shift.
                    Assert.That(right.Single().Inherited, Is.True);
                }
            }
        }

        [Test]
        public void MonthlyScheduleOfOneEmployeeShowsTheShiftsOfTheEmployeeSelectedInTheTree()
        {
            // A fixed-size form gives the docked screen room to lay out its day cells.
            using (Form form = new Form { Width = 1200, Height = 800 })
            {
                MonthlyScheduleReportModule screen = new MonthlyScheduleReportModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // Switches the screen to its single-employee view through the button's private
                // handler.
                Call(screen, "btnSingle_Click");
                TreeView tree = Field<BelviFen.LorriNo.TreeListModule>(screen, "treeEmployees").TreeView;
                Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                // all is declared as null first so that the lambda can call itself. It flattens
                // the tree depth-first, yielding each node before its descendants.
                all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                // Single throws unless exactly one node carries an Employee tag; that holds
                // because the fixture creates one employee.
                tree.SelectedNode = all(tree.Nodes).Single(n => n.Tag is Employee);
                // True once any day cell has a row whose text is "Default", the text expected for
                // the default shift.
                Func<bool> shown = () => DayCells(screen)
                    .Any(cell => Field<List<BelviFen.UI.Base.SingleRowStyleFun>>(cell, "rows").Any(row => row != null && row.Text == "Default"));
                // Pumps up to 500 times at 20 ms (about 10 s) and stops as soon as the cells show
                // the shift.
                for (int wait = 0; wait < 500 && !shown(); wait++)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
                Assert.That(shown(), Is.True);
            }
        }

        [Test]
        public void MonthlyScheduleOfOneEmployeeArrivingWhileItsCellsAreBuiltIsShown()
        {
            using (Form form = new Form { Width = 1200, Height = 800 })
            {
                form.Show();
                // Built for the reference month. The view's cell-building thread is exposed as
                // thread.
                UCSinglePersonSchedule view = new UCSinglePersonSchedule(Monday.Year, Monday.Month) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                Thread cellBuilder = view.thread;
                // WaitSleepJoin means the builder is sleeping, joining or blocked. This loop pumps
                // no messages, so the UI thread stays busy here while the builder waits.
                while (cellBuilder.ThreadState != ThreadState.WaitSleepJoin)
                {
                    Thread.Sleep(20);
                }
                // A one-row list that is later compared with ==, so only this exact list object
                // counts as shown, not a copy with the same text.
                List<BelviFen.UI.Base.SingleRowStyleFun> rows = new List<BelviFen.UI.Base.SingleRowStyleFun> { new BelviFen.UI.Base.SingleRowStyleFun("Default", System.Drawing.Color.White) };
                // SetData runs on its own thread while the cells may still be in the making.
                // Waiting until that thread blocks reproduces the arrival described by the test
                // name.
                Thread loader = new Thread(() => view.SetData(Monday.Year, Monday.Month, new Dictionary<DateTime, BelviFen.UI.Base.SingleCellDetails> { { Monday, new BelviFen.UI.Base.SingleCellDetails(Monday, "", System.Drawing.Color.White, rows) } }));
                loader.Start();
                while (loader.ThreadState != ThreadState.WaitSleepJoin)
                {
                    Thread.Sleep(20);
                }
                Func<bool> shown = () => DayCells(view)
                    .Any(cell => Field<List<BelviFen.UI.Base.SingleRowStyleFun>>(cell, "rows") == rows);
                bool stuck = false;
                // Fires once after 20 s: it sets stuck, which fails the first assertion with its
                // message, and clears view.IsLoading from a thread-pool thread.
                using (new System.Threading.Timer(state => { stuck = true; view.IsLoading = false; }, null, 20000, Timeout.Infinite))
                {
                    // Pumps up to 500 times at 20 ms and ends early once the row list is shown or
                    // the timer has fired.
                    for (int wait = 0; wait < 500 && !stuck && !shown(); wait++)
                    {
                        Thread.Sleep(20);
                        Application.DoEvents();
                    }
                }
                Assert.That(stuck, Is.False, "the screen waited for its own cells");
                Assert.That(shown(), Is.True);
            }
        }

        [Test]
        public void ScheduleOfAYearWithoutTheTwentyNinthOfFebruaryIsBuiltDespiteAYearlyHolidayOnIt()
        {
            Company company = new CompanyBLL().GetDefaultCompany();
            // Yearly holiday on the 29th day of the second month.
            new BaseDAL<HolidayDetails>().Create(new HolidayDetails { hor_code = 1, hor_name = "Leap day", hor_cycleType = 1, hor_month_cycleYear = 2, hor_day_cycleYear = 29, hor_days = 1, company = company });

            // Asks for the schedule of one day a year after the reference day. That year has no
            // 29th day of the second month, so the holiday cannot be placed in it.
            List<ScheduleDetail> days = new BelviFen.BLL.Attendance.ScheduleBLL(company).GetEmployeeSchedule(employee, Monday.AddYears(1), Monday.AddYears(1));

            // Exactly one schedule row for the one day, and its detail must be the shift's and not
            // a holiday.
            Assert.That(days.Single().detail, Is.Not.Null.And.Not.InstanceOf<HolidayDetails>());
        }

        [Test]
        public void TimetableOfADayBeforeTheEmployeesShiftStartsIsNone()
        {
            // 364 days is exactly 52 weeks, so the day is still a weekday of the shift. It lies
            // before both the hire date and the shift start, so only the missing assignment can
            // make the timetable null.
            DateTime mondayBefore = Monday.AddDays(-364);

            // One EmployeeTimetable for each employee passed, for the given day. This ScheduleBLL
            // is constructed without a company.
            List<EmployeeTimetable> days = new BelviFen.BLL.Attendance.ScheduleBLL().GetEmpTimetable(new List<Employee> { employee }, mondayBefore);

            Assert.That(days.Single().timetable, Is.Null);
        }

        [Test]
        public void CycleScheduleGivesNoShiftOnADayAfterTheEmployeesShiftEnded()
        {
            // The fixture's only assignment is ended one second before the reference day's
            // midnight, so that day lies after the end.
            EmployeeShift assignment = new EmployeeShiftBLL().GetShiftByEmployee(employee.id).Single();
            // NoEndDate is cleared together with setting endDate before the update.
            assignment.NoEndDate = false;
            assignment.endDate = Monday.AddSeconds(-1);
            new EmployeeShiftBLL().Update(assignment);

            List<ScheduleDetail> days = new BelviFen.BLL.Attendance.ScheduleBLL().GetEmployeeCycleSchedule(employee, Monday, Monday);

            // An empty list is expected, rather than a row without a shift.
            Assert.That(days, Is.Empty);
        }

        /// <summary>
        /// The day cells of a schedule view, at any depth under the owner.
        /// </summary>
        private static IEnumerable<BelviFen.UI.Base.UCMultipleRowsCell> DayCells(Control owner)
        {
            // Depth-first over the control tree. A matching control is yielded before its own
            // children are searched, so cells nested inside cells are found too.
            foreach (Control child in owner.Controls)
            {
                if (child is BelviFen.UI.Base.UCMultipleRowsCell)
                {
                    yield return (BelviFen.UI.Base.UCMultipleRowsCell)child;
                }
                foreach (BelviFen.UI.Base.UCMultipleRowsCell cell in DayCells(child))
                {
                    yield return cell;
                }
            }
        }

        private static void Call(object owner, string handler)
        {
            // Invokes a private instance handler by name, passing the owner as sender and
            // EventArgs.Empty. A misspelled name makes GetMethod return null, which leads to a
            // NullReferenceException; an overloaded name throws AmbiguousMatchException. A handler
            // that reads its sender gets the owner, not a button.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks the field up only on the owner's runtime type. With these flags, GetField does
            // not find private fields declared in a base class. A wrong T throws
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(Control control)
        {
            // Calls the protected Control.OnClick, which raises Click directly, without a mouse
            // event or focus.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the middle of a grid cell as the mouse does, and lets the screen handle the click.
        /// </summary>
        private static void ClickCell(DevExpress.XtraGrid.GridControl grid, int row, GridColumn column)
        {
            // The grid's DataGridView child; Single fails unless there is exactly one.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            // false asks for the whole cell rather than only its visible part. A cell that is not
            // displayed gives an empty rectangle.
            System.Drawing.Rectangle cell = cells.GetCellDisplayRectangle(column.VisibleIndex, row, false);
            // Example: a cell at X 100 with width 80 and Y 40 with height 20 is clicked at (140,
            // 50).
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Down, up and click, in the order a real mouse produces them, each through the
            // DataGridView's protected handler.
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { e });
            }
            // Lets the handlers that the click queued run before the caller checks the result.
            Application.DoEvents();
        }

        [Test]
        public void ScheduleScreensSaveAndDeleteCellsChangeAndDeleteTheAssignment()
        {
            using (Form form = new Form { Width = 1200, Height = 800 })
            {
                ScheduleModule screen = new ScheduleModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // Selecting the first shift makes the screen load that shift's assignments into
                // the details grid, which may happen later. The loop waits for them for up to
                // about 10 s.
                Field<GridView>(screen, "gridViewShift").SelectRow(0);
                GridView details = Field<GridView>(screen, "gridViewAssignDetailsByShifts");
                for (int wait = 0; wait < 500 && details.RowCount == 0; wait++)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(screen, "gridAssignDetailsByShifts");
                // One row: the fixture's only assignment of the default shift.
                Assert.That(details.RowCount, Is.EqualTo(1));

                // Puts an end date in the To column and then clicks the Save cell of the same row;
                // the stored assignment must take that end date.
                details.SetRowCellValue(0, Field<GridColumn>(screen, "ColToByShift"), new DateTime(2024, 12, 31));
                ClickCell(grid, 0, Field<GridColumn>(screen, "ColSaveByShift"));
                Assert.That(new EmployeeShiftBLL().GetAll().Single().endDate, Is.EqualTo(new DateTime(2024, 12, 31)));

                // The Delete cell must remove both the stored assignment and the grid row.
                ClickCell(grid, 0, Field<GridColumn>(screen, "ColDelByShift"));
                Assert.That(new EmployeeShiftBLL().GetAll(), Is.Empty);
                Assert.That(details.RowCount, Is.EqualTo(0));
            }
        }

        [Test]
        public void DayTypeAndPayCodeChangesNotSavedOnLeavingStayOutOfTheListsRecords()
        {
            using (Form form = new Form())
            {
                DayTypeModule dayTypes = new DayTypeModule();
                PaycodeModule payCodes = new PaycodeModule();
                form.Controls.Add(dayTypes);
                form.Controls.Add(payCodes);
                form.Show();
                // The first day type and the first pay code from GetMainFields are loaded into
                // their modules.
                DayType dayType = new DayTypeBLL().GetMainFields().First();
                StatisticItem payCode = new StatisticItemBLL().GetMainFields().First();
                dayTypes.LoadData(dayType);
                payCodes.LoadData(payCode);
                // Only the text boxes are edited; nothing is saved.
                Field<Control>(dayTypes, "txtDayTypeExportCode").Text = "WE";
                Field<Control>(payCodes, "txtPaycodeExportCode").Text = "RW";
                bool valid;
                // The main window asks whether to save; on No it leaves the row as it is.
                Assert.That(dayTypes.ChangedData(out valid) && payCodes.ChangedData(out valid), Is.True);
                // The loaded objects must keep their export codes, so editing a box must not write
                // into the entity before a save.
                Assert.That(dayType.export_code, Is.Not.EqualTo("WE"));
                Assert.That(payCode.export_code, Is.Not.EqualTo("RW"));
            }
        }

        [Test]
        public void TheSecondOfTwoHolidaysIsDeletedAndTheDialogGoesOn()
        {
            using (HolidayTypeEdit dialog = new HolidayTypeEdit())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                dialog.Show();
                Application.DoEvents();
                // Adds two holidays through the toolbar; each goes through Add, a name, and Save.
                foreach (string name in new[] { "Founders day", "Harvest day" })
                {
                    Click(Field<Control>(dialog, "barbtnAdd"));
                    Field<Control>(dialog, "edtHolidayName").Text = name;
                    Click(Field<Control>(dialog, "barbtnSave"));
                }
                // Selects the second row, Harvest day, by clicking its name cell.
                ClickCell(Field<DevExpress.XtraGrid.GridControl>(dialog, "gridControlHoliday"), 1, Field<GridColumn>(dialog, "colHolidayName"));
                // Yes to "delete?"
                timer.Tick += delegate
                {
                    // Setting DialogResult before Close makes the confirmation return Yes. The
                    // timer starts only after the row is selected, so the box it answers is the
                    // one that Delete opens.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { box.DialogResult = DialogResult.Yes; box.Close(); }
                };
                timer.Start();
                // The click on Delete stays inside the modal confirmation until a tick answers it.
                Click(Field<Control>(dialog, "barbtnDelete"));
                // After the delete, the dialog shows the remaining holiday.
                Assert.That(Field<Control>(dialog, "edtHolidayName").Text, Is.EqualTo("Founders day"));
            }

            // Read after the dialog is disposed: Founders day must be the only holiday stored.
            Assert.That(new HolidayDetailBLL().GetAll().Select(h => h.hor_name), Is.EqualTo(new[] { "Founders day" }));
        }

        [Test]
        public void HolidaySetOnTheCompaniesScreenIsTheCompanysShownOnItsDayAndNotAbsent()
        {
            DateTime tuesday = Monday.AddDays(1);
            using (Form form = new Form())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The company screen docked in a plain form and loaded with the default company.
                BelviFen.UI.Modules.Employees.CompanyModel screen = new BelviFen.UI.Modules.Employees.CompanyModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                screen.LoadData(new CompanyBLL().GetDefaultCompany());
                // The second tab holds the holiday calendar, the only HolidayCalendar on that tab
                // page.
                Field<DevExpress.XtraTab.XtraTabControl>(screen, "FrmCmpTabControl").SelectedTabPageIndex = 1;
                var calendar = Field<Control>(screen, "FrmCmpTabsheetHoliday").Controls.OfType<BelviFen.UI.Modules.Setups.HolidayCalendar>().Single();
                // The calendar's Edit opens the holiday dialog: a new holiday on Tuesday, saved, closed.
                timer.Tick += delegate
                {
                    // Each open holiday dialog gets Add, a name, the date set to Tuesday, Save and
                    // Close. Close hands control back to the calendar's Edit handler.
                    foreach (HolidayTypeEdit dialog in Application.OpenForms.OfType<HolidayTypeEdit>().ToList())
                    {
                        Click(Field<Control>(dialog, "barbtnAdd"));
                        Field<Control>(dialog, "edtHolidayName").Text = "Founders day";
                        Field<DevExpress.XtraEditors.DateEdit>(dialog, "edtHolidayDate").DateTime = tuesday;
                        Click(Field<Control>(dialog, "barbtnSave"));
                        dialog.Close();
                    }
                };
                timer.Start();
                // The calendar's selected date is set to Tuesday before Edit.
                Field<BelviFen.UI.Modules.Calendar.MPK_Calendar>(calendar, "mpK_Calendar1").SelectedDate = tuesday;
                // PerformClick raises the Edit button's Click event, which opens the dialog that
                // the timer fills and closes.
                Field<Button>(calendar, "FrmHodbtnEdit").PerformClick();
                // the calendar shows the saved holiday on its day
                Assert.That(calendar.HolidayDetailList.Select(d => d.hod_startdate + " " + d.holiday_type.hor_name), Is.EqualTo(new[] { tuesday + " Founders day" }));
            }

            // The stored company holiday is checked after the form is gone, and a one-day
            // calculation of Tuesday must then show no absence.
            Assert.That(new CompanyBLL().GetCompanyHolidayByCompanyID(new CompanyBLL().GetDefaultCompany().id).Single().hor_name, Is.EqualTo("Founders day"));
            var days = CalculateAndSave(tuesday, tuesday.AddDays(1).AddSeconds(-1));
            Assert.That(days.ContainsKey(tuesday) ? days[tuesday].Where(r => r.Key == (int)StatisticItemEnum.Absence).Sum(r => r.Value) : 0m, Is.EqualTo(0m));
        }
    }
}
