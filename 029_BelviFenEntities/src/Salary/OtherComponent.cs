/*
 * Holds one extra salary component: its kind, amount and a remark.
 */
using System;






namespace BelviFen.Entities.Salary

{
    [Serializable]
    public class OtherComponent
    {
        public string otherType { get; set; }

        public decimal otherAmount { get; set; }

        public string otherRemark { get; set; }
    }
}
