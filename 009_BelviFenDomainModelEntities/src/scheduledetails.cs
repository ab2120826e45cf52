/*
 * One dated entry of a Schedule: the date, the Shift for that day and a detail type. It also holds
 * an integer shift_wc with its wc_available flag, an integer shift_paycode with its
 * paycode_available flag, and a link back to the owning Schedule.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Scheduledetails
    {
        /// <summary>
        /// Backing field for wc_available; as an int it starts at 0 when nothing sets it.
        /// </summary>
        private int wcAvailable;

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int detailtype { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual bool paycode_available { get; set; }

        public virtual string remark { get; set; }

        public virtual DateTime schedule_date { get; set; }

        public virtual int shift_paycode { get; set; }

        /// <summary>
        /// shift_wc and shift_paycode are plain integers, not references to other entities.
        /// </summary>
        public virtual int shift_wc { get; set; }

        public virtual int wc_available
        {
            get
            {
                return this.wcAvailable;
            }
            set
            {
                this.wcAvailable = value;
            }
        }

        public virtual Schedule schedule { get; set; }

        public virtual Shift shift { get; set; }
    }
}
