using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.UI.Interfaces;
using BelviFen.UI.Modules.Employees;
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
            using (Form form = new Form())
            {
                DepartmentModel screen = new DepartmentModel { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                IActionBase actions = screen;
                Assert.That(actions.AppendNewData(), Is.True);
                Control name = (Control)typeof(DepartmentModel).GetField("edtDepartmentName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                name.Text = "Older Sales";
                bool isNew;
                Assert.That(actions.SaveData(out isNew), Is.Not.Null);
                Assert.That(isNew, Is.True);
            }

            var saved = new DepartmentDAL().FindAll().Single(d => d.dept_name == "Older Sales");
            Assert.That(saved.dept_code, Is.GreaterThan(0));
        }

        [Test]
        public void UsersDownloadedFromTheTerminalAreSavedAsEmployees()
        {
            string terminals = Path.Combine(Environment.CurrentDirectory, "Terminals");
            Directory.CreateDirectory(Path.Combine(terminals, "127.0.0.1_4370"));
            File.WriteAllText(Path.Combine(terminals, "127.0.0.1_4370", "user.txt"), "7\tAnn Lee\t\t0\t55\t1\n");
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", terminals);
            // The older employee list is filtered by the logged-in user's role.
            new BelviFen.BLL.System.RoleBLL().CreateRole(new BelviFen.Entities.System.Role { role_name = "Clerk", remark = string.Empty });
            BelviFen.BLL.System.LoginManagement.loginUser = new List<BelviFen.Entities.System.User> { new BelviFen.Entities.System.User { roleList = new BelviFen.BLL.System.RoleBLL().GetAll() } };
            try
            {
                BelviFen.Terminal.Terminal terminal = new BelviFen.Terminal.Terminal("127.0.0.1", 4370, false, 0);
                Assert.That(terminal.connect_Net(), Is.True);
                List<BelviFen.Terminal.DataType.User> users;
                terminal.GetUserInfo(out users, null);
                terminal.Disconnect();
                bool limited;
                Assert.That(BelviFen.UI.Utility.TerminalData.SaveUser2DB(users, true, out limited), Is.True);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
                BelviFen.BLL.System.LoginManagement.loginUser = new List<BelviFen.Entities.System.User>();
            }

            var saved = new EmployeeDAL().FindAll().Single(e => e.emp_pin == "7");
            Assert.That(saved.emp_Name.Fullname, Is.EqualTo("Ann.Lee"));
            Assert.That(saved.emp_cardNumber, Is.EqualTo("55"));
        }
    }
}
