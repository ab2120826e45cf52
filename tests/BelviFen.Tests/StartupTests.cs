/*
 * Checks the program's start against a fresh database. Setup makes a new temporary folder the
 * working directory, resets the NHibernate session, loads Menus.xml from the test output folder
 * and empties the static list of logged-in users. Teardown restores the directory, resets the
 * session again and deletes the folder. Initialize repeats the main window's start-up steps, so
 * tests can check three things: the rows a first start writes, that a second start adds none, and
 * the login statuses and menu rights of a role holding one privilege.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelviFen.BLL.System;
using BelviFen.DAL.Base;
using BelviFen.DAL.System;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.System;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The start: first-start rows, the first user and the login, and the menus a role may see.
    /// Each test starts on a new database in an empty directory, with the program's Menus.xml.
    /// </summary>
    [TestFixture]
    public class StartupTests
    {
        /// <summary>
        /// oldDirectory is put back in teardown; directory is this test's own temporary folder and
        /// the working directory for the whole test.
        /// </summary>
        private string oldDirectory;
        private string directory;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            // The "N" format writes the GUID as 32 hex digits without hyphens, so each test gets a
            // folder name of its own.
            directory = Path.Combine(Path.GetTempPath(), "belvifen-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            // The session is reset after the directory change, so the next session is not the one
            // the previous test used.
            NHibernateDaoHelper.ResetSession();
            // Menus.xml is read from the test output folder because the new working directory is
            // empty; asserting the load makes a missing file fail in setup.
            Assert.That(MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml")), Is.True);
            MenuBLL.GetFirstMenu();
            // loginUser is static, so a user logged in by an earlier test would otherwise still be
            // in the list.
            LoginManagement.loginUser = new List<User>();
        }

        [TearDown]
        public void DropDatabase()
        {
            // The directory is put back and the session reset before the recursive delete, so the
            // folder being removed is no longer the working directory.
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// What the main window's Login() runs before the login window.
        /// </summary>
        private static void Initialize()
        {
            // A role table with no main fields counts as a first start, and only then are the
            // default rows saved; the other steps run on every start.
            if (new RoleBLL().GetMainFields().Count == 0)
            {
                SystemInitialization.SaveDefaultData();
            }
            SystemInitialization.UpdateUserList();
            SystemInitialization.UpdateMenuList();
            SystemInitialization.CheckAndInitlizeDaytype();
            SystemInitialization.UpdateData();
            SystemInitialization.CheckAndInitlizeStatisticsItem();
            SystemInitialization.CheckAndInitlizeReportQuickCard();
            SystemInitialization.CheckPosition();
            SystemInitialization.CheckDepartment();
        }

        private static int Count<T>() where T : class
        {
            return new BaseDAL<T>().FindAll().Count;
        }

        [Test]
        public void FirstStartWritesTheDefaultRoleWithEveryRightAndTheMenusOnce()
        {
            List<Menu> fileMenus = MenuBLL.SystemMenuList.SelectMany(m => m.childMenuList).ToList();
            // AllowOperator is a comma-separated list with one privilege per entry, so a menu
            // allowing "Select,Add,Delete" adds 3 to the total.
            int operations = fileMenus.Sum(m => m.AllowOperator.Split(',').Length);

            Initialize();
            // These are the counts after the first start; after the second call on the next step,
            // each of the twelve tables must hold the same count.
            int[] counts = { Count<Role>(), Count<Menu>(), Count<Privilege>(), Count<Datafilter>(), Count<DayType>(), Count<StatisticItem>(),
                Count<BelviFen.Entities.HR.Company>(), Count<BelviFen.Entities.HR.Department>(), Count<BelviFen.Entities.HR.Position>(),
                Count<BelviFen.Entities.Terminals.Zone>(), Count<Shift>(), Count<BelviFen.Entities.Terminals.Workstate>() };
            Initialize();

            Assert.That(new[] { Count<Role>(), Count<Menu>(), Count<Privilege>(), Count<Datafilter>(), Count<DayType>(), Count<StatisticItem>(),
                Count<BelviFen.Entities.HR.Company>(), Count<BelviFen.Entities.HR.Department>(), Count<BelviFen.Entities.HR.Position>(),
                Count<BelviFen.Entities.Terminals.Zone>(), Count<Shift>(), Count<BelviFen.Entities.Terminals.Workstate>() }, Is.EqualTo(counts));
            // Each table from Datafilter onward must hold at least one row; Role, Menu and
            // Privilege are checked exactly below.
            Assert.That(counts.Skip(3), Has.All.GreaterThan(0));
            // EquivalentTo ignores order but counts duplicates, so each second-level menu of the
            // file must be written exactly once.
            Assert.That(new MenuDAL().FindAll().Select(m => m.MenuFlag), Is.EquivalentTo(fileMenus.Select(m => m.MenuFlag)));
            Assert.That(Count<Privilege>(), Is.EqualTo(operations));
            // Reading the default role must not add a role, and its rights, counted by distinct
            // id, must reach every privilege.
            Role role = new RoleBLL().GetDefaultRolePrivilege();
            Assert.That(Count<Role>(), Is.EqualTo(1));
            Assert.That(role.role_rightsList.Select(p => p.id).Distinct().Count(), Is.EqualTo(operations));
        }

        [Test]
        public void ARegisteredUserLogsInWithItsPasswordOnly()
        {
            Initialize();
            Assert.That(LoginManagement.CreateNewUser("admin", "secret", "admin@example.com"), Is.True);
            Assert.That(new UserBLL().GetUsersCount(), Is.EqualTo(1));

            // A wrong password and an unknown name give different statuses; only the matching pair
            // logs in and sets the static current user name.
            Assert.That(new LoginManagement("admin", "wrong").LoginStatus, Is.EqualTo(LoginType.PwdWrong));
            Assert.That(new LoginManagement("nobody", "secret").LoginStatus, Is.EqualTo(LoginType.NotExist));
            LoginManagement login = new LoginManagement("admin", "secret");
            Assert.That(login.LoginStatus, Is.EqualTo(LoginType.LoginSucceed));
            Assert.That(LoginManagement.CurrentLoginUserName, Is.EqualTo("admin"));
        }

        [Test]
        public void ARoleSeesOnlyTheMenusItHolds()
        {
            Initialize();
            Privilege select = new PrivilegeDAL().FindAll().First(p => p.menu.MenuFlag == "Employees" && p.privilege_name == "Select");
            new RoleBLL().CreateRole(new Role() { role_name = "Clerk", remark = string.Empty, role_rightsList = new List<Privilege>() { select } });
            Role clerk = new RoleBLL().GetAll().First(r => r.role_name == "Clerk");
            new UserBLL().CreateUser(new User() { UserName = "clerk", Password = "pw", roleList = new List<Role>() { clerk } });

            Assert.That(new LoginManagement("clerk", "pw").LoginStatus, Is.EqualTo(LoginType.LoginSucceed));
            // This list is filled by the successful login above and is what each rights check
            // below reads.
            List<User> user = LoginManagement.loginUser;
            // Rights are checked at three levels: top menu, second-level menu and action button.
            // The single Employees Select right passes at each level on its path, while another
            // top menu, another second-level menu and Delete are refused.
            Assert.That(CheckAction.GetRightWithFirstMenu(user, "1"), Is.True);
            Assert.That(CheckAction.GetRightWithFirstMenu(user, "3"), Is.False);
            Assert.That(CheckAction.GetRightWithSecondMenu(user, "Employees"), Is.True);
            Assert.That(CheckAction.GetRightWithSecondMenu(user, "DeviceManagement"), Is.False);
            Assert.That(CheckAction.GetRightWithActionButton(user, "EmployeeManagement", "Select"), Is.True);
            Assert.That(CheckAction.GetRightWithActionButton(user, "Employees", "Delete"), Is.False);
        }
    }
}
