/*
 * Tests that save entity graphs through the DAL classes and read them back from a new database,
 * plus one test that runs the database upgrade against a temporary older install folder. Each test
 * is isolated by moving the process's current directory into a new temporary folder and resetting
 * the NHibernate session, then undoing both and deleting the folder afterwards. DatabaseTests gets
 * this through the FreshDatabaseTests base class; FreshDatabaseAttribute does the same as an NUnit
 * test action. The tests create rows with the DAL Create methods, load them again with GetEntity
 * or a query, and assert on the loaded associations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.Payroll;
using BelviFen.DAL.Push;
using BelviFen.DAL.System;
using BelviFen.DAL.Terminal;
using BelviFen.DBUpgrade;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.Push;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using NUnit.Framework;
using NUnit.Framework.Interfaces;
using User = BelviFen.Entities.System.User;

namespace BelviFen.Tests
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// Each test of the fixture starts the program's data layer on a new BelviFen.db in an empty
    /// directory, as FreshDatabaseTests do (the salary fixtures of 037).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FreshDatabaseAttribute : Attribute, ITestAction
    {
        /// <summary>
        /// Current directory in force before the test; AfterTest restores it.
        /// </summary>
        private string oldDirectory;
        private string directory;

        /// <summary>
        /// ActionTargets.Test makes NUnit call BeforeTest and AfterTest around every single test,
        /// not once for the whole class.
        /// </summary>
        public ActionTargets Targets { get { return ActionTargets.Test; } }

        public void BeforeTest(ITest test)
        {
            // The old directory is saved before the switch, so every later relative path, the
            // database file's included, resolves inside the new folder.
            oldDirectory = Environment.CurrentDirectory;
            // The GUID in "N" format is 32 hex digits with no dashes, so each test gets its own
            // folder and never finds another run's database file.
            directory = Path.Combine(Path.GetTempPath(), "belvifen-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            // The session is reset only after the directory change, so the data layer starts again
            // from the new folder rather than from the previous test's state.
            NHibernateDaoHelper.ResetSession();
        }

        public void AfterTest(ITest test)
        {
            // Teardown runs in reverse: restore the directory, reset the session, then delete the
            // folder.
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            // A recursive delete removes the database file and anything else the test wrote there.
            Directory.Delete(directory, true);
        }
    }

    /// <summary>
    /// Each test of a fixture derived from it starts the program's data layer on a new BelviFen.db
    /// in an empty directory: the configuration's hbm2ddl update makes the schema from the mappings.
    /// </summary>
    public abstract class FreshDatabaseTests
    {
        /// <summary>
        /// Same bookkeeping as the attribute: the saved directory and the per-test folder.
        /// </summary>
        private string oldDirectory;
        private string directory;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            // GetType() gives the derived fixture, so for DatabaseTests the folder is named like
            // belvifen-DatabaseTests-<32 hex digits>.
            directory = Path.Combine(Path.GetTempPath(), "belvifen-" + GetType().Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
        }

        /// <summary>
        /// Mirrors the setup in reverse order and removes the folder with its database.
        /// </summary>
        [TearDown]
        public void DropDatabase()
        {
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }
    }

    [TestFixture]
    public class DatabaseTests : FreshDatabaseTests
    {
        /// <summary>
        /// Builds an unsaved employee with a fixed name, the given department and a single zone;
        /// callers create the department and zone first.
        /// </summary>
        private static Employee NewEmployee(string pin, Department department, Zone zone)
        {
            return new Employee
            {
                emp_pin = pin,
                emp_Name = new EmployeeName { emp_firstname = "Ann", emp_lastname = "Lee" },
                department = department,
                zoneList = new List<Zone> { zone },
            };
        }

        [Test]
        public void EmployeeWithDepartmentZoneAndTemplatesSavesAndLoads()
        {
            Department department = new Department { dept_code = 1, dept_name = "Sales", defaultDepartment = 1 };
            new DepartmentDAL().Create(department);
            Zone zone = new Zone { zoneName = "Main", defaultZone = 1 };
            new ZoneDAL().Create(zone);
            Employee employee = NewEmployee("7", department, zone);
            // The template points back at the same employee, and only the employee is passed to
            // Create; the templateList assertion below shows the template is stored with it.
            employee.templateList = new List<Template> { new Template { employee = employee, flag = 3, template_str = "123456" } };
            new EmployeeDAL().Create(employee);

            // Create has set the id; a fresh DAL loads the employee together with its name
            // component and its three associations.
            Employee loaded = new EmployeeDAL().GetEntity(employee.id);
            Assert.That(loaded.emp_Name.emp_lastname, Is.EqualTo("Lee"));
            Assert.That(loaded.department.dept_name, Is.EqualTo("Sales"));
            Assert.That(loaded.zoneList.Single().zoneName, Is.EqualTo("Main"));
            Assert.That(loaded.templateList.Single().template_str, Is.EqualTo("123456"));
        }

        [Test]
        public void ShiftWithTimetableAndBreakSavesAndLoads()
        {
            Break lunch = new Break { break_name = "Lunch", break_start = new DateTime(2024, 1, 1, 12, 0, 0), break_end = new DateTime(2024, 1, 1, 13, 0, 0) };
            new BreakDAL().Create(lunch);
            Timetable timetable = new Timetable
            {
                timetable_info = new TimetableInfo { timetable_name = "Day", timetable_start = new DateTime(2024, 1, 1, 9, 0, 0), timetable_end = new DateTime(2024, 1, 1, 18, 0, 0) },
                break_timetableList = new List<Break> { lunch },
            };
            // The timetable is saved with a break that already has its own row.
            new TimetableDAL().Create(timetable);
            Shift shift = new Shift { shift_name = "Office", cycle_type = 1, cycle_parameter = 1, start_date = new DateTime(2024, 1, 1) };
            // The shift detail refers to both the shift and the saved timetable, so loading the
            // shift reaches the timetable and its breaks through it.
            shift.shift_detailsList = new List<ShiftDetails> { new ShiftDetails { shift = shift, timetable = timetable, shift_date = new DateTime(2024, 1, 1) } };
            new ShiftDAL().Create(shift);

            Shift loaded = new ShiftDAL().GetEntity(shift.id);
            Timetable day = loaded.shift_detailsList.Single().timetable;
            Assert.That(day.timetable_info.timetable_name, Is.EqualTo("Day"));
            Assert.That(day.break_timetableList.Single().break_name, Is.EqualTo("Lunch"));
        }

        [Test]
        public void PunchesOfATerminalSaveAndTheBllReportQueryReadsThem()
        {
            Department department = new Department { dept_code = 1, dept_name = "Sales" };
            new DepartmentDAL().Create(department);
            Zone zone = new Zone { zoneName = "Main" };
            new ZoneDAL().Create(zone);
            Employee employee = NewEmployee("7", department, zone);
            new EmployeeDAL().Create(employee);
            Terminal terminal = new Terminal { terminal_no = 1, terminal_name = "Door", zoneList = new List<Zone> { zone } };
            // The push device is attached to the terminal before it is saved; the first assertion
            // shows it is stored and loaded with the terminal.
            terminal.PushDevice = new PushDevice { Name = "Door", DeviceSN = "SN1" };
            new TerminalDAL().Create(terminal);
            DateTime time = new DateTime(2024, 3, 4, 8, 59, 0);
            PunchesDAL punchesDAL = new PunchesDAL();
            punchesDAL.Create(new Punches { employee = employee, terminal = terminal, punch_time = time, punch_type = "0", operators = "admin" });

            Assert.That(new TerminalDAL().GetEntity(terminal.id).PushDevice.DeviceSN, Is.EqualTo("SN1"));
            // IsPunchesExist matches the exact time: 08:59 is found, while one minute later,
            // 09:00, is not.
            Assert.That(punchesDAL.IsPunchesExist(employee.id, time), Is.True);
            Assert.That(punchesDAL.IsPunchesExist(employee.id, time.AddMinutes(1)), Is.False);
            // The range runs from midnight of the punch's day to the next midnight and contains
            // the single punch.
            Assert.That(punchesDAL.GetEmployeesPunche(new List<Employee> { employee }, time.Date, time.Date.AddDays(1)).Single().terminal.terminal_name, Is.EqualTo("Door"));

            // The BLL takes the employee ids as a string and returns a DataSet; its row uses the
            // column "operator" for the entity's operators field.
            DataRow row = new BelviFen.BLL.Terminal.PunchesBLL().GetEmployeesPunches(employee.id.ToString(), time.Date, time.Date.AddDays(1)).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.That(row["emp_pin"], Is.EqualTo("7"));
            Assert.That(row["terminal_name"], Is.EqualTo("Door"));
            Assert.That(row["operator"], Is.EqualTo("admin"));
        }

        [Test]
        public void PayrollRecordWithFormulaResultsSavesAndLoads()
        {
            Formula formula = new Formula { Name = "Bonus", FormulaExpression = "100", Enabled = true };
            new FormulaDAL().Create(formula);
            PayrollRecord record = new PayrollRecord { ePin = "7", TimePeriod = "2024-03", DateStart = new DateTime(2024, 3, 1), DateEnd = new DateTime(2024, 3, 31), NetPay = 1100m, createTime = DateTime.Now };
            // The result refers to both the formula and the record; only the record is passed to
            // Create.
            record.FormulaResults = new List<FormulaResult> { new FormulaResult { formula = formula, payrollRecord = record, Result = 100m } };
            new PayrollRecordDAL().Create(record);

            // As PayrollRecordBLL reads a pin's results.
            Hashtable ht = new Hashtable();
            ht.Add("pin", "7");
            // Both left join fetch clauses load the record and the formula in the same query, "pr
            // is not null" keeps only results that have a record, and :pin is bound from the
            // Hashtable key "pin".
            FormulaResult result = new BaseDAL<FormulaResult>().GetEntities("select fr from FormulaResult fr left join fetch fr.payrollRecord pr left join fetch fr.formula f where pr is not null and pr.ePin = :pin ", ht).Single();
            Assert.That(result.Result, Is.EqualTo(100m));
            Assert.That(result.formula.Name, Is.EqualTo("Bonus"));
            Assert.That(result.payrollRecord.NetPay, Is.EqualTo(1100m));
        }

        [Test]
        public void UpgradeFromTheOlderInstallLeavesOtherFilesOfItsFolder()
        {
            // The trailing separator is needed because file names are appended straight onto this
            // path.
            string install = Path.Combine(Environment.CurrentDirectory, "older") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(install);
            // A minimal NHibernate configuration for the older install: SQLite driver, data source
            // BelviFen.db and SQLite dialect.
            File.WriteAllText(install + "hibernate.cfg.xml", "<hibernate-configuration xmlns=\"urn:nhibernate-configuration-2.2\"><session-factory><property name=\"connection.driver_class\">NHibernate.Driver.SQLite20Driver</property><property name=\"connection.connection_string\">Data Source=BelviFen.db</property><property name=\"dialect\">NHibernate.Dialect.SQLiteDialect</property></session-factory></hibernate-configuration>");
            // A marker file that is not part of the transfer; it must still exist afterwards.
            File.WriteAllText(install + "other.txt", "kept");
            // The private static install path is swapped by reflection, and the finally block puts
            // the old value back so later tests see the usual path.
            FieldInfo path = typeof(DatabaseUpgrade).GetField("BelviFen2InstallPath", BindingFlags.Static | BindingFlags.NonPublic);
            object oldPath = path.GetValue(null);
            path.SetValue(null, install);
            try
            {
                DatabaseUpgrade.BeginTransfer();
            }
            finally
            {
                path.SetValue(null, oldPath);
                // The transfer's menus stay in a static list for the rest of the process.
                ((System.Collections.IList)typeof(TransferData).GetField("systemMenuList", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            }

            // The configuration file is gone while other.txt still holds "kept", so the upgrade
            // removes the file it read and leaves the rest of the folder untouched.
            Assert.That(File.Exists(install + "hibernate.cfg.xml"), Is.False, "the transfer ran to its end");
            Assert.That(File.ReadAllText(install + "other.txt"), Is.EqualTo("kept"));
        }
    }
}
