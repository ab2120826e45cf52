namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    /// <summary>
    /// 日期类型
    /// </summary>
    public enum DayType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknow=0,
        /// <summary>
        /// 工作日
        /// </summary>
        WorkDay = 1,
        /// <summary>
        /// 周末
        /// </summary>
        Weekend = 2,
        /// <summary>
        /// 节假日
        /// </summary>
        Holiday = 3
    }
}
