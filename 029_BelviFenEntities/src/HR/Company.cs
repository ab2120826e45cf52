/*
 * Holds a company's identity, contact details and logo together with its pay classes, attendance
 * rules and holidays. Equals compares two companies field by field to detect changes.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Utilities;

namespace BelviFen.Entities.HR
{
    /// <summary>
    /// Entity class for Company
    /// </summary>
    [Serializable]
    public class Company
    {
        #region Private Fields

        #endregion Private Fields

        #region Public Properties

        #region Virtual Properties

        /// <summary>
        /// Not compared by Equals, so two rows with different ids but the same details count as
        /// equal.
        /// </summary>
        public virtual int id { get; set; }

        public virtual string cmp_code { get; set; }

        public virtual string cmp_dateformat { get; set; }

        public virtual string cmp_timeformat { get; set; }

        public virtual string cmp_name { get; set; }

        public virtual int cmp_operationmode { get; set; }

        public virtual string cmp_address1 { get; set; }

        public virtual string cmp_address2 { get; set; }

        public virtual string cmp_city { get; set; }

        public virtual string cmp_state { get; set; }

        public virtual string cmp_country { get; set; }

        public virtual string cmp_postal { get; set; }

        public virtual string cmp_phone { get; set; }

        public virtual string cmp_fax { get; set; }

        public virtual string cmp_email { get; set; }

        public virtual byte[] cmp_logo { get; set; }

        public virtual bool cmp_showlogoInreport { get; set; }

        public virtual string cmp_website { get; set; }

        public virtual IList<Payclass> payclassList { get; set; }

        public virtual IList<AttendanceRule> attendanceRuleList { get; set; }

        public virtual IList<HolidayDetails> holidayList { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Compares the contact and display strings, the logo flag and the logo bytes. The id, the
        /// date and time formats, the operation mode and the three lists are ignored, so companies
        /// that differ only there count as equal. entity must not be null, since its fields are
        /// read directly. This overload leaves Equals(object) as it is, so default equality still
        /// compares references.
        /// </summary>
        public bool Equals(Company entity)
        {
            // Nulls on both sides become empty, so a null field here equals an empty or null one on
            // the other entity.
            bool NotEqual = (this.cmp_code ?? string.Empty) != (entity.cmp_code ?? string.Empty) ||
                            (this.cmp_name ?? string.Empty) != (entity.cmp_name ?? string.Empty) ||
                            (this.cmp_address1 ?? string.Empty) != (entity.cmp_address1 ?? string.Empty) ||
                            (this.cmp_address2 ?? string.Empty) != (entity.cmp_address2 ?? string.Empty) ||
                            (this.cmp_city ?? string.Empty) != (entity.cmp_city ?? string.Empty) ||
                            (this.cmp_state ?? string.Empty) != (entity.cmp_state ?? string.Empty) ||
                            (this.cmp_country ?? string.Empty) != (entity.cmp_country ?? string.Empty) ||
                            (this.cmp_postal ?? string.Empty) != (entity.cmp_postal ?? string.Empty) ||
                            (this.cmp_phone ?? string.Empty) != (entity.cmp_phone ?? string.Empty) ||
                            (this.cmp_fax ?? string.Empty) != (entity.cmp_fax ?? string.Empty) ||
                            (this.cmp_email ?? string.Empty) != (entity.cmp_email ?? string.Empty) ||
                            (this.cmp_website ?? string.Empty) != (entity.cmp_website ?? string.Empty) ||
                            this.cmp_showlogoInreport != (entity.cmp_showlogoInreport) ||
                            !SerializationHelper.CompareByteArray(this.cmp_logo, entity.cmp_logo);
            if (NotEqual)
            {
                return false;
            }
            return true;
        }

        #endregion Public Methods

        /// <summary>
        /// Falls back to an empty string when cmp_name is null, so the result is never null.
        /// </summary>
        public override string ToString()
        {
            return (cmp_name == null ? "" : cmp_name);
        }
    }
}
