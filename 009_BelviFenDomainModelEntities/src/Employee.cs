using System;
using System.Collections.Generic;
using BelviFen.Global.Core;

namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [Serializable]
    public class Employee : IEquatable<Employee>
    {
        ///<summary>
        ///Title ID
        /// </summary>
        public virtual int id
        {
            get;
            set;
        }
        ///<summary>
        ///Title Badge No.
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual int emp_pin
        {
            get;
            set;
        }
        ///<summary>
        ///Title badgenumber
        /// </summary>
        [Reportable(LenFactor = 3, DefaultShow = true)]
        public virtual string emp_code
        {
            get;
            set;
        }
        ///<summary>
        ///Title SSN
        /// </summary>
        public virtual string emp_ssn
        {
            get;
            set;
        }
        ///<summary>
        ///Title Role
        /// </summary>
        public virtual string emp_role
        {
            get;
            set;
        }
        ///<summary>
        ///Title Name
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "emp_Name.Fullname")]
        public virtual EmployeeName emp_Name
        {
            get;
            set;
        }
        ///<summary>
        ///Title User Name
        /// </summary>
        public virtual string emp_username
        {
            get;
            set;
        }
        ///<summary>
        ///Title Password
        /// </summary>
        public virtual string emp_pwd
        {
            get;
            set;
        }
        ///<summary>
        ///Title Time Zone
        /// </summary>
        public virtual string emp_timezone
        {
            get;
            set;
        }
        ///<summary>
        ///Title Main Phone
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_phone
        {
            get;
            set;
        }
        ///<summary>
        ///Title Payroll ID
        /// </summary>
        public virtual string emp_payroll_id
        {
            get;
            set;
        }
        ///<summary>
        ///Title Payroll Type
        /// </summary>
        public virtual string emp_payroll_type
        {
            get;
            set;
        }
        ///<summary>
        ///Title PAC
        /// </summary>
        public virtual string emp_pin2
        {
            get;
            set;
        }
        ///<summary>
        ///Title Photo
        /// </summary>
        public virtual byte[] emp_photo
        {
            get;
            set;
        }
        ///<summary>
        ///Title Privilege
        /// </summary>
        public virtual string emp_privilege
        {
            get;
            set;
        }
        ///<summary>
        ///Title Group
        /// </summary>
        public virtual string emp_group
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hire Date
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual Nullable<DateTime> emp_hiredate
        {
            get;
            set;
        }
        ///<summary>
        ///Title Address Line 1
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_address
        {
            get;
            set;
        }
        ///<summary>
        ///Title Address Line 2
        /// </summary>
        public virtual string emp_address2
        {
            get;
            set;
        }
        /// <summary>
        /// New employees start active (1) unless set otherwise.
        /// </summary>
        private int empActive = 1;
        ///<summary>
        ///Title Active
        /// </summary>
        public virtual int emp_active
        {
            get { return empActive; }
            set { empActive = value; }
        }
        ///<summary>
        ///Title Leave Date
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual Nullable<DateTime> emp_firedate
        {
            get;
            set;
        }
        ///<summary>
        ///Title Leave Reason
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_firereason
        {
            get;
            set;
        }
        ///<summary>
        ///Title Emergency Phone 1
        /// </summary>
        public virtual string emp_emergencyphone1
        {
            get;
            set;
        }
        ///<summary>
        ///Title Emergency Phone 2
        /// </summary>
        public virtual string emp_emergencyphone2
        {
            get;
            set;
        }
        ///<summary>
        ///Title Emergency Name
        /// </summary>
        public virtual string emp_emergencyname
        {
            get;
            set;
        }
        ///<summary>
        ///Title Emergency Address
        /// </summary>
        public virtual string emp_emergencyaddress
        {
            get;
            set;
        }
        ///<summary>
        ///Title Card No.
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_cardNumber
        {
            get;
            set;
        }
        ///<summary>
        ///Title Country
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_country
        {
            get;
            set;
        }
        ///<summary>
        ///Title City
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_city
        {
            get;
            set;
        }
        ///<summary>
        ///Title State
        /// </summary>
        public virtual string emp_state
        {
            get;
            set;
        }
        ///<summary>
        ///Title Postal
        /// </summary>
        public virtual string emp_postal
        {
            get;
            set;
        }
        ///<summary>
        ///Title Fax
        /// </summary>
        public virtual string emp_fax
        {
            get;
            set;
        }
        ///<summary>
        ///Title E-mail
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_email
        {
            get;
            set;
        }
        ///<summary>
        ///Title Title
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual string emp_title
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hourly Rate Table 1
        /// </summary>
        public virtual decimal emp_hourlyrate1
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hourly Rate Table 2
        /// </summary>
        public virtual decimal emp_hourlyrate2
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hourly Rate Table 3
        /// </summary>
        public virtual decimal emp_hourlyrate3
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hourly Rate Table 4
        /// </summary>
        public virtual decimal emp_hourlyrate4
        {
            get;
            set;
        }
        ///<summary>
        ///Title Hourly Rate Table 5
        /// </summary>
        public virtual decimal emp_hourlyrate5
        {
            get;
            set;
        }
        ///<summary>
        ///Title emp_gender
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual int emp_gender
        {
            get;
            set;
        }
        ///<summary>
        ///Title Birthday
        /// </summary>
        [Reportable(LenFactor = 3)]
        public virtual Nullable<DateTime> emp_birthday
        {
            get;
            set;
        }
        ///<summary>
        ///Title emp_operationmode
        /// </summary>
        public virtual int emp_operationmode
        {
            get;
            set;
        }
        ///<summary>
        ///Title 是否选中
        /// </summary>
        public virtual int IsSelect
        {
            get;
            set;
        }
        ///<summary>
        ///Title Integer user1
        /// </summary>
        public virtual int iuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title Integer user2
        /// </summary>
        public virtual int iuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title Integer user3
        /// </summary>
        public virtual int iuser3
        {
            get;
            set;
        }
        ///<summary>
        ///Title Char user1
        /// </summary>
        public virtual string cuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title Char user2
        /// </summary>
        public virtual string cuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title Char user3
        /// </summary>
        public virtual string cuser3
        {
            get;
            set;
        }
        ///<summary>
        ///Title remark
        /// </summary>
        public virtual string remark
        {
            get;
            set;
        }
        /// <summary>
        /// 冗余
        /// </summary>
        public virtual long middleware_id { get; set; }

        /// <summary>
        /// National id string, kept apart from emp_ssn.
        /// </summary>
        public virtual string nationalID { get; set; }
        #region Instance Collection
        public virtual IList<DayDetails> dayDetailsList { get; set; }
        public virtual IList<DaySummary> daySummaryList { get; set; }
        public virtual IList<Punches> punchesList { get; set; }
        public virtual IList<Template> templateList { get; set; }
        public virtual IList<Columndefined> empColumnValueList { get; set; }
        #endregion
        #region Instance Reference

        /// <summary>
        /// Reported as the department name and shown under the Employee_Department caption.
        /// </summary>
        [Reportable(LenFactor = 3, RelationField = "department.dept_name", TranslationName = "Employee_Department")]
        public virtual Department department { get; set; }
        public virtual Payclass payclass { get; set; }
        public virtual Schedule schedule { get; set; }
        #endregion
        #region mty
        public virtual IList<ExceptionAssign> empExceptionList { get; set; }
        public virtual IList<CmpGroupItem> groupitemList { get; set; }
        public virtual IList<Zone> zoneList { get; set; }
        public virtual IList<Message> msgList { get; set; }
        public virtual IList<Message2Entity> msgEntityList{ set; get; }

        #endregion

        #region IEquatable<Employee> 成员

        /// <summary>
        /// Only IEquatable is implemented; Equals(object) and GetHashCode are not overridden, so
        /// hashed collections still use reference identity.
        /// </summary>
        public bool Equals(Employee other)
        {
            // A null other is never equal.
            if (other == null)
            {
                return false;
            }
            return id.Equals(other.id);
        }

        #endregion
    }
}
