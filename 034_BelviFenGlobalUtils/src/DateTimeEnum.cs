namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 时间枚举
    /// </summary>
    public enum DateTimeEnum
    {
        /// <summary>
        /// 年
        /// </summary>
        Year = 0,
        /// <summary>
        /// 月
        /// </summary>
        Month = 1,
        /// <summary>
        /// 日
        /// </summary>
        Day = 2,
        /// <summary>
        /// 时
        /// </summary>
        Hour = 3,
        /// <summary>
        /// 分
        /// </summary>
        Minute = 4,
        /// <summary>
        /// 秒
        /// </summary>
        Second = 5,
        /// <summary>
        /// 毫秒
        /// </summary>
        Millisecond = 6,
    }
}
