/*
 * Names a category of holiday by hor_code and hor_name, with a description, an hour type and a
 * level stored as strings. It lists its HolidayDetails records in holidayDetailsList, and each of
 * those points back through its holiday_type.
 */
using System.Collections.Generic;

namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [System.Serializable]
    public class HolidayType
    {
        ///<summary>
        ///${Title}ID
        ///</summary>
        public virtual int id
        {
            get;
            set;
        }

        public virtual int hor_code
        {
            get;
            set;
        }

        public virtual string hor_name
        {
            get;
            set;
        }

        public virtual string hor_desc
        {
            get;
            set;
        }

        public virtual string hor_hourtype
        {
            get;
            set;
        }

        public virtual string hor_level
        {
            get;
            set;
        }

        public virtual int iuser1
        {
            get;
            set;
        }

        public virtual int iuser2
        {
            get;
            set;
        }

        public virtual int iuser3
        {
            get;
            set;
        }

        public virtual string cuser1
        {
            get;
            set;
        }

        public virtual string cuser2
        {
            get;
            set;
        }

        public virtual string cuser3
        {
            get;
            set;
        }

        public virtual string remark
        {
            get;
            set;
        }

        /// <summary>
        /// The class never creates this list, so it is null until assigned and callers that iterate
        /// it must check for null first.
        /// </summary>
        public virtual IList<HolidayDetails> holidayDetailsList
        {
            get;
            set;
        }

        /// <summary>
        /// Returns hor_name so that converting the object to a string shows the type's name. If
        /// hor_name is null, the result is null too.
        /// </summary>
        public override string ToString()
        {
            return hor_name;
        }
    }
}
