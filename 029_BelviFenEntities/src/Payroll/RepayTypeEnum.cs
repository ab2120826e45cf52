namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// 还款类型
    /// </summary>
    public enum RepayTypeEnum
    {
        /// <summary>
        /// 类型1
        /// </summary>
        RepayType1=0,
        /// <summary>
        /// 类型2
        /// </summary>
        RepayType2=1,
        /// <summary>
        /// 类型3
        /// </summary>
        RepayType3=2,
        /// <summary>
        /// 类型4
        /// </summary>
        RepayType4=3,
        /// <summary>
        /// 类型5
        /// </summary>
        RepayType5=4,
        // The repay type in periods, as the loan form names the first one
        Period = RepayType1
    }
}
