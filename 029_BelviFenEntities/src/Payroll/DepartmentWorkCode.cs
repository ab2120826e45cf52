/*
 * Plain serializable record pairing a Department with an integer wc_code and a decimal
 * hourly_payment; it holds data only.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class DepartmentWorkCode
    {
        #region Attributes
        public virtual int id { get; set; }

        public virtual Department department { get; set; }

        public virtual Int32 wc_code { get; set; }

        public virtual decimal hourly_payment { get; set; }
        #endregion
    }
}
