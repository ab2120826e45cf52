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

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static Shift OlderShift()
        {
            Shift shift = new Shift { shift_info = new ShiftInfo { shift_name = "Day", shift_start = new DateTime(1900, 1, 1, 8, 0, 0), shift_end = new DateTime(1900, 1, 1, 17, 0, 0) } };
            new BelviFen.DAL.DLL.Setups.Shift().Create(shift);
            return shift;
        }

        [Test]
        public void ShiftAppliedToADayOfTheOlderScheduleIsSavedWithThePayCodeOfTheFirstStart()
        {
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
                Field<Button>(screen, "FrmSchedubtnApplyDays").PerformClick();
                bool isNew;
                Assert.That(actions.SaveData(out isNew), Is.Not.Null);
            }

            var schedule = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicSchedule().Single();
            var detail = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicScheduleByID(schedule.id).schedule_detailsList.Single();
            Assert.That(detail.shift.id, Is.EqualTo(shift.id));
            Assert.That(detail.shift_paycode, Is.EqualTo(new BelviFen.DAL.DLL.Setups.PayCode().FindAll().First().id));
        }

        [Test]
        public void CycleScheduleSavesTheShiftChosenForADay()
        {
            Shift shift = OlderShift();
            using (CycleSchudelForm form = new CycleSchudelForm { CurrentScheduleID = 0, CurrentScheduleName = "Cycle" })
            {
                form.Show();
                Assert.That(Field<Control>(form, "cmbCycleType").Text, Is.EqualTo("Weekly"));
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colShift"), new BelviFen.DAL.DLL.Setups.Shift().FindAll().Single());
                Field<Button>(form, "FrmCmpBtnSave").PerformClick();
            }

            var schedule = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicSchedule().Single();
            var details = new BelviFen.DAL.DLL.Setups.Schedule().GetPublicScheduleByID(schedule.id).schedule_detailsList.OrderBy(d => d.schedule_date).ToList();
            Assert.That(details.Count, Is.EqualTo(7));
            Assert.That(details[0].shift.id, Is.EqualTo(shift.id));
            Assert.That(details[1].shift, Is.Null);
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
