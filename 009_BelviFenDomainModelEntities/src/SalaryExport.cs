/*
 * Maps one Paycode to an export_code and export_index for one SalarySoftware, with a few spare
 * fields.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [Serializable]
    public class SalaryExport
    {
        public virtual int id { get; set; }
        public virtual string export_code { get; set; }
        public virtual int export_index { get; set; }
        public virtual Paycode paycode { get; set; }
        /// <summary>
        /// Starts as "-" rather than null, so pc_available already has a value before anything is
        /// assigned to it.
        /// </summary>
        private string pcAvailable = "-";
        public virtual string pc_available
        {
            get { return pcAvailable; }
            set { pcAvailable = value; }
        }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual SalarySoftware salary_software { get; set; }
        
    }
}
