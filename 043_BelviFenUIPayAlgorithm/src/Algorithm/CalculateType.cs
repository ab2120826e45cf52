namespace BelviFen.UI.PayAlgorithm.Algorithm
{
    /// <summary>
    /// 结算类型
    /// </summary>
    public enum CalculateType
    {
        /// <summary>
        /// 按小时
        /// </summary>
        Hourly = 0,
        /// <summary>
        /// 按周
        /// </summary>
        Weekly = 1,
        /// <summary>
        /// 双周
        /// </summary>
        BeWeekly = 2,
        /// <summary>
        /// 半月
        /// </summary>
        SemiMonthly = 3,
        /// <summary>
        /// 月
        /// </summary>
        Monthly = 4,
        // 044's spellings
        Beweekly = BeWeekly,
        Semimonthly = SemiMonthly
    }
}
