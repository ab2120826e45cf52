using System;
namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// Serializable because lists of these are stored as byte arrays in PayrollRecord.OtherEarnings
    /// and OtherDeductions.
    /// </summary>
    [Serializable]
    public class OtherComponent
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string otherType { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        public decimal otherAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string otherRemark { get; set; }
    }
}
