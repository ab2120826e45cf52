/*
 * Converts people both ways between the HR Employee entity and the push-service Personnel model.
 * The list methods keep input order, skip items whose conversion returns null, and return an empty
 * list for null or empty input. A record is converted only when it is non-null and has a non-blank
 * pin. Employees are checked directly and personnel through CheckPersonAndPin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    /// <summary>
    /// Person 信息转换
    /// </summary>
    public class TransformPersonnelHelpers
    {
        /// <summary>
        /// 人员信息 OP >>> PushService
        /// </summary>
        public static List<Personnel> GetPersonnelList(List<Employee> employeeList)
        {
            List<Personnel> modelList = new List<Personnel>();
            if (employeeList == null || employeeList.Count < 1)
            {
                return modelList;
            }
            Personnel person;
            foreach (var emp in employeeList)
            {
                person = GetPersonnelModel(emp);
                if (person != null)
                {
                    modelList.Add(person);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 人员信息
        /// </summary>
        public static Personnel GetPersonnelModel(Employee employee)
        {
            if (employee == null||string.IsNullOrWhiteSpace(employee.emp_pin))
            {
                return null;
            }
            // employee.emp_Name must be non-null, because Fullname is read from it. Privilege goes
            // through GetPrivilegeToPush, and the group string is turned into an int by
            // TransformateInt_ZeroByStr.
            Personnel model = new Personnel();
            model.PerID = employee.id;
            model.Pin = employee.emp_pin;
            model.PerName = employee.emp_Name.Fullname;
            model.Privilege = model.GetPrivilegeToPush(employee.emp_privilege);
            model.Password = employee.emp_pwd;
            model.CardNumber = employee.emp_cardNumber;
            model.Group = EntitieHelper.TransformateInt_ZeroByStr(employee.emp_group);
            model.TimeZone = employee.emp_timezone;
            model.Verify = employee.emp_Verify;
            model.ViceCard = employee.emp_ViceCard;
            return model;
        }
        #region PushService >>> OP

        public static List<Employee> GetEmployeeList(List<Personnel> personnelList)
        {
            List<Employee> modelList = new List<Employee>();
            if (personnelList == null || personnelList.Count < 1)
            {
                return modelList;
            }
            Employee employee;
            foreach (var per in personnelList)
            {
                employee = GetEmployeeModel(per);
                if (employee != null)
                {
                    modelList.Add(employee);
                }
            }
            return modelList;
        }

        public static Employee GetEmployeeModel(Personnel personnel)
        {
            if (!CheckPersonAndPin(personnel))
            {
                return null;
            }
            // emp_Name is created up front so the name parts can be assigned. When PerName is
            // blank, both parts stay unset in this overload.
            Employee emp = new Employee()
            {
                emp_Name = new EmployeeName()
            };
            emp.id = personnel.PerID;
            emp.emp_pin = personnel.Pin;
            if (!string.IsNullOrWhiteSpace(personnel.PerName))
            {
                // PerName is split on '.', with part 0 as the first name and part 1 as the last
                // name.
                emp.emp_Name.emp_firstname = EntitieHelper.SpiltName(personnel.PerName, 0, '.');
                emp.emp_Name.emp_lastname = EntitieHelper.SpiltName(personnel.PerName, 1, '.');
            }
            // Privilege is mapped back through GetPrivilegeToUI on the personnel object itself.
            emp.emp_privilege = personnel.GetPrivilegeToUI(personnel.Privilege);
            emp.emp_pwd = personnel.Password;
            emp.emp_cardNumber = personnel.CardNumber;
            // Group is an int on the push side and is stored back as its decimal string; for
            // example, 3 becomes "3".
            emp.emp_group = personnel.Group.ToString();
            emp.emp_timezone = personnel.TimeZone;
            emp.emp_Verify = personnel.Verify;
            emp.emp_ViceCard = personnel.ViceCard;
            return emp;
        }

        /// <summary>
        /// Differs from the single-argument overload in three ways: id is not copied, a blank
        /// PerName sets both name parts to empty strings, and privilege is stored with ToString
        /// instead of GetPrivilegeToUI.
        /// </summary>
        public static Employee GetEmployeeModel(PushDevice dev, Personnel personnel)
        {
            if (!CheckPersonAndPin(personnel))
            {
                return null;
            }
            Employee emp = new Employee()
            {
                emp_Name = new EmployeeName()
            };
            emp.emp_pin = personnel.Pin;
            if (!string.IsNullOrWhiteSpace(personnel.PerName))
            {
                emp.emp_Name.emp_firstname = EntitieHelper.SpiltName(personnel.PerName, 0, '.');
                emp.emp_Name.emp_lastname = EntitieHelper.SpiltName(personnel.PerName, 1, '.');
            }
            else
            {
                emp.emp_Name.emp_firstname = emp.emp_Name.emp_lastname = "";
            }
            emp.emp_privilege = personnel.Privilege.ToString();
            emp.emp_pwd = personnel.Password;
            emp.emp_cardNumber = personnel.CardNumber;
            emp.emp_group = personnel.Group.ToString();
            emp.emp_timezone = personnel.TimeZone;
            emp.emp_Verify = personnel.Verify;
            emp.emp_ViceCard = personnel.ViceCard;
            return emp;
        }

        /// <summary>
        /// 验证人员信息是否为空
        /// </summary>
        public static bool CheckPersonAndPin(Personnel personnel)
        {
            // A null personnel, or a null, empty or whitespace-only pin, fails the check.
            if (personnel==null||string.IsNullOrWhiteSpace(personnel.Pin))
            {
                return false;
            }
            return true;
        }
        #endregion

    }
}
