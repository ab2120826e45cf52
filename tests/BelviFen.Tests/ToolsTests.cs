/*
 * Exercises the data tools on a fresh database. The RenneTec import reads a legacy database
 * through SourceDatabase over a SQLite file. The WDMS push queue is filled when an employee is
 * saved or deleted from the list with auto sync on, and its line is then posted to a local HTTP
 * listener. The upgrade's Transfer steps read an older-mapped old.db opened by OlderDatabase. Each
 * upgrade test writes older rows, runs its Transfer steps in a fixed order, each of which must
 * return true, and reads the new rows through NHibernateDaoHelper. Static settings the tests
 * change are set back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using BelviFen.BLL.HR;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.Terminal;
using BelviFen.DAL.WDMS;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.WDMSControler;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.RenneTec;
using Upgrade = BelviFen.DBUpgrade.TransferData;
using Older = BelviFen.DomainModel.Entities;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The data tools, each on a new BelviFen.db in an empty directory (as DatabaseTests).
    /// </summary>
    [TestFixture]
    public class ToolsTests : FreshDatabaseTests
    {
        /// <summary>
        /// The legacy database read through the import's own reading layer; here a SQLite file
        /// (its tables as the legacy database names them). A table it lacks reads as no rows.
        /// </summary>
        private class SourceDatabase : IDBConnection
        {
            /// <summary>
            /// The relative data source puts source.db in the test's working directory, and the
            /// SQLite provider creates the file on first open.
            /// </summary>
            private readonly SQLiteConnection connection = new SQLiteConnection("Data Source=source.db");

            public bool OpenConnection()
            {
                // Opening only when not yet open lets both the test and the import call
                // OpenConnection on the same connection without an error.
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                return true;
            }

            public void CloseConnection()
            {
                connection.Close();
            }

            public DataTable ExecuteSQL(string sql, params DbParameter[] parameters)
            {
                DataTable table = new DataTable();
                // A DbException leaves the table created above as it stands, so a failed query
                // returns an empty table instead of throwing.
                try
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        table.Load(command.ExecuteReader());
                    }
                }
                catch (DbException)
                {
                }
                return table;
            }

            /// <summary>
            /// Builds the test's own tables and rows. Unlike ExecuteSQL it lets errors through, so
            /// a bad statement fails the test.
            /// </summary>
            public void Run(string sql)
            {
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        [Test]
        public void RenneTecImportsTheSourcesEmployeesAndPunches()
        {
            new CompanyDAL().Create(new Company { cmp_name = "Main" });
            // The legacy employees name department 1 in defaultdeptid, which matches this
            // dept_code.
            new DepartmentDAL().Create(new Department { dept_code = 1, dept_name = "Main", defaultDepartment = 1 });
            new ZoneDAL().Create(new Zone { zoneName = "Main", defaultZone = 1 });

            SourceDatabase source = new SourceDatabase();
            source.OpenConnection();
            source.Run("create table userinfo (userid int, badgenumber varchar, name varchar, gender varchar, ssn varchar, minzu varchar, pager varchar, title varchar, privilege varchar, birthday datetime, hiredday datetime, cardno varchar, street varchar, photo blob, defaultdeptid int)");
            // Bob's null hired day checks that an empty date column imports.
            source.Run("insert into userinfo (userid, badgenumber, name, gender, defaultdeptid, hiredday) values (1, '11', 'Ann', 'F', 1, '2020-01-06'), (2, '12', 'Bob', 'M', 1, null)");
            source.Run("create table checkinout (userid int, checktime datetime, checktype varchar, verifycode int, workcode int, sn varchar)");
            source.Run("insert into checkinout values (1, '2024-03-04 08:59:00', 'I', 1, 0, 'A1'), (1, '2024-03-04 17:01:00', 'O', 1, 0, 'A1'), (2, '2024-03-04 09:10:00', 'I', 1, 0, 'A1')");
            // Two shifts: a daily one, and a weekly one from a Wednesday whose Monday holds two timetables.
            source.Run("create table SchClass (schclassid int, schName varchar, StartTime datetime, EndTime datetime, LateMinutes int, EarlyMinutes int)");
            source.Run("insert into SchClass values (1, 'Morning', '2000-01-01 08:00:00', '2000-01-01 12:00:00', 0, 0), (2, 'Afternoon', '2000-01-01 13:00:00', '2000-01-01 17:00:00', 0, 0)");
            source.Run("create table Num_Run (Num_RunID int, Name varchar, startdate datetime, cyle int, units int)");
            // Both shifts have a cyle of 1. Units 0 gives a one-day cycle and units 1 a seven-day
            // week, as the expected detail counts of 1 and 7 show.
            source.Run("insert into Num_Run values (1, 'Early', '2024-03-04', 1, 0), (2, 'Split', '2024-03-06', 1, 1)");
            source.Run("create table Num_Run_Deil (Num_RunID int, sdays int, edays int, SchClassID int)");
            // Early's day 0 holds Morning; Split's day 1 holds both Morning and Afternoon.
            source.Run("insert into Num_Run_Deil values (1, 0, 0, 1), (2, 1, 1, 1), (2, 1, 1, 2)");
            source.Run("create table holidays (holidayname varchar, starttime datetime, duration int)");
            source.Run("insert into holidays values ('New Year', '2024-01-01', 1), ('Labour Day', '2024-05-01', 1)");

            string error = null;
            bool finished = false;
            // The progress callbacks are no-ops, since only the finish and error callbacks are
            // checked.
            TransferData.progressBarMaxChanged = max => { };
            TransferData.progressBarIncrement = () => { };
            TransferData.onFinished = () => finished = true;
            TransferData.onErrored = message => error = message;
            // The asserts follow at once, so the transfer must have finished, or reported its
            // error, before BeginTransfer returns.
            TransferData.BeginTransfer(source, SessionManager.GetInstance());

            Assert.That(error, Is.Null);
            Assert.That(finished);
            var employees = new EmployeeDAL().FindAll();
            // The expected genders map F to 0 and M to 1, and the legacy name becomes the first
            // name.
            Assert.That(employees.Select(e => e.emp_pin + " " + e.emp_Name.emp_firstname + " " + e.emp_gender), Is.EquivalentTo(new[] { "11 Ann 0", "12 Bob 1" }));
            var punches = new PunchesDAL().FindAll();
            Assert.That(punches.Select(p => p.employee.emp_pin + " " + p.punch_time.ToString("HH:mm") + " " + p.workstate),
                Is.EquivalentTo(new[] { "11 08:59 0", "11 17:01 1", "12 09:10 0" }));
            var shifts = new BelviFen.DAL.Attendance.ShiftDAL().FindAll();
            Assert.That(shifts.Select(s => s.shift_name + " " + s.shift_detailsList.Count), Is.EquivalentTo(new[] { "Early 1", "Split 7" }));
            // Only days with a timetable are listed. Early's is its start Monday with Morning.
            // Split's is the Monday after its Wednesday start, not the Monday before it, and that
            // day's two timetables come through as one timetable named Morning_2.
            Assert.That(shifts.SelectMany(s => s.shift_detailsList.Where(d => d.timetable != null).Select(d => s.shift_name + " " + d.shift_date.ToString("yyyy-MM-dd") + " " + d.timetable.timetable_info.timetable_name)),
                Is.EquivalentTo(new[] { "Early 2024-03-04 Morning", "Split 2024-03-11 Morning_2" }));
            // Holiday codes are expected to number from 1: New Year is 1 and Labour Day is 2.
            Assert.That(DBHelper.GetEntityAll<BelviFen.Entities.Attendance.HolidayDetails>(SessionManager.GetInstance()).Select(h => h.hor_name + " " + h.hor_code),
                Is.EquivalentTo(new[] { "New Year 1", "Labour Day 2" }));
        }
    
        [Test]
        public void AnEmployeeSavedWithWDMSSyncOnIsQueuedAndSentToTheWDMSServer()
        {
            // This configuration setting outlives the test, so the finally block sets it back to
            // 0.
            AppSettingHelper.SetConfigurations("WDMSAutoSync", "1");
            try
            {
                // Saving through EmployeeBLL queues one tab-separated userinfo add line for PIN 7.
                new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" } });
                Assert.That(new PushqueueDAL().FindAll().Single().Content, Does.StartWith("userinfo add PIN=7\t"));

                // Binding to port 0 makes the system pick a free port; its number is read and the
                // port released for the HTTP listener to take.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                HttpListener server = new HttpListener();
                server.Prefixes.Add("http://127.0.0.1:" + port + "/");
                server.Start();
                Task<string> received = global::System.Threading.Tasks.Task.Run(() =>
                {
                    // GetContext blocks until one request arrives; the reply body is OK, and the
                    // task's result is the request path, a space and the request body.
                    HttpListenerContext context = server.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
                        writer.Write("OK");
                    return context.Request.Url.AbsolutePath + " " + body;
                });
                // The WDMS address and port point at the local listener, so PushQueue posts the
                // queued line there.
                new WDMSFunction { WDMSSettings = new WDMSSettings { WDMSIP = "127.0.0.1", WDMSPort = port, ConnectTimeout = 10 } }.PushQueue();
                // The listener is stopped only after PushQueue returns, and received.Result then
                // waits for the task.
                server.Stop();

                // The path is /SyncData/, and the body starts with that same path, a tab and the
                // queued line.
                Assert.That(received.Result, Does.StartWith("/SyncData/ /SyncData/\tuserinfo add PIN=7\t"));
                // Once the line is sent and answered, the queue is empty.
                Assert.That(new PushqueueDAL().FindAll(), Is.Empty);
            }
            finally
            {
                AppSettingHelper.SetConfigurations("WDMSAutoSync", "0");
            }
        }
    
        [Test]
        public void AnEmployeeDeletedFromTheListWithWDMSSyncOnIsQueued()
        {
            AppSettingHelper.SetConfigurations("WDMSAutoSync", "1");
            // The delete below runs on the current menu, given here as Employees with its BLL type
            // and two field names. Because this is static, the finally block sets it back to null.
            Menu.CurrentMenu = new Menu { MenuFlag = "Employees", menuparaList = new List<Menupara> { new Menupara { menu_dal_name = "BelviFen.BLL.HR.EmployeeBLL", field1_name = "emp_pin", field2_name = "emp_Name" } } };
            try
            {
                // The employee is created through the DAL, not EmployeeBLL, and the assert below
                // expects the queue to hold a single row, the delete.
                new EmployeeDAL().Create(new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, emp_active = 1 });
                using (BelviFen.MainForm main = new BelviFen.MainForm())
                {
                    main.pnlMainDetail.Controls.Add(new BelviFen.UI.HR.EmployeeModule());
                    // The employee screen shows the selected record through the window's handle.
                    GC.KeepAlive(main.Handle);
                    // RefreshData loads the list in the employee module before DeleteData removes
                    // the employee.
                    main.RefreshData();
                    main.DeleteData(false);
                }

                Assert.That(new EmployeeDAL().FindAll(), Is.Empty);
                Assert.That(new PushqueueDAL().FindAll().Single().Content, Does.StartWith("userinfo delete PIN=7\t"));
            }
            finally
            {
                Menu.CurrentMenu = null;
                AppSettingHelper.SetConfigurations("WDMSAutoSync", "0");
            }
        }

        /// <summary>
        /// The older version's database old.db through the older mapping, as the upgrade reads it.
        /// </summary>
        private static NHibernate.ISessionFactory OlderDatabase(string hbm2ddl)
        {
            // Builds a session factory for old.db from the older mapping embedded beside the older
            // entities. hbm2ddl "create" builds the schema anew for tests that write their own
            // older rows; "update" keeps the tables and rows of an old.db copied from a database.
            NHibernate.Cfg.Configuration old = new NHibernate.Cfg.Configuration();
            old.Properties["connection.driver_class"] = "NHibernate.Driver.SQLite20Driver";
            old.Properties["connection.connection_string"] = "Data Source=old.db";
            old.Properties["dialect"] = "NHibernate.Dialect.SQLiteDialect";
            old.Properties["hbm2ddl.auto"] = hbm2ddl;
            old.AddResource("BelviFen.DomainModel.Entities.xml", typeof(BelviFen.DomainModel.Entities.Role).Assembly);
            return old.BuildSessionFactory();
        }

        [Test]
        public void UpgradeWritesTheMenusOfMenusXmlAndTheOldRolesWithTheirRights()
        {
            NHibernate.ISessionFactory from = OlderDatabase("create");
            using (NHibernate.ISession session = from.OpenSession())
            {
                // The older version's rights: its Schedule menu is the Shifts menu now.
                var schedule = new BelviFen.DomainModel.Entities.Menu { MenuFlag = "Schedule" };
                var role = new BelviFen.DomainModel.Entities.Menu { MenuFlag = "Role" };
                // Admin holds all three older rights, and Clerk only Role Select.
                var rights = new[] { new BelviFen.DomainModel.Entities.Privilege { menu = schedule, privilege_name = "Select" },
                    new BelviFen.DomainModel.Entities.Privilege { menu = schedule, privilege_name = "Update" }, new BelviFen.DomainModel.Entities.Privilege { menu = role, privilege_name = "Select" } };
                session.Save(schedule);
                session.Save(role);
                foreach (var right in rights) session.Save(right);
                session.Save(new BelviFen.DomainModel.Entities.Role { role_name = "Admin", role_rightsList = rights.ToList() });
                session.Save(new BelviFen.DomainModel.Entities.Role { role_name = "Clerk", role_rightsList = rights.Skip(2).ToList() });
                // Flush writes the rows before the session closes, so the upgrade can read them.
                session.Flush();
            }
            NHibernate.ISessionFactory to = SessionManager.GetInstance();

            string menusXml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Menus.xml");
            // Menus.xml is loaded before TransferMenu, and roles are moved before the rights that
            // link roles to menus.
            Assert.That(Upgrade.LoadMenuFile(menusXml));
            Assert.That(Upgrade.TransferMenu(to, from));
            Assert.That(Upgrade.TransferRole(to, from));
            Assert.That(Upgrade.TransferRolePrivilege(to, from));

            var fileMenus = XDocument.Load(menusXml).Root.Elements("Menu").Elements("Menu");
            var menus = NHibernateDaoHelper.GetEntities<Menu>("from Menu");
            // Each menu's privilege names, joined in order, must equal its AllowOperator in the
            // file, so privileges keep the file's order.
            Assert.That(menus.Select(m => m.MenuFlag + ":" + string.Join(",", m.privilegeList.Select(p => p.privilege_name))),
                Is.EquivalentTo(fileMenus.Select(m => (string)m.Attribute("MenuFlag") + ":" + (string)m.Attribute("AllowOperator"))));
            var roles = NHibernateDaoHelper.GetEntities<Role>("from Role");
            // Admin comes through as the default role and Clerk does not. The default role's
            // expected list below has eleven entries with Shifts Select twice, and EquivalentTo
            // counts duplicates, so both must be present.
            Assert.That(roles.Select(r => r.role_name + " " + r.defaultRole), Is.EquivalentTo(new[] { "Admin 1", "Clerk 0" }));
            // The default role gets the preset rights beside its own.
            Assert.That(roles.Single(r => r.defaultRole == 1).role_rightsList.Select(p => p.menu.MenuFlag + " " + p.privilege_name),
                Is.EquivalentTo(new[] { "Schedule Select", "Schedule Update", "Schedule Delete", "Shifts Select", "Shifts Add", "Shifts Update", "Shifts Delete", "Shifts Assign",
                    "Shifts Select", "Shifts Update", "Role Select" }));
            // Clerk gets no preset rights, only its own Role Select.
            Assert.That(roles.Single(r => r.defaultRole == 0).role_rightsList.Select(p => p.menu.MenuFlag + " " + p.privilege_name), Is.EqualTo(new[] { "Role Select" }));
        }
    
        [Test]
        public void UpgradeGivesTheShiftTheDaysOfTheOlderCycleAndHoldsBackAShiftSetOnADate()
        {
            // The older Shifts screen writes the older tables here: a week in its cycle dialog, and
            // on its calendar a shift set on one date. This database then stands as the older one.
            BelviFen.BLL.System.MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml"));
            // The default data goes into BelviFen.db, which is later copied to old.db together
            // with the rows the screens below write.
            BelviFen.BLL.System.SystemInitialization.SaveDefaultData();
            var flex = new BelviFen.DomainModel.Entities.Shift { shift_flexible = true, shift_info = new BelviFen.DomainModel.Entities.ShiftInfo { shift_name = "Flex" } };
            new BelviFen.DAL.DLL.Setups.Shift().Create(flex);
            // The Week cycle is saved with Flex on its first grid row, which becomes the first of
            // the shift's seven days below.
            using (var cycle = new BelviFen.UI.Modules.Setups.CycleSchudelForm { CurrentScheduleID = 0, CurrentScheduleName = "Week" })
            {
                cycle.Show();
                OlderTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cycle, "gridView1").SetRowCellValue(0, OlderTests.Field<DevExpress.XtraGrid.Columns.GridColumn>(cycle, "colShift"), flex);
                OlderTests.Field<System.Windows.Forms.Button>(cycle, "FrmCmpBtnSave").PerformClick();
            }
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                var screen = new BelviFen.UI.Modules.Setups.ScheduleModel();
                form.Controls.Add(screen);
                form.Show();
                BelviFen.UI.Interfaces.IActionBase actions = screen;
                // AppendNewData starts a record on the screen; it is named Day, given its days and
                // saved, and SaveData must return a non-null result.
                Assert.That(actions.AppendNewData(), Is.True);
                OlderTests.Field<System.Windows.Forms.Control>(screen, "FrmScheduedtScheduleName").Text = "Day";
                OlderTests.Field<System.Windows.Forms.Button>(screen, "FrmSchedubtnApplyDays").PerformClick();
                bool isNew;
                Assert.That(actions.SaveData(out isNew), Is.Not.Null);
            }
            // The database just written becomes old.db, while BelviFen.db stays the upgrade's
            // target.
            File.Copy("BelviFen.db", "old.db");
            // The "update" mode keeps the copied tables and rows, which "create" would replace.
            NHibernate.ISessionFactory from = OlderDatabase("update");
            NHibernate.ISessionFactory to = SessionManager.GetInstance();

            Assert.That(Upgrade.TransferTimetable(to, from));
            Assert.That(Upgrade.TransferShift(to, from));
            Assert.That(Upgrade.TransferShiftDetails(to, from));

            // The cycle's days are the shift's days; a shift set on a date is no day of the cycle.
            var shifts = NHibernateDaoHelper.GetEntities<BelviFen.Entities.Attendance.Shift>("from Shift");
            // EqualTo checks order: Flex on the first day and no timetable on the other six.
            Assert.That(shifts.Single(s => s.shift_name == "Week").shift_detailsList.Select(d => d.timetable == null ? "-" : d.timetable.timetable_info.timetable_name),
                Is.EqualTo(new[] { "Flex", "-", "-", "-", "-", "-", "-" }));
            // The Day shift, set on a date, gets no cycle days.
            Assert.That(shifts.Single(s => s.shift_name == "Day").shift_detailsList, Is.Empty);
        }

        [Test]
        public void UpgradeGivesTheShiftSetOnTheStartDateOfAnEmployeesOwnScheduleAsATemporaryShift()
        {
            NHibernate.ISessionFactory from = OlderDatabase("create");
            // This start date is also the date of the schedule's one day and of the expected
            // temporary shift.
            DateTime start = new DateTime(2020, 3, 2);
            using (NHibernate.ISession session = from.OpenSession())
            {
                var flex = new Older.Shift { shift_info = new Older.ShiftInfo { shift_name = "Flex" } };
                session.Save(flex);
                // The day names its pay code by the pay code's id (1 and 2 here), not its code.
                var work = new Older.Paycode { pc_code = 2 };
                // With work at id 1 and leave at id 2, the day below names id 2. The expected
                // statistic item code 1 is leave's code, so the id is resolved to its pay code;
                // reading 2 as a code would have picked work.
                var leave = new Older.Paycode { pc_code = 1 };
                session.Save(work);
                session.Save(leave);
                // The employee's own schedule has a single day, on its start date, with Flex and
                // the leave pay code.
                var own = new Older.Schedule { schedule_name = "1024", start_date = start };
                own.schedule_detailsList = new List<Older.Scheduledetails> { new Older.Scheduledetails { schedule = own, shift = flex, schedule_date = start, detailtype = 1,
                    shift_paycode = leave.id, paycode_available = true } };
                session.Save(own);
                session.Save(new Older.Employee { emp_pin = 1024, emp_Name = new Older.EmployeeName { emp_firstname = "Ann" }, schedule = own });
                session.Flush();
            }
            NHibernate.ISessionFactory to = SessionManager.GetInstance();

            Assert.That(Upgrade.TransferTimetable(to, from));
            Assert.That(Upgrade.TransferShift(to, from));
            Assert.That(Upgrade.TransferShiftDetails(to, from));
            Assert.That(Upgrade.TransferPaycode(to, from));
            // Timetables, shifts, their details and pay codes are moved before employees, whose
            // own schedule becomes temporary shifts.
            Assert.That(Upgrade.TransferEmployee(to, from));

            var temp = NHibernateDaoHelper.GetEntities<BelviFen.Entities.Attendance.EmployeeTempShift>("from EmployeeTempShift");
            // Its day type is one the calculation looks up among the first start's (none has code 0).
            Assert.That(temp.Select(t => t.employee.emp_pin + " " + t.schDate.ToString("yyyy-MM-dd") + " " + t.timetable.timetable_info.timetable_name
                + " " + (t.statisticItem == null ? "-" : t.statisticItem.item_code.ToString()) + " " + (BelviFen.Entities.Attendance.DayTypeEnum)t.dayTypeCode),
                Is.EqualTo(new[] { "1024 2020-03-02 Flex 1 NormalWork" }));
        }

        [Test]
        public void UpgradeLinksTheEmployeeToTheNewZoneOfTheOlderZone()
        {
            NHibernate.ISessionFactory from = OlderDatabase("create");
            using (NHibernate.ISession session = from.OpenSession())
            {
                // Older zones 1 and 3: zone 2 was deleted.
                var zones = new[] { "One", "Two", "Three" }.Select(n => new Older.Zone { ZoneName = n }).ToList();
                foreach (var zone in zones) session.Save(zone);
                // Deleting Two leaves a gap in the older ids, so Three's older id need not equal
                // its new zone's id.
                session.Delete(zones[1]);
                session.Save(new Older.Employee { emp_pin = 7, middleware_id = 7, emp_Name = new Older.EmployeeName { emp_firstname = "Bo" }, zoneList = new List<Older.Zone> { zones[2] } });
                session.Flush();
            }
            NHibernate.ISessionFactory to = SessionManager.GetInstance();

            // The employee is moved before the zones, so TransferZone must link it afterwards
            // through its older zone.
            Assert.That(Upgrade.TransferEmployee(to, from));
            Assert.That(Upgrade.TransferZone(to, from));

            var employee = NHibernateDaoHelper.GetEntities<Employee>("from Employee").Single();
            // The employee must end up in Three and in no other zone.
            Assert.That(employee.zoneList.Select(z => z.zoneName), Is.EqualTo(new[] { "Three" }));
        }
}
}
