/*
 * Holds an employee's personal, contact, payroll and device data, with links to department,
 * position, templates and punches. It adds reflection-based property reading, a change-detecting
 * Equals and a shallow Copy. String fields start empty rather than null, and emp_privilege
 * normalizes itself on read, so Equals may rewrite an invalid privilege to "0" on both employees.
 * ChangedEmployee and DeleteEmployeeFromChangedZone bundle employees into new, updated and deleted
 * lists and into old/new pairs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.Entities.HR
{
    [Serializable]
    public class Employee: IEquatable<Employee>
    {
        /// <summary>
        /// Each string backing field starts as an empty string, so those getters return "" for a
        /// new employee and return null only if null is assigned.
        /// </summary>
        private string empPin = string.Empty;
        private string empCardNumber = string.Empty;
        private string empEmail = string.Empty;
        private string empTitle = string.Empty;
        private string empPhone = string.Empty;
        private string empAddress = string.Empty;
        private string empFirereason = string.Empty;
        private string empCountry = string.Empty;
        private string empCity = string.Empty;
        private string empPrivilege = string.Empty;
        private string empSsn = string.Empty;
        private string empPwd = string.Empty;
        private string empPin2 = string.Empty;
        private string empGroup = string.Empty;
        /// <summary>
        /// New employees start active (1).
        /// </summary>
        private int empActive = 1;
        private string empEmergencyphone1 = string.Empty;
        private string mpEmergencyphone2 = string.Empty;
        private string empEmergencyName = string.Empty;
        private string empEmergencyAddress = string.Empty;
        private string empState = string.Empty;
        private string empPostal = string.Empty;
        private string empFax = string.Empty;
        private string empPayrollID = string.Empty;
        private string nationalid = string.Empty;
        private string empPayrollType = string.Empty;
        private string empRole = string.Empty;
        private string empUsername = string.Empty;
        private string empTimezone = string.Empty;
        #region Public Properties

        #region Virtual Properties

        /// <summary>
        /// Not compared by Equals; two records with different ids but the same details count as
        /// equal.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// Equals compares pins with ==, which is ordinal and case-sensitive, unlike most other
        /// strings, which go through GlobalExtend.StringEquals.
        /// </summary>
        [Reportable(LenFactor=3)]
        public virtual string emp_pin
        {
            get { return empPin; }
            set { empPin = value; }
        }

        /// <summary>
        /// The pin as a number, stored beside it so that reports sort employees by it (0 where the
        /// pin is not a number).
        /// </summary>
        public virtual long pin
        {
            // long.TryParse with its default integer style allows surrounding whitespace and a
            // leading sign, so " 42" gives 42, while "A42" or a number beyond the long range gives
            // 0.
            get { long value; return long.TryParse(empPin, out value) ? value : 0; }
        }

        [Reportable(LenFactor = 3, RelationField = "emp_Name.Fullname")]
        public virtual EmployeeName emp_Name { get; set; }

        public virtual Position position { get; set; }

        /// <summary>
        /// Equals checks only its id, and GetValue returns its name instead of the object.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "department.dept_name", TranslationName = "Employee_Department")]
        public virtual Department department { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_cardNumber
        {
            get { return empCardNumber; }
            set { empCardNumber = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual int emp_gender { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_hiredate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_email
        {
            get { return empEmail; }
            set { empEmail = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual string emp_title
        {
            get { return empTitle; }
            set { empTitle = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_birthday { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_phone
        {
            get { return empPhone; }
            set { empPhone = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual string emp_address
        {
            get { return empAddress; }
            set { empAddress = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual DateTime? emp_firedate { get; set; }

        [Reportable(LenFactor = 3)]
        public virtual string emp_firereason
        {
            get { return empFirereason; }
            set { empFirereason = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual string emp_country
        {
            get { return empCountry; }
            set { empCountry = value; }
        }

        [Reportable(LenFactor = 3)]
        public virtual string emp_city
        {
            get { return empCity; }
            set { empCity = value; }
        }

        /// <summary>
        /// Reading rewrites any value that is not a canonical non-negative integer to "0" and
        /// stores it. For example, "3" stays, while "-1", "03", " 3", null and "" become "0". The
        /// setter accepts anything until the next read.
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_privilege
        {
            get
            {
                int n;
                if (!IntExtend.TryParse(empPrivilege, out n) || n < 0)
                {
                    empPrivilege = "0";
                }
                return empPrivilege;
            }
            set
            {
                empPrivilege = value;
            }
        }

        public virtual string emp_ssn
        {
            get { return empSsn; }
            set { empSsn = value; }
        }

        public virtual string emp_pwd
        {
            get { return empPwd; }
            set { empPwd = value; }
        }

        [Obsolete("没实际意义")]
        public virtual string emp_pin2
        {
            get { return empPin2; }
            set { empPin2 = value; }
        }

        public virtual byte[] emp_photo { get; set; }

        public virtual string emp_group
        {
            get { return empGroup; }
            set { empGroup = value; }
        }

        /// <summary>
        /// Compared in Equals, so toggling it alone marks an employee as changed.
        /// </summary>
        public virtual int emp_active
        {
            get { return empActive; }
            set { empActive = value; }
        }

        public virtual string emp_emergencyphone1
        {
            get { return empEmergencyphone1; }
            set { empEmergencyphone1 = value; }
        }

        public virtual string emp_emergencyphone2
        {
            get { return mpEmergencyphone2; }
            set { mpEmergencyphone2 = value; }
        }

        public virtual string emp_emergencyname
        {
            get { return empEmergencyName; }
            set { empEmergencyName = value; }
        }

        public virtual string emp_emergencyaddress
        {
            get { return empEmergencyAddress; }
            set { empEmergencyAddress = value; }
        }

        public virtual string emp_state
        {
            get { return empState; }
            set { empState = value; }
        }

        public virtual string emp_postal
        {
            get { return empPostal; }
            set { empPostal = value; }
        }

        public virtual string emp_fax
        {
            get { return empFax; }
            set { empFax = value; }
        }

        public virtual int emp_operationmode { get; set; }

        public virtual int IsSelect { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual DateTime? onDutyTime { get; set; }

        public virtual DateTime? offDutyTime { get; set; }

        public IList<SalaryStructure> salaryStructures { get; set; }

        public IList<Salary.LoanDetails> loanDetails { get; set; }

        public IList<Salary.ReimbursementDetails> reimbrusementList { get; set; }

        public IList<Salary.EmpSalaryInfo> empSalaryInfo { get; set; }

        public virtual string emp_customName1 { get; set; }

        public virtual string emp_customInfo1 { get; set; }

        public virtual string emp_customName2 { get; set; }

        public virtual string emp_customInfo2 { get; set; }

        public virtual IList<Template> templateList { get; set; }

        public virtual IList<BioTemplate> bioTemplateList { get; set; }

        public virtual IList<Punches> punchesList { get; set; }

        public virtual IList<EmployeeLeaveType> employeeLeaveTypeList { get; set; }

        public virtual IList<Zone> zoneList { get; set; }

        public virtual IList<GroupItem> groupItemList { get; set; }

        public virtual string emp_payroll_id
        {
            get { return empPayrollID; }
            set { empPayrollID = value; }
        }

        public virtual string nationalID
        {
            get { return nationalid; }
            set { nationalid = value; }
        }

        public virtual string emp_payroll_type
        {
            get { return empPayrollType; }
            set { empPayrollType = value; }
        }

        public virtual string emp_role
        {
            get { return empRole; }
            set { empRole = value; }
        }

        public virtual string emp_username
        {
            get { return empUsername; }
            set { empUsername = value; }
        }

        public virtual string emp_timezone
        {
            get { return empTimezone; }
            set { empTimezone = value; }
        }

        /// <summary>
        /// The five hourly rates are ignored by Equals, so a change to a rate alone does not make
        /// two employees unequal.
        /// </summary>
        public virtual decimal emp_hourlyrate1 { get; set; }

        public virtual decimal emp_hourlyrate2 { get; set; }

        public virtual decimal emp_hourlyrate3 { get; set; }

        public virtual decimal emp_hourlyrate4 { get; set; }

        public virtual decimal emp_hourlyrate5 { get; set; }

        public virtual string emp_Verify { get; set; }

        public virtual string emp_ViceCard { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties

        /// <summary>
        /// The result is the value of the public instance property named pName, read through
        /// reflection, except that a Department value comes back as its ToString text, i.e.
        /// dept_name. An unknown pName makes GetProperty return null and the call on it throw; the
        /// empty catch then leaves the result null.
        /// </summary>
        public object GetValue(string pName, Type type)
        {
            object value = null;

            //1  新创建一个默认実例
            ConstructorInfo ct = type.GetConstructor(Type.EmptyTypes);
            // A type with a public parameterless constructor is created through it. String, which
            // has none, gets an empty string, and any other type gets its first public constructor
            // called with each parameter's RawDefaultValue, with errors ignored.
            if (ct == null)//string,default,int
            {
                if (type == typeof(string))
                {
                    value = string.Empty;
                }
                else
                {
                    ConstructorInfo[] cis = type.GetConstructors();
                    if (cis != null && cis.Length > 0)
                    {
                        try
                        {
                            ParameterInfo[] pis = cis[0].GetParameters();
                            object[] os = new object[pis.Length];
                            for (int i = 0; i < pis.Length; i++)
                            {
                                os[i] = pis[i].RawDefaultValue;
                            }
                            value = cis[0].Invoke(os);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                value = ct.Invoke(null);
            }
            
            object vout = null;
            try
            {
                vout = this.GetType().GetProperty(pName).GetValue(this, null);
            }
            catch { }


            //3 再赋值
            if (vout is Department)
            {
                value = vout.ToString();
            }
            else
            {
                try
                {
                    value = vout;
                }
                catch { }
            }

            return value;
        }

        /// <summary>
        /// Compares the fields that describe the employee: contact, identity, payroll-id and name
        /// strings through GlobalExtend.StringEquals, pin and active flag, hire, birth and fire
        /// dates, gender, privilege, and department and position by id. The id, photo, group, role,
        /// username, timezone, payroll type, national id, custom fields and all lists are ignored.
        /// e must not be null.
        /// </summary>
        public bool Equals(Employee e)
        {
            if (GlobalExtend.StringEquals(emp_pwd, e.emp_pwd)
                && GlobalExtend.StringEquals(emp_cardNumber, e.emp_cardNumber)
                && GlobalExtend.StringEquals(emp_address, e.emp_address)
                && GlobalExtend.StringEquals(emp_city, e.emp_city)
                && GlobalExtend.StringEquals(emp_country, e.emp_country)
                && GlobalExtend.StringEquals(emp_email, e.emp_email)
                && GlobalExtend.StringEquals(emp_emergencyaddress, e.emp_emergencyaddress)
                && GlobalExtend.StringEquals(emp_emergencyname, e.emp_emergencyname)
                && GlobalExtend.StringEquals(emp_emergencyphone1, e.emp_emergencyphone1)
                && GlobalExtend.StringEquals(emp_emergencyphone2, e.emp_emergencyphone2)
                && GlobalExtend.StringEquals(emp_fax, e.emp_fax)
                && GlobalExtend.StringEquals(emp_state, e.emp_state)
                && GlobalExtend.StringEquals(emp_postal, e.emp_postal)
                && GlobalExtend.StringEquals(emp_phone, e.emp_phone)
                && GlobalExtend.StringEquals(emp_title, e.emp_title)
                && GlobalExtend.StringEquals(emp_ssn, e.emp_ssn)
                && GlobalExtend.StringEquals(emp_firereason, e.emp_firereason)
                && GlobalExtend.StringEquals(emp_payroll_id, e.emp_payroll_id)
                && ((emp_Name == null || e.emp_Name == null)
                    ? (emp_Name == null && e.emp_Name == null)
                    : (GlobalExtend.StringEquals(emp_Name.emp_firstname, e.emp_Name.emp_firstname)
                       && GlobalExtend.StringEquals(emp_Name.emp_lastname, e.emp_Name.emp_lastname)))
                && GlobalExtend.StringEquals(emp_Verify, e.emp_Verify)
                && GlobalExtend.StringEquals(emp_ViceCard, e.emp_ViceCard)
                && emp_pin == e.emp_pin
                && emp_active == e.emp_active)
            {
                // Nullable dates compare as equal when both are null, and as unequal when only one
                // has a value.
                if (emp_hiredate == e.emp_hiredate
                    && emp_birthday == e.emp_birthday
                    && emp_gender == e.emp_gender
                    && emp_firedate == e.emp_firedate)
                {
                    // Privilege is skipped when GlobaVaribles.IsAndroid is set. Otherwise both
                    // getters run, which may rewrite an invalid privilege to "0" on either
                    // employee before comparing.
                    if (!GlobaVaribles.IsAndroid && !GlobalExtend.StringEquals(emp_privilege, e.emp_privilege))
                    {
                        return false;
                    }
                    // Department and position follow the same rule: both null counts as equal and
                    // one null as different. Two objects compare only by id, so a renamed
                    // department with the same id still matches.
                    if ((this.department != null && e.department != null))
                    {
                        if (this.department.id != e.department.id)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (this.department != null || e.department != null)
                        {
                            return false;
                        }
                    }
                    if ((this.position != null && e.position != null))
                    {
                        if (this.position.id != e.position.id)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (this.position != null || e.position != null)
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            // Gives id|pin|full name, e.g. "7|1001|A.B". emp_Name must be set, since Fullname is
            // read from it.
            return string.Format("{0}|{1}|{2}", id, empPin, this.emp_Name.Fullname);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the clone shares the same emp_Name, department,
        /// position, photo array and lists, so changes to them through either object show in both.
        /// </summary>
        public Employee Copy()
        {
            return (Employee)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Bundles employees into new, updated and deleted lists, each null until assigned.
    /// </summary>
    public class ChangedEmployee
    {
        public List<Employee> newEmployeeList { get; set; }
        public List<Employee> updateEmployeeList { get; set; }
        public List<Employee> deletedEmployeeList { get; set; }
    }

    /// <summary>
    /// Pairs an old and a new Employee with an UpdateEmployee flag; all three start unset (null,
    /// null, false).
    /// </summary>
    public class DeleteEmployeeFromChangedZone
    {
        public Employee oldEmployee { get; set; }

        public Employee newEmployee { get; set; }

        public bool UpdateEmployee { get; set; }
    }
}
