using System.Collections.Generic;
using System.ComponentModel;

namespace BelviFen.DomainModel.Entities
{
    /// <summary> 
    /// Model object class
    /// </summary>
    [System.Serializable]
    public class Datafilter
    {
        ///<summary>
        ///${Title}ID
        /// </summary>
        public virtual int id
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}Description
        /// </summary>
        public virtual string datafilter_desc
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}data_ranger
        /// </summary>
        public virtual string data_ranger
        {
            // Range expression of this filter, kept as a string.
            get;
            set;
        }
        ///<summary>
        ///${Title}iuser1
        /// </summary>
        public virtual int iuser1
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}iuser2
        /// </summary>
        public virtual int iuser2
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}iuser3
        /// </summary>
        public virtual int iuser3
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}cuser1
        /// </summary>
        public virtual string cuser1
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}cuser2
        /// </summary>
        public virtual string cuser2
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}cuser3
        /// </summary>
        public virtual string cuser3
        {
            get;
            set;
        }
        ///<summary>
        ///${Title}remark
        /// </summary>
        public virtual string remark
        {
            get;
            set;
        }

        /// <summary>
        /// Roles using this filter, through Roledatafilter link rows.
        /// </summary>
        public virtual IList<Roledatafilter> role_datafilterList { get; set; }
    }
}
