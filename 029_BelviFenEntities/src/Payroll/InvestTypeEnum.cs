namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// 投资类型
    /// </summary>
    public enum InvestTypeEnum
    {
        /// <summary>
        /// 其他
        /// </summary>
        Other=0,

        /// <summary>
        /// 类型1
        /// </summary>
        InvestType1=1,
        /// <summary>
        /// 类型2
        /// </summary>
        InvestType2=2,
        /// <summary>
        /// 类型3
        /// </summary>
        InvestType3=3
    }
}
