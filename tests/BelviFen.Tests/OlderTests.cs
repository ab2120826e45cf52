using System;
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
    }
}
