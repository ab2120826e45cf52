/*
 * Reads and changes employees, their zone links, cards, passwords and biometric templates. Reads
 * go to EmployeeDAL as HQL with named parameters. The GetMainFields family and
 * GetEmpMainFieldByZone narrow their result through DataFilterManage.EmployeePermission, while the
 * other reads return every match. Employee creates and updates pass the changed rows, the needpush
 * switch and the save result to EmpPushqueue.SaveData after the DAL call, whether or not the save
 * succeeded. Zone links are written as plain SQL on att_employee_zone, and templates are deleted
 * through BioTemplateBLL. The create and update methods catch exceptions, log them and return
 * GeneralCode or false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelviFen.BLL.DataFilter;
using BelviFen.BLL.WDMS;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Entities.Salary;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// Business rules for employees, their zones and their verification data. Writes queue the
    /// same change for device sync through EmpPushqueue, as DepartmentBLL does.
    /// </summary>
    public class EmployeeBLL
    {
        /// <summary>
        /// Created in the constructor and shared by every method of this instance.
        /// </summary>
        private EmployeeDAL employeeDAL;

        public EmployeeBLL()
        {
            this.employeeDAL = new EmployeeDAL();
        }

        #region 查询

        public List<Employee> GetAllEmployee(bool activeOnly)
        {
            // activeOnly keeps the employees with emp_active=1; both variants are ordered by id.
            return new List<Employee>(employeeDAL.GetEntities(activeOnly ? " from Employee e where e.emp_active=1 order by e.id" : " from Employee e order by e.id"));
        }

        public Employee GetEmployeeByID(int id)
        {
            return employeeDAL.GetEntity(id);
        }

        public Employee GetEmployeeByPin(string pin)
        {
            // Returns the first employee with an exactly matching PIN, or null when there is none.
            Hashtable ht = new Hashtable();
            ht.Add("pin", pin);
            return employeeDAL.GetEntities(" from Employee e where e.emp_pin=:pin ", ht).FirstOrDefault();
        }

        /// <summary>
        /// Employees of the listed PINs, keyed by PIN.
        /// </summary>
        public Dictionary<string, Employee> GetEmployeeByPins(List<string> pins)
        {
            // If two employees share a PIN, the one read last replaces the earlier one under that
            // key.
            Dictionary<string, Employee> dic = new Dictionary<string, Employee>();
            foreach (Employee e in GetByPins(pins))
            {
                dic[e.emp_pin] = e;
            }
            return dic;
        }

        /// <summary>
        /// Employees of a comma-separated PIN list; with a terminal id above 0 only those in a zone
        /// of that terminal, active ones only when activeOnly is set.
        /// </summary>
        public List<Employee> GetEmployeeByPins(string pins, bool activeOnly, int terminal_id)
        {
            // Entries are trimmed of spaces and single quotes, so "'001', '002'" gives 001 and
            // 002. Empty entries, including those from a null list, are dropped in GetByPins.
            List<Employee> list = GetByPins((pins ?? string.Empty).Split(',').Select(p => p.Trim().Trim('\'')).ToList());
            if (activeOnly)
            {
                // The active filter runs in memory after loading, not in the query.
                list = list.FindAll(e => e.emp_active == 1);
            }
            if (terminal_id > 0)
            {
                Hashtable ht = new Hashtable();
                ht.Add("terminal_id", terminal_id);
                // Loads the ids of employees in any zone linked to the terminal, then keeps only
                // the PIN matches found among them.
                HashSet<int> ids = new HashSet<int>(employeeDAL.GetEntities(" select distinct e from Employee e join e.zoneList z join z.terminalList t where t.id=:terminal_id ", ht).Select(e => e.id));
                list = list.FindAll(e => ids.Contains(e.id));
            }
            return list;
        }

        private List<Employee> GetByPins(List<string> pins)
        {
            List<Employee> list = new List<Employee>();
            // Empty and repeated PINs are removed, so each PIN is sent once.
            pins = pins.Where(p => !string.IsNullOrEmpty(p)).Distinct().ToList();
            // The IN list is sent in slices so that no query carries too many parameters.
            for (int i = 0; i < pins.Count; i += 500)
            {
                // For example, 1200 PINs are sent as three queries of 500, 500 and 200.
                Hashtable ht = new Hashtable();
                ht.Add("pins", pins.Skip(i).Take(500).ToList());
                list.AddRange(employeeDAL.GetEntities(" from Employee e where e.emp_pin in (:pins) ", ht));
            }
            return list;
        }

        /// <summary>
        /// Employees of the listed ids; an empty list gives every employee.
        /// </summary>
        public List<Employee> GetSelectedEmployees(List<int> idList)
        {
            // A null or empty list gives all employees, inactive ones included.
            if (idList == null || idList.Count == 0)
            {
                return GetAllEmployee(false);
            }
            // Any other list is passed to EmployeeDAL.GetSelectedEmployees.
            return new List<Employee>(employeeDAL.GetSelectedEmployees(idList));
        }

        /// <summary>
        /// filter is appended after the FROM clause (e.g. "where e.department.id in(1,2)"); the
        /// result is narrowed to the departments of the current role.
        /// </summary>
        public List<Employee> GetMainFields(string filter = "")
        {
            // filter is written into the HQL text as given. distinct keeps an employee once when a
            // join in the filter matches several rows. The list is sorted by id before the role
            // filter.
            return DataFilterManage.EmployeePermission(employeeDAL.GetEntities(string.Format(" select distinct e from Employee e {0}", filter)).OrderBy(e => e.id).ToList());
        }

        public List<Employee> GetMainFields2(string filter, bool activeOnly)
        {
            // The active filter is applied in memory after the role filter.
            return GetMainFields(filter).FindAll(e => !activeOnly || e.emp_active == 1);
        }

        public List<Employee> GetMainFields4(string join)
        {
            // Same as GetMainFields, with the join text used as the filter.
            return GetMainFields(join);
        }

        public List<Employee> GetMainFields5()
        {
            // Same as GetMainFields with no filter.
            return GetMainFields();
        }

        public List<Employee> GetEmployeeForTree(string filter = "")
        {
            // Same as GetMainFields; the filter is passed through.
            return GetMainFields(filter);
        }

        public List<Employee> GetEmpMainFieldByZone(int zone_id)
        {
            // Role-filtered and sorted by id, unlike GetEmpMainFieldByZone2, which returns every
            // employee of the zone.
            return DataFilterManage.EmployeePermission(GetEmpMainFieldByZone2(zone_id).OrderBy(e => e.id).ToList());
        }

        public List<Employee> GetEmpMainFieldByZone2(int zone_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            // distinct keeps each employee once for the zone.
            return new List<Employee>(employeeDAL.GetEntities(" select distinct e from Employee e join e.zoneList z where z.id=:zone_id ", ht));
        }

        public int GetEmployeeCount()
        {
            // Counts every employee, active or not.
            return employeeDAL.GetCount(" select count(e.id) from Employee e ", null);
        }

        public int GetMaxPin()
        {
            // The result is one above the highest numeric PIN. Non-numeric PINs are ignored, so
            // PINs "7", "12" and "A3" give 13, and no numeric PIN gives 1. Every employee is
            // loaded to find it.
            int max = 0;
            foreach (Employee e in employeeDAL.FindAll())
            {
                int pin;
                if (int.TryParse(e.emp_pin, out pin) && pin > max)
                {
                    max = pin;
                }
            }
            return max + 1;
        }

        public int CountEmpByDepartID(int department_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("department_id", department_id);
            // Counts the employees whose department is this id, active or not.
            return employeeDAL.GetCount(" select count(e.id) from Employee e where e.department.id=:department_id ", ht);
        }

        public int GetEmpNumByPosition(int position_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("position_id", position_id);
            // Counts the employees whose position is this id, active or not.
            return employeeDAL.GetCount(" select count(e.id) from Employee e where e.position.id=:position_id ", ht);
        }

        /// <summary>
        /// Employees with no department or without a valid zone.
        /// </summary>
        public List<Employee> GetInvalidEmployee(bool activeOnly)
        {
            // An employee is invalid without a department, with a department id below 1, with no
            // zones, or with any null zone or zone id below 1.
            return GetAllEmployee(activeOnly).FindAll(e => e.department == null || e.department.id < 1
                || e.zoneList == null || e.zoneList.Count == 0 || e.zoneList.Any(z => z == null || z.id < 1));
        }

        /// <summary>
        /// Employees paid by the hour: those with an hourly rate.
        /// </summary>
        public List<Employee> GetWageEmployees()
        {
            // Only active employees with emp_hourlyrate1 above 0 are returned.
            return GetAllEmployee(true).FindAll(e => e.emp_hourlyrate1 > 0);
        }

        /// <summary>
        /// Employees paid by period; their salary setting decides the period.
        /// </summary>
        public List<Employee> GetSalaryEmployees()
        {
            // Returns every active employee; no salary condition is applied here.
            return GetAllEmployee(true);
        }

        public List<EmployeeHoliday> getEmployeeHolidayList(int employee_id)
        {
            // The holidays are read through EmployeeHolidayBLL.
            return new EmployeeHolidayBLL().GetAllEmployeeHoliday(employee_id);
        }

        public IList<EmpSalaryInfo> getEmployeeSalaryInfo(int employee_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            // Salary info rows are read through a generic BaseDAL, not through EmployeeDAL.
            return new BaseDAL<EmpSalaryInfo>().GetEntities(" from EmpSalaryInfo s where s.employee.id=:employee_id ", ht);
        }

        #endregion

        #region 增删改

        public ErrorCode CreateEmployee(Employee employee, bool needpush = true)
        {
            // A PIN already in use returns REPEATPIN before anything is written.
            if (GetEmployeeByPin(employee.emp_pin) != null)
            {
                return ErrorCode.REPEATPIN;
            }
            try
            {
                // The create counts as successful when the DAL returns a non-null result.
                bool flag = employeeDAL.Create(employee) != null;
                // The queue is told about the add together with the save result, even when the
                // save failed.
                new EmpPushqueue().SaveData(employee, EnumCRUD.add, needpush, flag);
                return flag ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.GeneralCode;
            }
        }

        public ErrorCode UpdateEmployee(Employee employee, bool needpush = true)
        {
            try
            {
                // An id with no stored employee returns DataNotFind before any update.
                if (GetEmployeeByID(employee.id) == null)
                {
                    return ErrorCode.DataNotFind;
                }
                bool flag = employeeDAL.Update(employee);
                // The save result goes to the queue as well, as in CreateEmployee.
                new EmpPushqueue().SaveData(employee, EnumCRUD.update, needpush, flag);
                return flag ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return ErrorCode.GeneralCode;
            }
        }

        /// <summary>
        /// Saves a batch of new objects (employees, or queue rows for Android terminals).
        /// </summary>
        public bool BatchCreateEmployee(List<object> employeeList, bool needpush = true)
        {
            try
            {
                bool flag = employeeDAL.BatchAddEntity(employeeList);
                // Only Employee objects are queued for sync; other objects in the batch are saved
                // but not queued.
                new EmpPushqueue().SaveData(employeeList.OfType<Employee>().Cast<object>().ToList(), EnumCRUD.add, needpush, flag);
                return flag;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        public bool BatchUpdateEmployee(List<object> employeeList, bool needpush = true)
        {
            try
            {
                bool flag = employeeDAL.BatchUpdateEntity(employeeList);
                // Unlike BatchCreateEmployee, the whole list is passed to the queue.
                new EmpPushqueue().SaveData(employeeList, EnumCRUD.update, needpush, flag);
                return flag;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region 区域

        public List<Zone> GetEmployeeZone(int employee_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            // The zones are read through ZoneDAL; distinct keeps each zone once.
            return new List<Zone>(new BelviFen.DAL.Terminal.ZoneDAL().GetEntities(" select distinct z from Employee e join e.zoneList z where e.id=:employee_id ", ht));
        }

        /// <summary>
        /// The zones of all the listed employees, each once.
        /// </summary>
        public List<Zone> GetEmpsZones(List<Employee> employees)
        {
            List<Zone> zones = new List<Zone>();
            foreach (Employee e in employees)
            {
                // Runs one query per employee and keeps each zone id once, in the order first
                // seen.
                zones.AddRange(GetEmployeeZone(e.id).Where(z => !zones.Any(o => o.id == z.id)));
            }
            return zones;
        }

        public int GetEmpNumberByZone(int zone_id)
        {
            // Counts every employee of the zone, without the role filter.
            return GetZoneEmployeeIDs(zone_id).Count;
        }

        public List<int> GetZoneEmployeeIDs(int zone_id)
        {
            return GetEmpMainFieldByZone2(zone_id).Select(e => e.id).ToList();
        }

        public bool IsExistInZone(string pin, Zone zone)
        {
            // PINs are compared for exact, case-sensitive equality.
            return GetEmpMainFieldByZone2(zone.id).Any(e => e.emp_pin == pin);
        }

        public bool AddEmployeeZone(int employee_id, int zone_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("zone_id", zone_id);
            // An existing link returns true without inserting, so repeated calls do not add
            // duplicate rows.
            if (GetEmployeeZone(employee_id).Any(z => z.id == zone_id))
            {
                return true;
            }
            // Returns true when the insert reports at least one affected row.
            return employeeDAL.CreateSQLQuery("insert into att_employee_zone(employee_id, zone_id) values(:employee_id, :zone_id)", ht) > 0;
        }

        public bool BatchAddEmployeeZone(List<EmployeeZone> employeeZoneList)
        {
            bool flag = true;
            foreach (EmployeeZone ez in employeeZoneList)
            {
                // Every link is tried even after a failure. The result is false if any add failed,
                // and an empty list gives true.
                flag &= AddEmployeeZone(ez.employee.id, ez.zone.id);
            }
            return flag;
        }

        /// <summary>
        /// Removes the listed employees (comma-separated ids) from a zone.
        /// </summary>
        public bool DeleteEmployeeZone(string employeeIDs, int zone_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            List<string> names = new List<string>();
            // Items that are not integers are skipped, so "3,x,9" gives in (:e0,:e1) with e0=3 and
            // e1=9.
            foreach (string item in (employeeIDs ?? string.Empty).Split(','))
            {
                int id;
                if (int.TryParse(item, out id))
                {
                    names.Add(":e" + names.Count);
                    ht.Add("e" + (names.Count - 1), id);
                }
            }
            // With no valid id, no delete runs and the method returns false.
            if (names.Count == 0)
            {
                return false;
            }
            employeeDAL.CreateSQLQuery(string.Format("delete from att_employee_zone where zone_id=:zone_id and employee_id in ({0})", string.Join(",", names)), ht);
            // Returns true after the delete, whatever number of rows it removed.
            return true;
        }

        #endregion

        #region 卡、密码与生物模板

        /// <summary>
        /// Whether another employee than employee_id holds this card number.
        /// </summary>
        public bool IsCardNoExist(string cardNo, int employee_id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("card", cardNo);
            ht.Add("employee_id", employee_id);
            // The employee's own record is excluded, so saving an employee with the card they
            // already hold is not counted as a clash.
            return employeeDAL.GetCount(" select count(e.id) from Employee e where e.emp_cardNumber=:card and e.id<>:employee_id ", ht) > 0;
        }

        /// <summary>
        /// flag 0 clears the cards, 1 the passwords of the listed employees.
        /// </summary>
        public bool ClearEmpsPwdOrCard(List<Employee> employees, int flag)
        {
            List<object> list = new List<object>();
            foreach (Employee e in employees)
            {
                // Each employee is reloaded, so only the card or password of the stored record
                // changes. Ids with no stored employee are skipped.
                Employee emp = GetEmployeeByID(e.id);
                if (emp == null) continue;
                // Any flag other than 0 clears the password.
                if (flag == 0)
                    emp.emp_cardNumber = string.Empty;
                else
                    emp.emp_pwd = string.Empty;
                list.Add(emp);
            }
            // With nothing to save, the method returns true without an update; otherwise the
            // update is queued for device sync.
            return list.Count == 0 || BatchUpdateEmployee(list, true);
        }

        /// <summary>
        /// type 1 deletes the fingerprints, 2 the faces of the listed employees.
        /// </summary>
        public bool DeleteEmpsTemplate(List<Employee> employees, int type)
        {
            // Any type other than 1 is treated as face.
            int bioType = type == 1 ? (int)BiometricTypes.Fingerprint : (int)BiometricTypes.Face;
            BioTemplateBLL bll = new BioTemplateBLL();
            List<object> list = new List<object>();
            foreach (Employee e in employees)
            {
                list.AddRange(bll.GetEmployeeTemplate(e.id).FindAll(t => t.bio_type == bioType).Cast<object>());
            }
            // No template to delete gives true; otherwise the result is whether BioTemplateBLL
            // reports more than 0 deletions.
            return list.Count == 0 || bll.BatchDeleteTemplate(list, true) > 0;
        }

        public int GetFingerPrintCount() { return CountEmpWithBio((int)BiometricTypes.Fingerprint); }

        public int GetFaceCount() { return CountEmpWithBio((int)BiometricTypes.Face); }

        public int GetFingerVeinCount() { return CountEmpWithBio((int)BiometricTypes.FingerVein); }

        public int GetPalmCount() { return CountEmpWithBio((int)BiometricTypes.Palm); }

        public int GetFacialCount() { return CountEmpWithBio((int)BiometricTypes.Facial); }

        private int CountEmpWithBio(int bio_type)
        {
            Hashtable ht = new Hashtable();
            ht.Add("bio_type", bio_type);
            // Counts distinct employees that have at least one template of the type, not the
            // templates themselves.
            return employeeDAL.GetCount(" select count(distinct b.employee.id) from BioTemplate b where b.bio_type=:bio_type ", ht);
        }

        /// <summary>
        /// PIN, name and department of the employees with (isIn) or without a template of the type
        /// ST; for photos ST is the list of PINs that have one.
        /// </summary>
        public DataTable GetEmplooyeeSumBioTable(bool isPhoto, bool isIn, string ST)
        {
            HashSet<string> pins = new HashSet<string>();
            if (isPhoto)
            {
                // Quotes around each PIN are removed and doubled quotes restored, so
                // "'001','O''Brien'" gives 001 and O'Brien.
                foreach (string p in (ST ?? string.Empty).Split(','))
                    pins.Add(p.Trim('\'').Replace("''", "'"));
            }
            else
            {
                int bio_type;
                // A ST that is not an integer leaves bio_type at 0.
                int.TryParse(ST, out bio_type);
                Hashtable ht = new Hashtable();
                ht.Add("bio_type", bio_type);
                foreach (Employee e in employeeDAL.GetEntities(" select distinct b.employee from BioTemplate b where b.bio_type=:bio_type ", ht))
                    pins.Add(e.emp_pin);
            }
            // isIn true keeps employees whose PIN is in the set, false those whose PIN is not.
            // Both are drawn from the role-filtered GetMainFields.
            return ToSumTable(GetMainFields().FindAll(e => pins.Contains(e.emp_pin) == isIn));
        }

        /// <summary>
        /// PIN, name and department of the employees with (isIn) or without a card (isCard) or a
        /// password.
        /// </summary>
        public DataTable GetEmplooyeeSumCardOrPwdTable(bool isCard, bool isIn)
        {
            return ToSumTable(GetMainFields().FindAll(e =>
            {
                string v = isCard ? e.emp_cardNumber : e.emp_pwd;
                // A blank value or "0" counts as having none, so a card number "0" is listed as
                // having no card.
                return (!string.IsNullOrWhiteSpace(v) && v != "0") == isIn;
            }));
        }

        private static DataTable ToSumTable(List<Employee> employees)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("emp_pin");
            dt.Columns.Add("emp_name");
            dt.Columns.Add("dept_name");
            foreach (Employee e in employees)
            {
                // A null name or department gives an empty cell instead of throwing.
                dt.Rows.Add(e.emp_pin, e.emp_Name == null ? string.Empty : e.emp_Name.Fullname, e.department == null ? string.Empty : e.department.dept_name);
            }
            return dt;
        }

        #endregion
    }
}
