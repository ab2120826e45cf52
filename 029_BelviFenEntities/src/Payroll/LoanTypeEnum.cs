namespace BelviFen.Entities.Payroll
{
    /// <summary>
    /// 贷款类型
    /// </summary>
    public enum LoanTypeEnum
    {
        /// <summary>
        /// 其他
        /// </summary>
        Other=0,
        /// <summary>
        /// 预支工资
        /// </summary>
        SalaryAdvance=1,
        /// <summary>
        /// 贷款类型2
        /// </summary>
        LoanType2=2,
        /// <summary>
        /// 贷款类型3 
        /// </summary>
        LoanType3=3,
        /// <summary>
        /// 贷款类型4
        /// </summary>
        LoanType4=4,
        /// <summary>
        /// 贷款类型5
        /// </summary>
        LoanType5=5,
        /// <summary>
        /// Phone loan (the loan-application menu shows only these)
        /// </summary>
        PhoneLoan=6
    }
}
