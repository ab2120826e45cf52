namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// Tells how a summed value is read: Minutes marks totals held as minute counts, so 90 means
    /// one hour thirty rather than a plain number.
    /// </summary>
    public enum SumValueType
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 时间（分钟）
        /// </summary>
        Minutes = 1,

        // the custom report screen's names
        Object = Normal,
        Duration = Minutes,
    }
}
