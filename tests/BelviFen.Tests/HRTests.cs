using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.System;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// Employees, departments and the data filter, each test on a new BelviFen.db.
    /// </summary>
    [TestFixture]
    public class HRTests
    {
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
            GlobaVaribles.CurrentRoleID = 0;
        }

        [TearDown]
        public void DropDatabase()
        {
            GlobaVaribles.CurrentRoleID = 0;
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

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
            Assert.That(bll.CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName() }), Is.EqualTo(ErrorCode.REPEATPIN));

            Assert.That(bll.GetEmployeeByPin("7").zoneList.Single().zoneName, Is.EqualTo("Main"));
            Assert.That(bll.GetMainFields("where e.department.id=" + sales.id).Single().emp_pin, Is.EqualTo("7"));
            Assert.That(bll.GetEmpMainFieldByZone(zone.id).Single().emp_pin, Is.EqualTo("7"));
            Assert.That(bll.CountEmpByDepartID(sales.id), Is.EqualTo(1));
        }

        [Test]
        public void DataFilterHidesDepartmentsOutsideTheRolesRange()
        {
            Department sales = NewDepartment(1, "Sales");
            NewDepartment(2, "Stock");
            Datafilter filter = new Datafilter { data_ranger = sales.id.ToString(), datafilter_desc = "dept" };
            new DatafilterDAL().Create(filter);
            Role role = new Role { role_name = "Sales clerk", role_datafilterList = new List<Datafilter> { filter } };
            new RoleDAL().Create(role);
            Assert.That(new DepartmentBLL().GetAllDepartment().Count, Is.EqualTo(2));

            GlobaVaribles.CurrentRoleID = role.id;

            Assert.That(new DepartmentBLL().GetAllDepartment().Select(d => d.dept_name), Is.EqualTo(new[] { "Sales" }));
            Assert.That(new DepartmentBLL().GetMainFields().Select(d => d.dept_name), Is.EqualTo(new[] { "Sales" }));
        }
    }
}
