/*
 * UI and business-layer tests for employees, departments, companies, the role data filter, the
 * import wizard and fingerprint enrollment, each run on a new database in a temporary current
 * directory with the current role set to 0. Screens are placed in a plain Form, shown and pumped
 * with Application.DoEvents, then driven by setting private controls through Field and invoking
 * private handlers through Call, both done by reflection. Modal message boxes the screens raise
 * are closed by a DialogAnswerer, whose collected texts are used both to count the expected
 * messages and as assertion messages. Terminal tests point the TerminalSimulatorFolder environment
 * variable at files in the test folder and poll until background work shows there. Statics a test
 * changes, such as limitUsers, event handlers and the environment variable, are put back in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.System;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.UI.HR;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// Employees, departments and the data filter, each test on a new BelviFen.db.
    /// </summary>
    [TestFixture]
    public class HRTests
    {
        /// <summary>
        /// Directory in force before the test and the per-test folder deleted in teardown.
        /// </summary>
        private string oldDirectory;
        private string directory;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-hr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
            // With role 0 every department is visible, as the data filter test asserts before it
            // sets a role; resetting here keeps a role from an earlier test from filtering this
            // one.
            GlobaVaribles.CurrentRoleID = 0;
        }

        [TearDown]
        public void DropDatabase()
        {
            // Reset again before cleanup, so a test that set a role and then failed does not leave
            // its filter in place.
            GlobaVaribles.CurrentRoleID = 0;
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// Answers every modal dialog the screen opens (message boxes) with the given result and
        /// keeps their texts.
        /// </summary>
        internal sealed class DialogAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer fires Tick on the UI thread only while messages are pumped; a
            /// modal message box runs its own message loop, so the tick fires while the box is open
            /// and can close it.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// One entry per modal form closed, holding the Text of its top-level controls joined
            /// by spaces.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            public DialogAnswerer(DialogResult answer)
            {
                timer.Tick += delegate
                {
                    // ToList copies OpenForms first, because closing a form changes that
                    // collection while it is being enumerated.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal forms are answered; the test's host form is shown
                        // non-modally, so it stays open.
                        if (form.Modal)
                        {
                            Texts.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                            // DialogResult is set before Close, so the ShowDialog call inside the
                            // screen returns the chosen answer.
                            form.DialogResult = answer;
                            form.Close();
                        }
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the answering; after the using block, dialogs are no longer closed.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Looks up an instance method by name, public or not, and invokes it; an overloaded name
        /// makes GetMethod throw AmbiguousMatchException, and exceptions thrown by the method
        /// arrive wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>The import wizard, shown, with the file read as the given file type and its columns matched.</summary>
        private static BelviFen.LorriNo.ImportWizard WizardReading(string file, int fileType)
        {
            BelviFen.LorriNo.ImportWizard wizard = new BelviFen.LorriNo.ImportWizard();
            // Shown and pumped once, so the wizard's controls exist before the test sets them.
            wizard.Show();
            Application.DoEvents();
            // Index 1 is used here with the tab-separated .txt files and 2 with the
            // comma-separated .csv files.
            Field<DevExpress.XtraEditors.RadioGroup>(wizard, "rgFileType").SelectedIndex = fileType;
            Field<DevExpress.XtraEditors.TextEdit>(wizard, "edtSourceFile").Text = file;
            // The file is read before auto-fill is clicked, since the matching works on the
            // columns just read.
            Call(wizard, "GetDataFromFile", file);
            Call(wizard, "btnAutoFill_Click", wizard, EventArgs.Empty);
            return wizard;
        }
        /// <summary>
        /// A CSV file of these employee rows under the header pin,first,last, with the default
        /// department and zone made and the Employees menu current, as the import needs.
        /// </summary>
        private string EmployeesCsv(params string[] rows)
        {
            new DepartmentDAL().Create(new Department { dept_code = 1, dept_name = "Main", defaultDepartment = 1 });
            new ZoneDAL().Create(new Zone { zoneName = "Main", defaultZone = 1 });
            string file = Path.Combine(directory, "employees.csv");
            // The header line comes first, then each row as passed, for example "11,X,Y" for pin
            // 11.
            File.WriteAllLines(file, new[] { "pin,first,last" }.Concat(rows));
            // nameof yields the string "Employees" as the menu flag.
            BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu { MenuFlag = nameof(EnumSecondMenu.Employees) };
            return file;
        }
        /// <summary>
        /// Reads a private instance field, such as a designer-made control; a wrong type T makes
        /// the cast throw InvalidCastException.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Saves the department and returns it, so its id is set for queries and for the references
        /// that use it.
        /// </summary>
        private static Department NewDepartment(int code, string name)
        {
            Department department = new Department { dept_code = code, dept_name = name };
            new DepartmentDAL().Create(department);
            return department;
        }

        [Test]
        public void EmployeeSavedWithZonesIsFoundByPinAndByDepartment()
        {
            Department sales = NewDepartment(1, "Sales");
            NewDepartment(2, "Stock");
            Zone zone = new Zone { zoneName = "Main" };
            new ZoneDAL().Create(zone);
            Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, department = sales, zoneList = new List<Zone> { zone } };
            EmployeeBLL bll = new EmployeeBLL();

            Assert.That(bll.CreateEmployee(employee), Is.EqualTo(ErrorCode.Success));
            // A second employee with the same pin is refused with REPEATPIN rather than saved.
            Assert.That(bll.CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName() }), Is.EqualTo(ErrorCode.REPEATPIN));

            Assert.That(bll.GetEmployeeByPin("7").zoneList.Single().zoneName, Is.EqualTo("Main"));
            // GetMainFields takes an HQL where clause written against the alias e.
            Assert.That(bll.GetMainFields("where e.department.id=" + sales.id).Single().emp_pin, Is.EqualTo("7"));
            Assert.That(bll.GetEmpMainFieldByZone(zone.id).Single().emp_pin, Is.EqualTo("7"));
            Assert.That(bll.CountEmpByDepartID(sales.id), Is.EqualTo(1));

            // The left list deletes the row it holds (from GetMainFields) with its zone links.
            Assert.That(NHibernateDaoHelper.DeleteEntity(bll.GetMainFields().Single()), Is.True);
            // After the delete, the pin lookup finds nothing and the zone count is 0, so the zone
            // links went with the employee.
            Assert.That(bll.GetEmployeeByPin("7"), Is.Null);
            Assert.That(bll.GetEmpNumberByZone(zone.id), Is.EqualTo(0));
        }

        [Test]
        public void DataFilterHidesDepartmentsOutsideTheRolesRange()
        {
            Department sales = NewDepartment(1, "Sales");
            NewDepartment(2, "Stock");
            // data_ranger holds the permitted department's id as text, and the role carries this
            // filter.
            Datafilter filter = new Datafilter { data_ranger = sales.id.ToString(), datafilter_desc = "dept" };
            new DatafilterDAL().Create(filter);
            Role role = new Role { role_name = "Sales clerk", role_datafilterList = new List<Datafilter> { filter } };
            new RoleDAL().Create(role);
            // With role 0 still current, both departments are returned.
            Assert.That(new DepartmentBLL().GetAllDepartment().Count, Is.EqualTo(2));

            // From here on, each new DepartmentBLL filters by this role.
            GlobaVaribles.CurrentRoleID = role.id;

            // Both the full list and the main-field list show only the department named in the
            // filter.
            Assert.That(new DepartmentBLL().GetAllDepartment().Select(d => d.dept_name), Is.EqualTo(new[] { "Sales" }));
            Assert.That(new DepartmentBLL().GetMainFields().Select(d => d.dept_name), Is.EqualTo(new[] { "Sales" }));
        }
        [Test]
        public void DepartmentWithEmployeesOrTheDefaultOneIsNotDeleted()
        {
            // Departments are listed under their company in the tree, so each one is given the
            // saved company.
            Company company = new Company { cmp_code = "1", cmp_name = "Company" };
            new CompanyDAL().Create(company);
            Department main = new Department { dept_code = 1, dept_name = "Main", defaultDepartment = 1, company = company };
            Department sales = new Department { dept_code = 2, dept_name = "Sales", company = company };
            Department stock = new Department { dept_code = 3, dept_name = "Stock", company = company };
            new DepartmentDAL().Create(main);
            new DepartmentDAL().Create(sales);
            new DepartmentDAL().Create(stock);
            new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, department = sales });

            using (Form form = new Form())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.Yes))
            {
                DepartmentEdit screen = new DepartmentEdit { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                BelviFen.LorriNo.TreeListModule tree = Field<BelviFen.LorriNo.TreeListModule>(screen, "treeListModule");
                // The expected outcomes: the default department is refused, the one with an
                // employee is refused, and the third has neither, so the Yes answer deletes it.
                foreach (Department department in new[] { main, sales, stock })
                {
                    // FindNode matches by the Department in the node's Tag, and selecting the node
                    // makes it the one the delete handler acts on.
                    tree.TreeView.SelectedNode = tree.FindNode(n => n.Tag is Department && ((Department)n.Tag).id == department.id);
                    Call(screen, "btnDelete_Click", screen, EventArgs.Empty);
                }
                Assert.That(answerer.Texts.Count, Is.EqualTo(3), "two refusals and one confirmation");
            }

            // The query without the role filter lists what is left; Is.EquivalentTo ignores order.
            Assert.That(new DepartmentBLL().GetAllDepartmentWithourFilter().Select(d => d.dept_name), Is.EquivalentTo(new[] { "Main", "Sales" }));
        }
        /// <summary>
        /// The timeout of 30 000 ms fails the test rather than letting it hang if building the tree
        /// does not finish.
        /// </summary>
        [Test, Timeout(30000)]
        public void DepartmentNamingItselfAsParentShowsOnceUnderItsCompany()
        {
            Company company = new Company { cmp_code = "1", cmp_name = "Company" };
            new CompanyDAL().Create(company);
            // The department's parent code equals its own code, 2.
            new DepartmentDAL().Create(new Department { dept_code = 2, dept_parentcode = 2, dept_name = "Sales", company = company });

            using (Form form = new Form())
            {
                DepartmentEdit screen = new DepartmentEdit { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // Nodes[0] is the node of the only company.
                TreeNode companyNode = Field<BelviFen.LorriNo.TreeListModule>(screen, "treeListModule").TreeView.Nodes[0];
                // "Sales/0" means exactly one child, that department, with no children under it.
                Assert.That(companyNode.Nodes.Cast<TreeNode>().Select(n => n.Text + "/" + n.Nodes.Count), Is.EqualTo(new[] { "Sales/0" }));
            }
        }
        [Test]
        public void EmployeeAddedOnTheScreenIsSavedAndOnePastTheLicenceLimitIsRefused()
        {
            Department sales = NewDepartment(1, "Sales");
            new PositionDAL().Create(new Position { posi_code = 1, posi_name = "Manager" });
            new PositionDAL().Create(new Position { posi_code = 2, posi_name = "Staff", defaultPosition = 1 });
            Zone zone = new Zone { zoneName = "Main", defaultZone = 1 };
            new ZoneDAL().Create(zone);
            // limitUsers is static; its value is saved here and restored in finally for later
            // tests.
            int limit = VelleRo.GalneLix.limitUsers;
            try
            {
                using (Form form = new Form())
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
                {
                    EmployeeModule screen = new EmployeeModule { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    form.Show();
                    Application.DoEvents();

                    // AppendNewData returns true while the licence limit allows another employee.
                    Assert.That(screen.AppendNewData(), Is.True);
                    Field<DevExpress.XtraEditors.TextEdit>(screen, "txtEmpNumber").Text = "7";
                    Field<DevExpress.XtraEditors.TextEdit>(screen, "txtEmpFirstName").Text = "Ann";
                    bool isNew;
                    // SaveData returns the saved object; the dialog texts explain a null result.
                    Employee saved = screen.SaveData(out isNew) as Employee;
                    Assert.That(saved, Is.Not.Null, string.Join(" | ", answerer.Texts));
                    Assert.That(isNew, Is.True);

                    // With a limit of 1 and one employee saved, the next AppendNewData is refused
                    // and shows one message.
                    VelleRo.GalneLix.limitUsers = 1;
                    Assert.That(screen.AppendNewData(), Is.False);
                    Assert.That(answerer.Texts.Count, Is.EqualTo(1), "the licence message");
                }
            }
            finally
            {
                VelleRo.GalneLix.limitUsers = limit;
            }
            // Only a pin and a first name were typed; the stored employee still has the only
            // department and the default zone.
            Employee employee = new EmployeeBLL().GetEmployeeByPin("7");
            Assert.That(employee.department.dept_name, Is.EqualTo("Sales"));
            Assert.That(employee.zoneList.Single().zoneName, Is.EqualTo("Main"));
            // Left empty on the screen, the employee has neither birthday nor dismissal date.
            Assert.That(new object[] { employee.emp_birthday, employee.emp_firedate }, Is.EqualTo(new object[] { null, null }));
        }
        [Test]
        public void PayDetailsAreSavedOnlyForTheEmployeeTheyWereShownFor()
        {
            Department sales = NewDepartment(1, "Sales");
            new PositionDAL().Create(new Position { posi_code = 1, posi_name = "Manager" });
            Position staff = new Position { posi_code = 2, posi_name = "Staff", defaultPosition = 1 };
            new PositionDAL().Create(staff);
            new ZoneDAL().Create(new Zone { zoneName = "Main", defaultZone = 1 });
            // Both employees share the department, position and hire date, so they differ only in
            // pin and name.
            Employee ann = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, department = sales, position = staff, emp_hiredate = DateTime.Today };
            Employee bob = new Employee { emp_pin = "8", emp_Name = new EmployeeName { emp_firstname = "Bob" }, department = sales, position = staff, emp_hiredate = DateTime.Today };
            new EmployeeBLL().CreateEmployee(ann);
            new EmployeeBLL().CreateEmployee(bob);
            // The trial, as the program checks it at its start, shows the Pay Details tab.
            VelleRo.GalneLix.CheckLicense(string.Empty, DateTime.Today);

            using (Form form = new Form())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                EmployeeModule screen = new EmployeeModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // The bank box sits inside the nested pay detail module, so Field is applied twice
                // to reach it.
                DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(screen, "tabEmployee");
                DevExpress.XtraTab.XtraTabPage payTab = Field<DevExpress.XtraTab.XtraTabPage>(screen, "tabPayDetails");
                DevExpress.XtraEditors.TextEdit bank = Field<DevExpress.XtraEditors.TextEdit>(Field<BelviFen.UI.Payroll.PayDetailModule>(screen, "payDetailModule1"), "txtBankName");
                bool isNew;
                // Saved from the General tab, Ann gets no empty pay details.
                screen.LoadData(ann);
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
                // With the pay tab selected and a bank name typed, the save stores pay details for
                // the loaded employee.
                tabs.SelectedTabPage = payTab;
                bank.Text = "Ann's bank";
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
                // Bob picked and saved from the General tab keeps Ann's pay details hers.
                tabs.SelectedTabPageIndex = 0;
                screen.LoadData(bob);
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
                // A new employee's pay details, typed on their tab, are not Bob's when he is picked
                // again from the General tab without saving and saved; they are saved with the
                // new employee.
                screen.AppendNewData();
                // First round: a new employee's pay details are typed, then the second employee is
                // loaded from the General tab without saving and saved; the assertions below
                // expect that save to store no pay details for him.
                tabs.SelectedTabPage = payTab;
                bank.Text = "Cy's bank";
                tabs.SelectedTabPageIndex = 0;
                screen.LoadData(bob);
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
                // Second round: the same pay details, then a pin and first name on the General
                // tab, so this save creates the new employee with those pay details.
                screen.AppendNewData();
                tabs.SelectedTabPage = payTab;
                bank.Text = "Cy's bank";
                tabs.SelectedTabPageIndex = 0;
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtEmpNumber").Text = "9";
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtEmpFirstName").Text = "Cy";
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
            }

            BelviFen.BLL.Payroll.PayDetailBLL payDetails = new BelviFen.BLL.Payroll.PayDetailBLL();
            // Exactly one pay detail for the first employee, none for the second, and the typed
            // bank name for pin 9.
            Assert.That(payDetails.GetPayDetailByEmp(ann.id).Select(p => p.bank_name), Is.EqualTo(new[] { "Ann's bank" }));
            Assert.That(payDetails.GetPayDetailByEmp(bob.id), Is.Empty);
            Assert.That(payDetails.GetPayDetailByEmp(new EmployeeBLL().GetEmployeeByPin("9").id).Select(p => p.bank_name), Is.EqualTo(new[] { "Cy's bank" }));
        }
        [Test]
        public void TextFileOfEmployeesImportsThroughTheImportWizard()
        {
            Department main = new Department { dept_code = 1, dept_name = "Main", defaultDepartment = 1 };
            new DepartmentDAL().Create(main);
            NewDepartment(2, "Sales");
            new ZoneDAL().Create(new Zone { zoneName = "Main", defaultZone = 1 });
            string file = Path.Combine(directory, "employees.txt");
            // The columns in the order of CustomField.xml, so that auto-fill maps them.
            File.WriteAllLines(file, new[] { "pin\tfirst\tlast\tdepartment", "11\tAnn\tLee\tSales", "12\tBob\tKing\t" });
            // The wizard imports into the module that matches the current menu flag, here
            // "Employees".
            BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu { MenuFlag = nameof(EnumSecondMenu.Employees) };

            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 1))
            {
                // ImportEmployeeData returns whether the import succeeded, and SucceedRecords
                // counts the rows stored: both rows here.
                Assert.That(Call(wizard, "ImportEmployeeData"), Is.True, string.Join(" | ", answerer.Texts));
                Assert.That(wizard.SucceedRecords, Is.EqualTo(2));
            }

            EmployeeBLL bll = new EmployeeBLL();
            Assert.That(bll.GetEmployeeByPin("11").emp_Name.Fullname, Does.Contain("Ann"));
            Assert.That(bll.GetEmployeeByPin("11").department.dept_name, Is.EqualTo("Sales"));
            // The second row leaves the department column empty and ends up in the default
            // department and default zone.
            Assert.That(bll.GetEmployeeByPin("12").department.dept_name, Is.EqualTo("Main"));
            Assert.That(bll.GetEmployeeByPin("12").zoneList.Single().zoneName, Is.EqualTo("Main"));
        }
        [Test]
        public void PunchesTheDatabaseRefusesKeepTheImportWizardOpenWithAMessage()
        {
            Department main = new Department { dept_code = 1, dept_name = "Main", defaultDepartment = 1 };
            new DepartmentDAL().Create(main);
            new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "11", emp_Name = new EmployeeName { emp_firstname = "Ann" }, department = main });
            // the database refuses every new punch, as a full disk or a locked file would
            new BaseDAL<Punches>().CreateSQLQuery("CREATE TRIGGER refuse_punch BEFORE INSERT ON att_punches BEGIN SELECT RAISE(ABORT, 'refused'); END");
            // A tab-separated file with a header and one punch for the saved employee.
            string file = Path.Combine(directory, "punches.txt");
            File.WriteAllLines(file, new[] { "pin\ttime", "11\t2024-03-04 08:00:00" });
            // The Punches menu makes the wizard import punches instead of employees.
            BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu { MenuFlag = nameof(EnumSecondMenu.Punches) };

            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 1))
            {
                // The refused insert makes the import return false with no record counted and one
                // message shown.
                Assert.That(Call(wizard, "ImportPunchesData"), Is.False, string.Join(" | ", answerer.Texts));
                Assert.That(wizard.SucceedRecords, Is.EqualTo(0));
                Assert.That(answerer.Texts.Count, Is.EqualTo(1), "the failure message");
            }
            // No punch reached the database.
            Assert.That(new BelviFen.BLL.Terminal.PunchesBLL().GetAllPunches(), Is.Empty);
        }
        [Test]
        public void EmployeesTheDatabaseRefusesKeepTheImportWizardOpenWithAMessage()
        {
            // One valid CSV row, with the default department and zone already created.
            string file = EmployeesCsv("11,Ann,Lee");
            // the database refuses every new employee, as a full disk or a locked file would
            new BaseDAL<Employee>().CreateSQLQuery("CREATE TRIGGER refuse_employee BEFORE INSERT ON hr_employee BEGIN SELECT RAISE(ABORT, 'refused'); END");

            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 2))
            {
                // The refused insert gives false, zero records and a single message.
                Assert.That(Call(wizard, "ImportEmployeeData"), Is.False, string.Join(" | ", answerer.Texts));
                Assert.That(wizard.SucceedRecords, Is.EqualTo(0));
                Assert.That(answerer.Texts.Count, Is.EqualTo(1), "the failure message");
            }
            // The employee was not stored.
            Assert.That(new EmployeeBLL().GetEmployeeByPin("11"), Is.Null);
        }
        [Test]
        public void EmployeeImportWhoseChangeMessageThrowsKeepsTheImportWizardOpenWithAMessage()
        {
            string file = EmployeesCsv("11,Ann,Lee");
            // a screen that fails on the change message
            BelviFen.Global.Utilities.ObserverMidModule.MsgDlg failing = (sender, args) => { throw new InvalidOperationException("screen failed"); };
            // The subscription is static, so the finally block removes it to keep it out of later
            // tests.
            BelviFen.Global.Utilities.ObserverMidModule.EventSend += failing;
            try
            {
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
                using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 2))
                {
                    // The exception from the handler turns into a false result and one message.
                    Assert.That(Call(wizard, "ImportEmployeeData"), Is.False, string.Join(" | ", answerer.Texts));
                    Assert.That(answerer.Texts.Count, Is.EqualTo(1), "the failure message");
                }
            }
            finally
            {
                BelviFen.Global.Utilities.ObserverMidModule.EventSend -= failing;
            }
        }
        [Test]
        public void CsvFileOfEmployeesImportsThroughTheImportWizard()
        {
            // Two rows in one CSV file.
            string file = EmployeesCsv("11,Ann,Lee", "12,Bob,King");

            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 2))
            {
                Assert.That(Call(wizard, "ImportEmployeeData"), Is.True, string.Join(" | ", answerer.Texts));
            }

            // The second row's name is stored, so the import went past the first row.
            Assert.That(new EmployeeBLL().GetEmployeeByPin("12").emp_Name.Fullname, Does.Contain("Bob"));
        }
        [Test]
        public void EmployeesImportWithTheSkipLineBoxCleared()
        {
            string file = EmployeesCsv("11,Ann,Lee");

            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            using (BelviFen.LorriNo.ImportWizard wizard = WizardReading(file, 2))
            {
                // The skip-line box is emptied after the wizard has read the file.
                Field<DevExpress.XtraEditors.TextEdit>(wizard, "edtSkipLine").Text = string.Empty;
                Assert.That(Call(wizard, "ImportEmployeeData"), Is.True, string.Join(" | ", answerer.Texts));
                // With the box empty, the single data row still counts as exactly one record.
                Assert.That(wizard.SucceedRecords, Is.EqualTo(1));
            }
        }
        [Test]
        public void CompanyEditedOnTheCompanyScreenIsSaved()
        {
            // The city is set only here; the screen's main-field row does not carry it.
            Company company = new Company { cmp_code = "1", cmp_name = "Company", cmp_city = "Lyon" };
            new CompanyDAL().Create(company);

            using (Form form = new Form())
            using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
            {
                BelviFen.UI.Modules.Employees.CompanyModel screen = new BelviFen.UI.Modules.Employees.CompanyModel();
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // The left list holds the company as GetMainFields gives it (id, code and name).
                Assert.That(screen.LoadData(new CompanyBLL().GetMainFields().Single()), Is.True);
                // Only the name is changed on the screen.
                Field<DevExpress.XtraEditors.TextEdit>(screen, "edtCompanyName").Text = "Acme";
                bool isNew;
                Assert.That(screen.SaveData(out isNew), Is.Not.Null, string.Join(" | ", answerer.Texts));
                // isNew is false because the loaded company already had an id.
                Assert.That(isNew, Is.False);
            }

            Company saved = new CompanyBLL().GetCompanyByID(company.id);
            Assert.That(saved.cmp_name, Is.EqualTo("Acme"));
            // The city survives the save even though the row given to LoadData held only id, code
            // and name.
            Assert.That(saved.cmp_city, Is.EqualTo("Lyon"));
        }
        [Test]
        public void CompanyWithEmptyFieldsShownOnTheCompanyScreenIsUnchangedUntilEdited()
        {
            // Every field apart from code and name is left unset.
            new CompanyDAL().Create(new Company { cmp_code = "1", cmp_name = "Company" });

            using (Form form = new Form())
            {
                BelviFen.UI.Modules.Employees.CompanyModel screen = new BelviFen.UI.Modules.Employees.CompanyModel();
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                screen.LoadData(new CompanyBLL().GetMainFields().Single());
                // Right after loading, empty fields shown as empty boxes do not count as a change.
                Assert.That(screen.ChangedData(), Is.False);
                Field<DevExpress.XtraEditors.TextEdit>(screen, "edtFax").Text = "123";
                // Typing into any field, here the fax box, makes ChangedData true.
                Assert.That(screen.ChangedData(), Is.True);
            }
        }
        [Test]
        public void FingerprintsClearedOnTheScreenLeaveTheDatabaseAndTheTerminal()
        {
            string terminals = Path.Combine(directory, "Terminals");
            Directory.CreateDirectory(Path.Combine(terminals, "127.0.0.1_4370"));
            File.WriteAllText(Path.Combine(terminals, "127.0.0.1_4370", "user.txt"), "7\tAnn\t\t0\t\t1\n");
            // The simulator file holds the template TMP7 for pin 7, the same data as the database
            // template made below.
            File.WriteAllText(Path.Combine(terminals, "127.0.0.1_4370", "biodata.txt"), "7\t1\t0\t0\t1\t0\t10.0\t0\tTMP7\n");
            // The environment variable is set for the whole process and cleared in finally.
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", terminals);
            try
            {
                Zone zone = new Zone { zoneName = "Main" };
                new ZoneDAL().Create(zone);
#pragma warning disable CS0618
                new BelviFen.BLL.Terminal.TerminalBLL().CreateTerminal(new BelviFen.Entities.Terminals.Terminal { terminal_name = "Door", terminal_status = 1, terminal_category = 1, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "", zoneList = new List<Zone> { zone } });
#pragma warning restore CS0618
                // The employee shares the terminal's zone.
                Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, zoneList = new List<Zone> { zone } };
                new EmployeeBLL().CreateEmployee(employee);
                new BioTemplateBLL().CreateNewTemplate(new BioTemplate { employee = employee, bio_type = 1, template_no = 0, version = "10.0", template_data = "TMP7" });

                using (Form form = new Form())
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
                {
                    EmployeeModule screen = new EmployeeModule { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    form.Show();
                    Application.DoEvents();
                    screen.LoadData(employee);
                    // The screen is asked to clear the loaded employee's fingerprint data; the
                    // assertions expect it gone from both the simulator file and the database.
                    screen.DeleteEmpExtendInfo(new List<object> { employee }, 1);
                    // The terminals are cleared in the background.
                    for (int i = 0; i < 100 && File.ReadAllText(Path.Combine(terminals, "127.0.0.1_4370", "biodata.txt")).Contains("TMP7"); i++)
                    {
                        // At most 100 rounds of 50 ms, about five seconds, and the loop stops
                        // early once TMP7 leaves the file; DoEvents lets work posted back to the
                        // UI thread run meanwhile.
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                }
                Assert.That(File.ReadAllText(Path.Combine(terminals, "127.0.0.1_4370", "biodata.txt")), Does.Not.Contain("TMP7"));
                Assert.That(new BioTemplateBLL().GetEmployeeTemplate(employee.id), Is.Empty);
            }
            finally
            {
                // The environment variable is removed even if an assertion failed.
                Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
            }
        }
        [Test]
        public void BatchUpdateOfZonesWhoseSaveFailsLeavesTheOldZonesTerminalsTheirUser()
        {
            Zone oldZone = new Zone { zoneName = "Old" };
            Zone newZone = new Zone { zoneName = "New" };
            new ZoneDAL().Create(oldZone);
            new ZoneDAL().Create(newZone);
#pragma warning disable CS0618
            // The terminal belongs only to the old zone, as does the employee below.
            new BelviFen.BLL.Terminal.TerminalBLL().CreateTerminal(new BelviFen.Entities.Terminals.Terminal { terminal_name = "Door", terminal_status = 1, terminal_category = 1, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "", zoneList = new List<Zone> { oldZone } });
#pragma warning restore CS0618
            Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, zoneList = new List<Zone> { oldZone } };
            new EmployeeBLL().CreateEmployee(employee);
            // The employee's row can't be written (the database refuses it), so the save fails.
            NHibernateDaoHelper.CreateSQLQuery("CREATE TRIGGER refuse BEFORE UPDATE ON hr_employee BEGIN SELECT RAISE(ABORT, 'refused'); END", null);

            // Run 0 goes against the trigger and must fail; the trigger is then dropped, so run 1
            // saves the same change.
            for (int run = 0; run < 2; run++)
            {
                // The batch form takes the employees to change as a list of objects.
                using (FrmBatchUpdateEmpInfo form = new FrmBatchUpdateEmpInfo { UpdateEmployees = new List<object> { employee } })
                {
                    form.Show();
                    Application.DoEvents();
                    DevExpress.XtraEditors.CheckedComboBoxEdit zones = Field<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "cmbTerminalGroupChk");
                    // The item whose Zone has the new zone's id is checked.
                    zones.Properties.Items.Find(i => ((Zone)i.Value).id == newZone.id).CheckState = CheckState.Checked;
                    Call(form, "btnUpdate_Click", form, EventArgs.Empty);
                }
                if (run == 0)
                {
                    // After the failed save, the employee is still only in the old zone and no
                    // deleted-employee row exists.
                    Assert.That(new EmployeeBLL().GetEmployeeZone(employee.id).Select(z => z.zoneName), Is.EqualTo(new[] { "Old" }));
                    Assert.That(new DeletedEmployeeBLL().GetAll(), Is.Empty, "the zone change was not saved");
                    // Dropping the trigger lets the second run save.
                    NHibernateDaoHelper.CreateSQLQuery("DROP TRIGGER refuse", null);
                }
            }
            // Saved, the change drops the employee from the old zone's terminal.
            Assert.That(new EmployeeBLL().GetEmployeeZone(employee.id).Select(z => z.zoneName), Is.EqualTo(new[] { "New" }));
            // One deleted-employee row for pin 7 records the removal from the old zone's terminal.
            Assert.That(new DeletedEmployeeBLL().GetAll().Select(d => d.emp_pin), Is.EqualTo(new[] { "7" }));
        }
        [Test]
        public void PhotoLoadedFromAFileAsLargeAsTheBoxIsShown()
        {
            // A 120×150 red JPEG is written into the test folder.
            string file = Path.Combine(directory, "face.jpg");
            using (System.Drawing.Bitmap red = new System.Drawing.Bitmap(120, 150))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(red))
                    g.Clear(System.Drawing.Color.Red);
                red.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // The form is placed at 0,0 with a size of 1200×800, so the photo box is on screen
            // where CopyFromScreen can read it; Manual start position makes these bounds apply.
            using (Form form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(0, 0, 1200, 800) })
            {
                EmployeeModule screen = new EmployeeModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // What the Load link's dialog hands on when OK is pressed.
                Call(screen, "LoadEmployeePhoto", EmpPhotoType.Select, file, null);
                // Pumped once more so the photo is painted before the screen is read.
                Application.DoEvents();
                DevExpress.XtraEditors.PictureEdit photo = Field<DevExpress.XtraEditors.PictureEdit>(screen, "picEmpPhoto");
                using (System.Drawing.Bitmap shown = new System.Drawing.Bitmap(1, 1))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shown))
                        g.CopyFromScreen(photo.PointToScreen(new System.Drawing.Point(60, 75)), System.Drawing.Point.Empty, shown.Size);
                    System.Drawing.Color center = shown.GetPixel(0, 0);
                    // The thresholds R > 200, G < 60 and B < 60 accept red that JPEG compression
                    // has shifted slightly; the colour text is the failure message.
                    Assert.That(new[] { center.R > 200, center.G < 60, center.B < 60 }, Is.EqualTo(new[] { true, true, true }), center.ToString());
                }
            }
        }
        [Test]
        public void FingerEnrolledOnATerminalIsSavedAsTheEmployeesTemplate()
        {
            string terminals = Path.Combine(directory, "Terminals");
            string device = Path.Combine(terminals, "127.0.0.1_4370");
            Directory.CreateDirectory(device);
            // The simulator starts with the user but with no biodata file.
            File.WriteAllText(Path.Combine(device, "user.txt"), "7\tAnn\t\t0\t\t1\n");
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", terminals);
            try
            {
#pragma warning disable CS0618
                new BelviFen.BLL.Terminal.TerminalBLL().CreateTerminal(new BelviFen.Entities.Terminals.Terminal { terminal_name = "Door", terminal_status = 1, terminal_category = 1, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "" });
#pragma warning restore CS0618
                Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" } };
                new EmployeeBLL().CreateEmployee(employee);

                using (Form form = new Form())
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.OK))
                {
                    // The enroll control is given the saved employee it enrolls for.
                    FPEnroll enroll = new FPEnroll { emp = employee };
                    form.Controls.Add(enroll);
                    form.Show();
                    Application.DoEvents();
                    // The only terminal, created above, is the first entry.
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(enroll, "cmbMachines").SelectedIndex = 0;
                    Call(enroll, "btnConnect1_Click", enroll, EventArgs.Empty);
                    // The finger handler is shared, and the sender picFinger3 selects finger 3,
                    // which the template_no assertion expects.
                    Call(enroll, "picEdtFinger0_Click", Field<DevExpress.XtraEditors.LabelControl>(enroll, "picEdtFinger3"), EventArgs.Empty);
                    // The finger pressed on the terminal.
                    File.WriteAllText(Path.Combine(device, "finger.txt"), "TMP73");
                    // Polls for up to 100 rounds of 50 ms until a template for the employee is
                    // stored.
                    for (int i = 0; i < 100 && new BioTemplateBLL().GetEmployeeTemplate(employee.id).Count == 0; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    // No message box came up while enrolling.
                    Assert.That(answerer.Texts, Is.Empty);
                }
                BioTemplate template = new BioTemplateBLL().GetEmployeeTemplate(employee.id).Single();
                Assert.That(template.template_no, Is.EqualTo(3));
                // The stored data is exactly what was written to finger.txt.
                Assert.That(template.template_data, Is.EqualTo("TMP73"));
            }
            finally
            {
                // The environment variable is cleared whether or not the test passed.
                Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
            }
        }
    }
}
