using System.Collections.Generic;


namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [System.Serializable]
    public class Company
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
        ///Title Company Code
        /// </summary>
        public virtual string cmp_code
        {
            get;
            set;
        }
        /// <summary>
        /// Date and time format strings used for this company's display.
        /// </summary>
        public virtual string cmp_dateformat
        {
            get;
            set;
        }
        public virtual string cmp_timeformat
        {
            get;
            set;
        }
        ///<summary>
        ///Title Company Name
        /// </summary>
        public virtual string cmp_name
        {
            get;
            set;
        }
        ///<summary>
        ///Title Operation Mode
        /// </summary>
        public virtual int cmp_operationmode
        {
            get;
            set;
        }
        ///<summary>
        ///Title Address Line 1
        /// </summary>
        public virtual string cmp_address1
        {
            get;
            set;
        }
        ///<summary>
        ///Title Address Line 2
        /// </summary>
        public virtual string cmp_address2
        {
            get;
            set;
        }
        ///<summary>
        ///Title City
        /// </summary>
        public virtual string cmp_city
        {
            get;
            set;
        }
        ///<summary>
        ///Title State
        /// </summary>
        public virtual string cmp_state
        {
            get;
            set;
        }
        ///<summary>
        ///Title Country
        /// </summary>
        public virtual string cmp_country
        {
            get;
            set;
        }
        ///<summary>
        ///Title Postal
        /// </summary>
        public virtual string cmp_postal
        {
            get;
            set;
        }
        ///<summary>
        ///Title Phone
        /// </summary>
        public virtual string cmp_phone
        {
            get;
            set;
        }
        ///<summary>
        ///Title Fax
        /// </summary>
        public virtual string cmp_fax
        {
            get;
            set;
        }
        ///<summary>
        ///Title E-mail Address
        /// </summary>
        public virtual string cmp_email
        {
            get;
            set;
        }
        ///<summary>
        ///Title Company Logo
        /// </summary>
        public virtual byte[] cmp_logo
        {
            // Logo kept as raw image bytes in the row; null means no logo.
            get;
            set;
        }

        ///<summary>
        ///Title Website
        /// </summary>
        public virtual string cmp_website
        {
            get;
            set;
        }
        ///<summary>
        ///Title iuser1
        /// </summary>
        public virtual int iuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title iuser2
        /// </summary>
        public virtual int iuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title iuser3
        /// </summary>
        public virtual int iuser3
        {
            get;
            set;
        }
        ///<summary>
        ///Title cuser1
        /// </summary>
        public virtual string cuser1
        {
            get;
            set;
        }
        ///<summary>
        ///Title cuser2
        /// </summary>
        public virtual string cuser2
        {
            get;
            set;
        }
        ///<summary>
        ///Title cuser3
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
        /// Holidays applied to this company, through Holiday2Company link rows.
        /// </summary>
        public virtual IList<Holiday2Company> holiday2companyList { get; set; }
        public virtual IList<Department> departmentList { get; set; }

        /// <summary>
        /// Attendance rule set for the whole company; Department and Employee also carry their own
        /// payclass.
        /// </summary>
        public virtual Payclass payclass { get; set; }
    }
}
